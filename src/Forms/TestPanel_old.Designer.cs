namespace MellaZa.Forms
{
    partial class TestPanel_old
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPanel_old));
            this.components = new System.ComponentModel.Container();
            this.tlChapter = new CLTreeView();
            this.picWarning = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnTestMode = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge7 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.subjectShowPanel1 = new SubjectShowPanel();
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panSelectMode = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblCourseTitleForSelect = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lnkScreen = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkShowAllAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkCompleteTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkReTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkReDownload = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkBack = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkSearchSubject = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkFilterSubject = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkSubjectMode = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnExamMode = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnRegist = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnContinue = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.cm = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.cmTest = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmExam = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).BeginInit();
            this.panSubClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.picWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSelectMode)).BeginInit();
            this.panSelectMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlChapter
            // 
            this.tlChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlChapter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlChapter.FullRowSelect = true;
            this.tlChapter.HideSelection = false;
            this.tlChapter.ImageIndex = 0;
            this.tlChapter.ImageList = this.imageList1;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.Location = new System.Drawing.Point(3, 41);
            this.tlChapter.Name = "tlChapter";
            treeNode1.Name = "";
            treeNode1.Text = "";
            treeNode2.Name = "";
            treeNode2.Text = "";
            this.tlChapter.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tlChapter.SelectedImageIndex = 0;
            this.tlChapter.Size = new System.Drawing.Size(235, 462);
            this.tlChapter.StateImageList = this.imageList1;
            this.tlChapter.TabIndex = 3;
            this.tlChapter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tlChapter_AfterSelect);
            // 
            // picWarning
            // 
            this.picWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picWarning.Controls.Add(this.btnRegist);
            this.picWarning.Controls.Add(this.btnContinue);
            this.picWarning.Location = new System.Drawing.Point(342, 75);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(620, 387);
            this.picWarning.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.picWarning.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("picWarning.Image")));
            this.picWarning.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.picWarning.TabIndex = 32;
            this.picWarning.Visible = false;
            // 
            // btnTestMode
            // 
            this.btnTestMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestMode.Location = new System.Drawing.Point(100, 78);
            this.btnTestMode.Name = "btnTestMode";
            this.btnTestMode.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnTestMode.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnTestMode.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.btnTestMode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnTestMode.Size = new System.Drawing.Size(97, 29);
            this.btnTestMode.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnTestMode.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnTestMode.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.btnTestMode.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnTestMode.StateCommon.Border.Width = 5;
            this.btnTestMode.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnTestMode.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.btnTestMode.TabIndex = 32;
            this.btnTestMode.Values.Text = "章节练习";
            this.btnTestMode.Click += new System.EventHandler(this.picTestMode_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "row.png");
            this.imageList1.Images.SetKeyName(1, "excellent.png");
            this.imageList1.Images.SetKeyName(2, "vip.png");
            this.imageList1.Images.SetKeyName(3, "member.png");
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge5);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge4);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge1);
            this.panLeftTitle.Controls.Add(this.lnkReDownload);
            this.panLeftTitle.Controls.Add(this.lnkSearchSubject);
            this.panLeftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panLeftTitle.Size = new System.Drawing.Size(241, 41);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.TabIndex = 9;
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(240, 1);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 39);
            this.kryptonBorderEdge5.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(151, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 15;
            this.lnkChangeDistrict.Values.Text = "更改选区";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // kryptonBorderEdge7
            // 
            this.kryptonBorderEdge7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge7.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
            this.kryptonBorderEdge7.Size = new System.Drawing.Size(241, 1);
            this.kryptonBorderEdge7.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(241, 1);
            this.kryptonBorderEdge4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(241, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(43, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 14;
            this.lblDistrict.Values.Text = "commonname";
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(20, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrictCaption.TabIndex = 13;
            this.lblDistrictCaption.Values.Image = global::MellaZa.Properties.Resources.district;
            this.lblDistrictCaption.Values.Text = "选区:";
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(240, 41);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(1, 495);
            this.kryptonBorderEdge6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(770, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(770, 1);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectShowPanel1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.subjectShowPanel1.Location = new System.Drawing.Point(241, 47);
            this.subjectShowPanel1.Mode = CL.Entity.SubjectShowTime.appWillEnter;
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(768, 489);
            this.subjectShowPanel1.TabIndex = 7;
            this.subjectShowPanel1.AfterCompleteTest += new System.EventHandler(this.subjectShowPanel1_AfterCancelRememberSubject);
            this.subjectShowPanel1.AnswerChange += new System.EventHandler(this.subjectShowPanel1_AnswerChange);
            // 
            // panDistrict
            // 
            this.panDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panDistrict.Controls.Add(this.lblDistrictCaption);
            this.panDistrict.Controls.Add(this.lblDistrict);
            this.panDistrict.Controls.Add(this.lnkChangeDistrict);
            this.panDistrict.Controls.Add(this.kryptonBorderEdge7);
            this.panDistrict.Location = new System.Drawing.Point(0, 502);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panDistrict.Size = new System.Drawing.Size(241, 33);
            this.panDistrict.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateNormal.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.panDistrict.TabIndex = 27;
            // 
            // panSelectMode
            // 
            this.panSelectMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panSelectMode.Controls.Add(this.btnExamMode);
            this.panSelectMode.Controls.Add(this.btnTestMode);
            this.panSelectMode.Controls.Add(this.lblCourseTitleForSelect);
            this.panSelectMode.Location = new System.Drawing.Point(406, 216);
            this.panSelectMode.Name = "panSelectMode";
            this.panSelectMode.Size = new System.Drawing.Size(437, 127);
            this.panSelectMode.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSelectMode.StateCommon.Color2 = System.Drawing.Color.White;
            this.panSelectMode.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("panSelectMode.StateCommon.Image")));
            this.panSelectMode.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.panSelectMode.TabIndex = 33;
            this.panSelectMode.Visible = false;
            // 
            // lblCourseTitleForSelect
            // 
            this.lblCourseTitleForSelect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCourseTitleForSelect.AutoSize = false;
            this.lblCourseTitleForSelect.Location = new System.Drawing.Point(70, 30);
            this.lblCourseTitleForSelect.Name = "lblCourseTitleForSelect";
            this.lblCourseTitleForSelect.Size = new System.Drawing.Size(349, 42);
            this.lblCourseTitleForSelect.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblCourseTitleForSelect.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.lblCourseTitleForSelect.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.lblCourseTitleForSelect.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblCourseTitleForSelect.TabIndex = 30;
            this.lblCourseTitleForSelect.Values.Text = "科目一名字";
            // 
            // panSubClass
            // 
            this.panSubClass.Controls.Add(this.kryptonBorderEdge3);
            this.panSubClass.Controls.Add(this.kryptonBorderEdge2);
            this.panSubClass.Controls.Add(this.lnkScreen);
            this.panSubClass.Controls.Add(this.lnkZoomin);
            this.panSubClass.Controls.Add(this.lnkZoomout);
            this.panSubClass.Controls.Add(this.lnkPrint);
            this.panSubClass.Controls.Add(this.lnkSubjectMode);
            this.panSubClass.Controls.Add(this.lnkReTest);
            this.panSubClass.Controls.Add(this.lnkShowAllAnswer);
            this.panSubClass.Controls.Add(this.lnkBack);
            this.panSubClass.Controls.Add(this.lnkFilterSubject);
            this.panSubClass.Controls.Add(this.lnkCompleteTest);
            this.panSubClass.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSubClass.Location = new System.Drawing.Point(241, 0);
            this.panSubClass.Name = "panSubClass";
            this.panSubClass.Size = new System.Drawing.Size(770, 41);
            this.panSubClass.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panSubClass.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panSubClass.TabIndex = 6;
            // 
            // lnkScreen
            // 
            this.lnkScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkScreen.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkScreen.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkScreen.LinkVisited = true;
            this.lnkScreen.Location = new System.Drawing.Point(704, 6);
            this.lnkScreen.Name = "lnkScreen";
            this.lnkScreen.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkScreen.Size = new System.Drawing.Size(63, 30);
            this.lnkScreen.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkScreen.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkScreen.TabIndex = 26;
            this.lnkScreen.Values.Image = global::MellaZa.Properties.Resources.fullscreen;
            this.lnkScreen.Values.Text = "全屏";
            this.lnkScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkScreen.LinkClicked += new System.EventHandler(this.lnkScreen_LinkClicked);
            this.lnkScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkScreen.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkScreen.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkPrint
            // 
            this.lnkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPrint.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkPrint.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkPrint.LinkVisited = true;
            this.lnkPrint.Location = new System.Drawing.Point(515, 6);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkPrint.Size = new System.Drawing.Size(63, 30);
            this.lnkPrint.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkPrint.TabIndex = 23;
            this.lnkPrint.Values.Image = global::MellaZa.Properties.Resources.print;
            this.lnkPrint.Values.Text = "打印";
            this.lnkPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkPrint.LinkClicked += new System.EventHandler(this.lnkPrint_LinkClicked);
            this.lnkPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkPrint.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkPrint.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkShowAllAnswer
            // 
            this.lnkShowAllAnswer.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkShowAllAnswer.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkShowAllAnswer.LinkVisited = true;
            this.lnkShowAllAnswer.Location = new System.Drawing.Point(218, 6);
            this.lnkShowAllAnswer.Name = "lnkShowAllAnswer";
            this.lnkShowAllAnswer.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkShowAllAnswer.Size = new System.Drawing.Size(91, 30);
            this.lnkShowAllAnswer.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkShowAllAnswer.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkShowAllAnswer.TabIndex = 31;
            this.lnkShowAllAnswer.Values.Image = global::MellaZa.Properties.Resources.answer;
            this.lnkShowAllAnswer.Values.Text = "全部答案";
            this.lnkShowAllAnswer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkShowAllAnswer.Click += new System.EventHandler(this.lnkShowAllAnswer_Click);
            this.lnkShowAllAnswer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkShowAllAnswer.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkShowAllAnswer.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkCompleteTest
            // 
            this.lnkCompleteTest.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkCompleteTest.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkCompleteTest.LinkVisited = true;
            this.lnkCompleteTest.Location = new System.Drawing.Point(124, 6);
            this.lnkCompleteTest.Name = "lnkCompleteTest";
            this.lnkCompleteTest.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkCompleteTest.Size = new System.Drawing.Size(91, 30);
            this.lnkCompleteTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkCompleteTest.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkCompleteTest.TabIndex = 30;
            this.lnkCompleteTest.Values.Image = global::MellaZa.Properties.Resources.complete;
            this.lnkCompleteTest.Values.Text = "完成考试";
            this.lnkCompleteTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkCompleteTest.Click += new System.EventHandler(this.btnCompleteTest_Click);
            this.lnkCompleteTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkCompleteTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkCompleteTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkReTest
            // 
            this.lnkReTest.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkReTest.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkReTest.LinkVisited = true;
            this.lnkReTest.Location = new System.Drawing.Point(312, 6);
            this.lnkReTest.Name = "lnkReTest";
            this.lnkReTest.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkReTest.Size = new System.Drawing.Size(63, 30);
            this.lnkReTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkReTest.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkReTest.TabIndex = 32;
            this.lnkReTest.Values.Image = global::MellaZa.Properties.Resources.redo;
            this.lnkReTest.Values.Text = "重做";
            this.lnkReTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkReTest.Click += new System.EventHandler(this.btnReTest_Click);
            this.lnkReTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkReTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkReTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkReDownload
            // 
            this.lnkReDownload.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkReDownload.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkReDownload.LinkVisited = true;
            this.lnkReDownload.Location = new System.Drawing.Point(11, 9);
            this.lnkReDownload.Name = "lnkReDownload";
            this.lnkReDownload.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkReDownload.Size = new System.Drawing.Size(85, 24);
            this.lnkReDownload.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lnkReDownload.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkReDownload.TabIndex = 31;
            this.lnkReDownload.Values.Image = global::MellaZa.Properties.Resources.reload;
            this.lnkReDownload.Values.Text = "重载试卷";
            this.lnkReDownload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkReDownload.LinkClicked += new System.EventHandler(this.lnkReDownload_LinkClicked);
            this.lnkReDownload.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkReDownload.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkReDownload.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkBack
            // 
            this.lnkBack.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkBack.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkBack.LinkVisited = true;
            this.lnkBack.Location = new System.Drawing.Point(3, 6);
            this.lnkBack.Name = "lnkBack";
            this.lnkBack.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkBack.Size = new System.Drawing.Size(52, 30);
            this.lnkBack.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkBack.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkBack.TabIndex = 39;
            this.lnkBack.Values.Image = global::MellaZa.Properties.Resources.back;
            this.lnkBack.Values.Text = "返回";
            this.lnkBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkBack.LinkClicked += new System.EventHandler(this.lnkBack_LinkClicked);
            this.lnkBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkBack.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkBack.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkSearchSubject
            // 
            this.lnkSearchSubject.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkSearchSubject.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkSearchSubject.LinkVisited = true;
            this.lnkSearchSubject.Location = new System.Drawing.Point(108, 9);
            this.lnkSearchSubject.Name = "lnkSearchSubject";
            this.lnkSearchSubject.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkSearchSubject.Size = new System.Drawing.Size(85, 24);
            this.lnkSearchSubject.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lnkSearchSubject.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkSearchSubject.TabIndex = 30;
            this.lnkSearchSubject.Values.Image = global::MellaZa.Properties.Resources.search;
            this.lnkSearchSubject.Values.Text = "搜索";
            this.lnkSearchSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkSearchSubject.LinkClicked += new System.EventHandler(this.lnkSearchSubject_LinkClicked);
            this.lnkSearchSubject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkSearchSubject.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkSearchSubject.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkFilterSubject
            // 
            this.lnkFilterSubject.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkFilterSubject.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkFilterSubject.LinkVisited = true;
            this.lnkFilterSubject.Location = new System.Drawing.Point(58, 6);
            this.lnkFilterSubject.Name = "lnkFilterSubject";
            this.lnkFilterSubject.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkFilterSubject.Size = new System.Drawing.Size(63, 30);
            this.lnkFilterSubject.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkFilterSubject.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkFilterSubject.TabIndex = 29;
            this.lnkFilterSubject.Values.Image = global::MellaZa.Properties.Resources.filter;
            this.lnkFilterSubject.Values.Text = "筛选";
            this.lnkFilterSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkFilterSubject.Click += new System.EventHandler(this.btnFilterSubject_Click);
            this.lnkFilterSubject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkFilterSubject.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkFilterSubject.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkSubjectMode
            // 
            this.lnkSubjectMode.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkSubjectMode.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkSubjectMode.LinkVisited = true;
            this.lnkSubjectMode.Location = new System.Drawing.Point(378, 6);
            this.lnkSubjectMode.Name = "lnkSubjectMode";
            this.lnkSubjectMode.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkSubjectMode.Size = new System.Drawing.Size(91, 30);
            this.lnkSubjectMode.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkSubjectMode.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkSubjectMode.TabIndex = 33;
            this.lnkSubjectMode.Values.Image = global::MellaZa.Properties.Resources.structure;
            this.lnkSubjectMode.Values.Text = "显示结构";
            this.lnkSubjectMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkSubjectMode.Click += new System.EventHandler(this.lnkSubjectMode_Click);
            this.lnkSubjectMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkSubjectMode.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkSubjectMode.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkZoomin
            // 
            this.lnkZoomin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkZoomin.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomin.LinkVisited = true;
            this.lnkZoomin.Location = new System.Drawing.Point(641, 6);
            this.lnkZoomin.Name = "lnkZoomin";
            this.lnkZoomin.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomin.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomin.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkZoomin.TabIndex = 25;
            this.lnkZoomin.Values.Image = global::MellaZa.Properties.Resources.zoomin;
            this.lnkZoomin.Values.Text = "加大";
            this.lnkZoomin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            this.lnkZoomin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkZoomin.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomin.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // lnkZoomout
            // 
            this.lnkZoomout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomout.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkZoomout.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomout.LinkVisited = true;
            this.lnkZoomout.Location = new System.Drawing.Point(578, 6);
            this.lnkZoomout.Name = "lnkZoomout";
            this.lnkZoomout.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomout.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkZoomout.TabIndex = 24;
            this.lnkZoomout.Values.Image = global::MellaZa.Properties.Resources.zoomout;
            this.lnkZoomout.Values.Text = "缩小";
            this.lnkZoomout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            this.lnkZoomout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            this.lnkZoomout.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomout.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.kryptonBorderEdge6);
            this.panLeft.Controls.Add(this.panDistrict);
            this.panLeft.Controls.Add(this.tlChapter);
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(241, 536);
            this.panLeft.StateCommon.Color1 = System.Drawing.Color.White;
            this.panLeft.StateCommon.Color2 = System.Drawing.Color.White;
            this.panLeft.TabIndex = 5;
            // 
            // btnExamMode
            // 
            this.btnExamMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExamMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExamMode.Location = new System.Drawing.Point(237, 78);
            this.btnExamMode.Name = "btnExamMode";
            this.btnExamMode.OverrideFocus.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnExamMode.OverrideFocus.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnExamMode.OverrideFocus.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.btnExamMode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Silver;
            this.btnExamMode.Size = new System.Drawing.Size(97, 29);
            this.btnExamMode.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnExamMode.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnExamMode.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.btnExamMode.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnExamMode.StateCommon.Border.Width = 5;
            this.btnExamMode.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.btnExamMode.TabIndex = 33;
            this.btnExamMode.Values.Text = "章节考试";
            this.btnExamMode.Click += new System.EventHandler(this.picExamMode_Click);
            // 
            // btnRegist
            // 
            this.btnRegist.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRegist.Location = new System.Drawing.Point(131, 157);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.OverrideFocus.Back.Image = global::MellaZa.Properties.Resources.button_normal;
            this.btnRegist.OverrideFocus.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.OverrideFocus.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnRegist.Size = new System.Drawing.Size(117, 34);
            this.btnRegist.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_normal;
            this.btnRegist.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnRegist.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.btnRegist.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnRegist.StateCommon.Border.Width = 3;
            this.btnRegist.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnRegist.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnRegist.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnRegist.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnRegist.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_pressed;
            this.btnRegist.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnRegist.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_hover;
            this.btnRegist.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnRegist.TabIndex = 67;
            this.btnRegist.Values.Text = "评估老师";
            this.btnRegist.Click += new System.EventHandler(this.lblRegist_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnContinue.Location = new System.Drawing.Point(131, 197);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OverrideFocus.Back.Image = global::MellaZa.Properties.Resources.button_normal;
            this.btnContinue.OverrideFocus.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.OverrideFocus.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnContinue.Size = new System.Drawing.Size(117, 34);
            this.btnContinue.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_normal;
            this.btnContinue.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnContinue.StateCommon.Border.Color1 = System.Drawing.Color.Gray;
            this.btnContinue.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnContinue.StateCommon.Border.Width = 3;
            this.btnContinue.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnContinue.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnContinue.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnContinue.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnContinue.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_pressed;
            this.btnContinue.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnContinue.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_hover;
            this.btnContinue.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnContinue.TabIndex = 66;
            this.btnContinue.Values.Text = "继续";
            this.btnContinue.Click += new System.EventHandler(this.lblContinue_Click);
            // 
            // cm
            // 
            this.cm.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.cmTest,
            this.cmExam});
            // 
            // cmTest
            // 
            this.cmTest.Text = "章节练习";
            // 
            // cmExam
            // 
            this.cmExam.Click += new System.EventHandler(this.cmExam_Click);
            // 
            // TestPanel_old
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.panSelectMode);
            this.Controls.Add(this.subjectShowPanel1);
            this.Controls.Add(this.panSubClass);
            this.Controls.Add(this.panLeft);
            this.Name = "TestPanel_old";
            this.Size = new System.Drawing.Size(1011, 536);
            this.Load += new System.EventHandler(this.TestPanel_old_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            this.panLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            this.panDistrict.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            this.panLeftTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).EndInit();
            this.panSubClass.ResumeLayout(false);
            this.panSubClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.picWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSelectMode)).EndInit();
            this.panSelectMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

          CLTreeView tlChapter;
          ComponentFactory.Krypton.Toolkit.KryptonPanel picWarning;
          ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkSearchSubject;
          private System.Windows.Forms.ImageList imageList1;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkReTest;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkCompleteTest;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkShowAllAnswer;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkPrint;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkZoomout;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkZoomin;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkBack;
          private ComponentFactory.Krypton.Toolkit.KryptonPanel panSubClass;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkFilterSubject;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkReDownload;
          private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeftTitle;
          private SubjectShowPanel subjectShowPanel1;
          private ComponentFactory.Krypton.Toolkit.KryptonPanel panDistrict;
          private ComponentFactory.Krypton.Toolkit.KryptonPanel panSelectMode;
          private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCourseTitleForSelect;
          private ComponentFactory.Krypton.Toolkit.KryptonButton btnExamMode;
          private ComponentFactory.Krypton.Toolkit.KryptonButton btnTestMode;
          private ComponentFactory.Krypton.Toolkit.KryptonButton btnRegist;
          private ComponentFactory.Krypton.Toolkit.KryptonButton btnContinue;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge7;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
          private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
          private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDistrictCaption;
          private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeft;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkSubjectMode;
          private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDistrict;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkChangeDistrict;
          private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkScreen;
          private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cm;
          private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
          private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cmTest;
          private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem cmExam;
    }
}
