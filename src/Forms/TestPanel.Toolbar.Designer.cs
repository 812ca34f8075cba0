namespace MellaZa.Forms
{
    partial class TestPanel
    {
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPanel));
            this.tv_Subject = new CLTreeView();
            this.il_folder = new System.Windows.Forms.ImageList(this.components);
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lb_currentPosition = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbfilterinformation = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.liksearch = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btndownload = new System.Windows.Forms.Button();
            this.btnsearch = new System.Windows.Forms.Button();
            this.pb_DownImage = new System.Windows.Forms.Label();
            this.btnView = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnScreen = new System.Windows.Forms.Button();
            this.btnZoomOut = new System.Windows.Forms.Button();
            this.btnZoomIn = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSubjectModel = new System.Windows.Forms.Button();
            this.btnTechScreen = new System.Windows.Forms.Button();
            this.btnRedo = new System.Windows.Forms.Button();
            this.btnShowAnswer = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton4 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton5 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton6 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton7 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_back = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnfilter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_finish = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonContextMenu1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.subjectShowPanel = new MellaZa.Forms.SubjectShowPanel();
            this.subjectShowPanel2 = new MellaZa.Forms.SubjectShowPanel2();
            this.pictureHeight480 = new System.Windows.Forms.PictureBox();
            this.pictureHeight576 = new System.Windows.Forms.PictureBox();
            this.pictureHeight768 = new System.Windows.Forms.PictureBox();
            this.btn_setting = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight480)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight576)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight768)).BeginInit();
            this.SuspendLayout();
            // 
            // tv_Subject
            // 
            this.tv_Subject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tv_Subject, "tv_Subject");
            this.tv_Subject.FullRowSelect = true;
            this.tv_Subject.HideSelection = false;
            this.tv_Subject.ImageIndex = 0;
            this.tv_Subject.ImageList = this.il_folder;
            this.tv_Subject.ItemHeight = 24;
            this.tv_Subject.Name = "tv_Subject";
            this.tv_Subject.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tv_Subject.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("tv_Subject.Nodes1")))});
            this.tv_Subject.SelectedImageIndex = 1;
            this.tv_Subject.StateImageList = this.il_folder;
            this.tv_Subject.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Subject_AfterSelect);
            // 
            // il_folder
            // 
            this.il_folder.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_folder.ImageStream")));
            this.il_folder.TransparentColor = System.Drawing.Color.Transparent;
            this.il_folder.Images.SetKeyName(0, "folder_closed.ico");
            this.il_folder.Images.SetKeyName(1, "folder_opened.ico");
            this.il_folder.Images.SetKeyName(2, "FolderIcoClass.ico");
            this.il_folder.Images.SetKeyName(3, "Subject.ico");
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            resources.ApplyResources(this.kryptonBorderEdge1, "kryptonBorderEdge1");
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            resources.ApplyResources(this.kryptonBorderEdge2, "kryptonBorderEdge2");
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(87)))), ((int)(((byte)(89)))));
            // 
            // lb_currentPosition
            // 
            resources.ApplyResources(this.lb_currentPosition, "lb_currentPosition");
            this.lb_currentPosition.Values.Image = global::MellaZa.Properties.Resources.location;
            this.lb_currentPosition.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lb_currentPosition.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lb_currentPosition.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lb_currentPosition.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lb_currentPosition.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lb_currentPosition.OverrideFocus.ShortText.Color1 = System.Drawing.Color.Gray;
            // 
            // lbfilterinformation
            // 
            resources.ApplyResources(this.lbfilterinformation, "lbfilterinformation");
            this.lbfilterinformation.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lbfilterinformation.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lbfilterinformation.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lbfilterinformation.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lbfilterinformation.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lbfilterinformation.OverrideFocus.ShortText.Color1 = System.Drawing.Color.Gray;
            // 
            // liksearch
            // 
            resources.ApplyResources(this.liksearch, "liksearch");
            this.liksearch.OverrideNotVisited.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.liksearch.OverrideNotVisited.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.liksearch.OverrideFocus.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.liksearch.OverrideFocus.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.liksearch.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.liksearch.LinkVisited = false;
            this.liksearch.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.liksearch.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.liksearch.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.liksearch.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.liksearch.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.liksearch.OverrideFocus.ShortText.Color1 = System.Drawing.Color.Gray;
            this.liksearch.LinkClicked += new System.EventHandler(this.liksearch_LinkClicked);
            // 
            // btndownload
            // 
            this.btndownload.BackColor = System.Drawing.Color.Transparent;
            this.btndownload.BackgroundImage = global::MellaZa.Properties.Resources.btndownload;
            this.btndownload.FlatAppearance.BorderSize = 0;
            this.btndownload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btndownload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btndownload, "btndownload");
            this.btndownload.Name = "btndownload";
            this.btndownload.UseVisualStyleBackColor = false;
            this.btndownload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btndownload_MouseDown);
            this.btndownload.MouseEnter += new System.EventHandler(this.btndownload_MouseEnter);
            this.btndownload.MouseLeave += new System.EventHandler(this.btndownload_MouseLeave);
            this.btndownload.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btndownload_MouseUp);
            // 
            // btnsearch
            // 
            this.btnsearch.BackColor = System.Drawing.Color.Transparent;
            this.btnsearch.BackgroundImage = global::MellaZa.Properties.Resources.btnsearch;
            this.btnsearch.FlatAppearance.BorderSize = 0;
            this.btnsearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnsearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnsearch, "btnsearch");
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.UseVisualStyleBackColor = false;
            // 
            // pb_DownImage
            // 
            resources.ApplyResources(this.pb_DownImage, "pb_DownImage");
            this.pb_DownImage.BackgroundImage = global::MellaZa.Properties.Resources.btnscreen;
            this.pb_DownImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_DownImage.Name = "pb_DownImage";
            this.pb_DownImage.Click += new System.EventHandler(this.btnPrevImage);
            this.pb_DownImage.MouseEnter += new System.EventHandler(this.btnscreen_MouseEnter);
            this.pb_DownImage.MouseLeave += new System.EventHandler(this.btnscreen_MouseLeave);
            this.pb_DownImage.MouseHover += new System.EventHandler(this.pb_DownImage_MouseHover);
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BackgroundImage = global::MellaZa.Properties.Resources.btnscreen;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnView.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Name = "btnView";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnPrevImage);
            this.btnView.MouseEnter += new System.EventHandler(this.btnscreen_MouseEnter);
            this.btnView.MouseLeave += new System.EventHandler(this.btnscreen_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BackgroundImage = global::MellaZa.Properties.Resources.btnback;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseDown);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDelete_MouseUp);
            // 
            // btnScreen
            // 
            this.btnScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnScreen.BackgroundImage = global::MellaZa.Properties.Resources.btnfilter;
            this.btnScreen.FlatAppearance.BorderSize = 0;
            this.btnScreen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnScreen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnScreen, "btnScreen");
            this.btnScreen.Name = "btnScreen";
            this.btnScreen.UseVisualStyleBackColor = false;
            this.btnScreen.Click += new System.EventHandler(this.btnScreen_Click);
            this.btnScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnScreen_MouseDown);
            this.btnScreen.MouseEnter += new System.EventHandler(this.btnScreen_MouseEnter_1);
            this.btnScreen.MouseLeave += new System.EventHandler(this.btnScreen_MouseLeave_1);
            this.btnScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnScreen_MouseUp);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.BackgroundImage = global::MellaZa.Properties.Resources.btnzoomout;
            this.btnZoomOut.FlatAppearance.BorderSize = 0;
            this.btnZoomOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZoomOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnZoomOut, "btnZoomOut");
            this.btnZoomOut.Name = "btnZoomOut";
            this.btnZoomOut.UseVisualStyleBackColor = false;
            this.btnZoomOut.Click += new System.EventHandler(this.btnquitcurdo_Click);
            this.btnZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnquitcurdo_MouseDown);
            this.btnZoomOut.MouseEnter += new System.EventHandler(this.btnquitcurdo_MouseEnter);
            this.btnZoomOut.MouseLeave += new System.EventHandler(this.btnquitcurdo_MouseLeave);
            this.btnZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnquitcurdo_MouseUp);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.BackgroundImage = global::MellaZa.Properties.Resources.btnzoomin;
            this.btnZoomIn.FlatAppearance.BorderSize = 0;
            this.btnZoomIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnZoomIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnZoomIn, "btnZoomIn");
            this.btnZoomIn.Name = "btnZoomIn";
            this.btnZoomIn.UseVisualStyleBackColor = false;
            this.btnZoomIn.Click += new System.EventHandler(this.btnreportcard_Click);
            this.btnZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnreportcard_MouseDown);
            this.btnZoomIn.MouseEnter += new System.EventHandler(this.btnreportcard_MouseEnter);
            this.btnZoomIn.MouseLeave += new System.EventHandler(this.btnreportcard_MouseLeave);
            this.btnZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnreportcard_MouseUp);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = global::MellaZa.Properties.Resources.btnprint;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnViewAnalyse_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnViewAnalyse_MouseDown);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnViewAnalyse_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnViewAnalyse_MouseLeave);
            this.btnPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnViewAnalyse_MouseUp);
            // 
            // btnSubjectModel
            // 
            this.btnSubjectModel.BackColor = System.Drawing.Color.Transparent;
            this.btnSubjectModel.BackgroundImage = global::MellaZa.Properties.Resources.btnsubjectmode;
            this.btnSubjectModel.FlatAppearance.BorderSize = 0;
            this.btnSubjectModel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSubjectModel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSubjectModel, "btnSubjectModel");
            this.btnSubjectModel.Name = "btnSubjectModel";
            this.btnSubjectModel.UseVisualStyleBackColor = false;
            this.btnSubjectModel.Click += new System.EventHandler(this.btnSubjectModel_Click);
            this.btnSubjectModel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSubjectModel_MouseDown);
            this.btnSubjectModel.MouseEnter += new System.EventHandler(this.btnSubjectModel_MouseEnter);
            this.btnSubjectModel.MouseLeave += new System.EventHandler(this.btnSubjectModel_MouseLeave);
            this.btnSubjectModel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSubjectModel_MouseUp);
            // 
            // btnTechScreen
            // 
            this.btnTechScreen.BackColor = System.Drawing.Color.Transparent;
            this.btnTechScreen.FlatAppearance.BorderSize = 0;
            this.btnTechScreen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnTechScreen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnTechScreen, "btnTechScreen");
            this.btnTechScreen.Name = "btnTechScreen";
            this.btnTechScreen.UseVisualStyleBackColor = false;
            this.btnTechScreen.Click += new System.EventHandler(this.btnTechScreen_Click);
            this.btnTechScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTechScreen_MouseDown);
            this.btnTechScreen.MouseEnter += new System.EventHandler(this.btnTechScreen_MouseEnter);
            this.btnTechScreen.MouseLeave += new System.EventHandler(this.btnTechScreen_MouseLeave);
            this.btnTechScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTechScreen_MouseUp);
            // 
            // btnRedo
            // 
            this.btnRedo.BackColor = System.Drawing.Color.Transparent;
            this.btnRedo.BackgroundImage = global::MellaZa.Properties.Resources.btnredo;
            this.btnRedo.FlatAppearance.BorderSize = 0;
            this.btnRedo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRedo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.UseVisualStyleBackColor = false;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            this.btnRedo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnRedo_MouseDown);
            this.btnRedo.MouseEnter += new System.EventHandler(this.btnRedo_MouseEnter);
            this.btnRedo.MouseLeave += new System.EventHandler(this.btnRedo_MouseLeave);
            this.btnRedo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRedo_MouseUp);
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.BackColor = System.Drawing.Color.Transparent;
            this.btnShowAnswer.BackgroundImage = global::MellaZa.Properties.Resources.btnshowanswer;
            this.btnShowAnswer.FlatAppearance.BorderSize = 0;
            this.btnShowAnswer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShowAnswer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnShowAnswer, "btnShowAnswer");
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.UseVisualStyleBackColor = false;
            this.btnShowAnswer.Click += new System.EventHandler(this.btnShowAnswer_Click);
            this.btnShowAnswer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnShowAnswer_MouseDown);
            this.btnShowAnswer.MouseEnter += new System.EventHandler(this.btnShowAnswer_MouseEnter);
            this.btnShowAnswer.MouseLeave += new System.EventHandler(this.btnShowAnswer_MouseLeave);
            this.btnShowAnswer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnShowAnswer_MouseUp);
            // 
            // btnPrev
            // 
            this.btnPrev.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.BackgroundImage = global::MellaZa.Properties.Resources.btnback;
            this.btnPrev.FlatAppearance.BorderSize = 0;
            this.btnPrev.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPrev.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = false;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrev_MouseDown);
            this.btnPrev.MouseEnter += new System.EventHandler(this.btnPrev_MouseEnter);
            this.btnPrev.MouseLeave += new System.EventHandler(this.btnPrev_MouseLeave);
            this.btnPrev.MouseHover += new System.EventHandler(this.btnPrev_MouseHover);
            this.btnPrev.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnPrev_MouseUp);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BackgroundImage = global::MellaZa.Properties.Resources.btnfilter;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseDown);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnSelect_MouseEnter);
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnSelect_MouseLeave);
            this.btnSelect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnSelect_MouseUp);
            // 
            // btnCheck
            // 
            this.btnCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.BackgroundImage = global::MellaZa.Properties.Resources.btnfinish;
            this.btnCheck.FlatAppearance.BorderSize = 0;
            this.btnCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnCheck, "btnCheck");
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCheck_MouseDown);
            this.btnCheck.MouseEnter += new System.EventHandler(this.btnCheck_MouseEnter);
            this.btnCheck.MouseLeave += new System.EventHandler(this.btnCheck_MouseLeave);
            this.btnCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCheck_MouseUp);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = global::MellaZa.Properties.Resources.btnscreen;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseDown);
            this.btnNext.MouseEnter += new System.EventHandler(this.btnNext_MouseEnter);
            this.btnNext.MouseLeave += new System.EventHandler(this.btnNext_MouseLeave);
            this.btnNext.MouseHover += new System.EventHandler(this.btnNext_MouseHover);
            this.btnNext.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNext_MouseUp);
            // 
            // kryptonButton1
            // 
            resources.ApplyResources(this.kryptonButton1, "kryptonButton1");
            this.kryptonButton1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.kryptonButton1.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton1.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton1.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton1.StateCommon.Border.Rounding = 15;
            this.kryptonButton1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton1.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton1.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton1.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton1.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton1.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton1.Values.Text = "继续";
            this.kryptonButton1.Visible = false;
            // 
            // kryptonButton2
            // 
            resources.ApplyResources(this.kryptonButton2, "kryptonButton2");
            this.kryptonButton2.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton2.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton2.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton2.StateCommon.Border.Rounding = 15;
            this.kryptonButton2.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton2.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton2.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton2.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton2.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton2.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton2.Values.Text = "查看统计分析";
            // 
            // kryptonButton3
            // 
            resources.ApplyResources(this.kryptonButton3, "kryptonButton3");
            this.kryptonButton3.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton3.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton3.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton3.StateCommon.Border.Rounding = 15;
            this.kryptonButton3.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton3.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton3.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton3.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton3.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton3.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton3.Values.Text = "答题统计分析";
            // 
            // kryptonButton4
            // 
            resources.ApplyResources(this.kryptonButton4, "kryptonButton4");
            this.kryptonButton4.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton4.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton4.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton4.StateCommon.Border.Rounding = 15;
            this.kryptonButton4.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton4.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton4.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton4.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton4.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton4.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton4.Values.Text = "添加题目笔记";
            // 
            // kryptonButton5
            // 
            resources.ApplyResources(this.kryptonButton5, "kryptonButton5");
            this.kryptonButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.kryptonButton5.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton5.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton5.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton5.StateCommon.Border.Rounding = 15;
            this.kryptonButton5.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton5.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton5.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton5.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton5.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton5.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton5.Values.Text = "题目导图";
            // 
            // kryptonButton6
            // 
            resources.ApplyResources(this.kryptonButton6, "kryptonButton6");
            this.kryptonButton6.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton6.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton6.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton6.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton6.StateCommon.Border.Rounding = 15;
            this.kryptonButton6.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton6.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton6.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton6.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton6.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton6.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton6.Values.Text = "题目评论";
            // 
            // kryptonButton7
            // 
            resources.ApplyResources(this.kryptonButton7, "kryptonButton7");
            this.kryptonButton7.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.kryptonButton7.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.kryptonButton7.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton7.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonButton7.StateCommon.Border.Rounding = 15;
            this.kryptonButton7.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton7.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonButton7.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.kryptonButton7.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton7.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.kryptonButton7.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.kryptonButton7.Values.Text = "设置";
            // 
            // btn_back
            // 
            resources.ApplyResources(this.btn_back, "btn_back");
            this.btn_back.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_back.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn_back.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btn_back.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_back.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_back.StateCommon.Border.Rounding = 15;
            this.btn_back.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_back.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_back.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btn_back.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_back.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btn_back.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_back.Values.Text = "返回";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btnfilter
            // 
            resources.ApplyResources(this.btnfilter, "btnfilter");
            this.btnfilter.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnfilter.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnfilter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnfilter.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnfilter.StateCommon.Border.Rounding = 13;
            this.btnfilter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnfilter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnfilter.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnfilter.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnfilter.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnfilter.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnfilter.Values.Text = "筛选";
            this.btnfilter.Click += new System.EventHandler(this.btnfilter_Click);
            // 
            // btn_finish
            // 
            resources.ApplyResources(this.btn_finish, "btn_finish");
            this.btn_finish.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn_finish.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btn_finish.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_finish.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_finish.StateCommon.Border.Rounding = 15;
            this.btn_finish.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_finish.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_finish.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btn_finish.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_finish.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btn_finish.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_finish.Values.Text = "交卷";
            this.btn_finish.Click += new System.EventHandler(this.btn_finish_Click);
            // 
            // kryptonContextMenu1
            // 
            this.kryptonContextMenu1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1});
            // 
            // kryptonContextMenuItem1
            // 
            resources.ApplyResources(this.kryptonContextMenuItem1, "kryptonContextMenuItem1");
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.kryptonContextMenuItem1_Click);
            // 
            // subjectShowPanel
            // 
            this.subjectShowPanel.AutoSize = true;
            this.subjectShowPanel.BackColor = System.Drawing.Color.Transparent;
            this.subjectShowPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.subjectShowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.subjectShowPanel, "subjectShowPanel");
            this.subjectShowPanel.Name = "subjectShowPanel";
            this.subjectShowPanel.SubjectShowTime = ((TALVITOR.Entity.SubjectShowTime)(resources.GetObject("subjectShowPanel.SubjectShowTime")));
            this.subjectShowPanel.AfterCancelRememberSubject += new System.EventHandler(this.subjectShowPanel_AfterCancelRememberSubject);
            this.subjectShowPanel.AnswerChange += new System.EventHandler(this.subjectShowPanel_AnswerChange);
            // 
            // subjectShowPanel2
            // 
            this.subjectShowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.subjectShowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.subjectShowPanel2, "subjectShowPanel2");
            this.subjectShowPanel2.Name = "subjectShowPanel2";
            this.subjectShowPanel2.SubjectShowTime = ((TALVITOR.Entity.SubjectShowTime)(resources.GetObject("subjectShowPanel2.SubjectShowTime")));
            this.subjectShowPanel2.AfterCancalRememberSubject += new System.EventHandler(this.subjectShowPanel2_AfterCancalRememberSubject);
            this.subjectShowPanel2.AnswerChange += new System.EventHandler(this.subjectShowPanel_AnswerChange);
            // 
            // pictureHeight480
            // 
            resources.ApplyResources(this.pictureHeight480, "pictureHeight480");
            this.pictureHeight480.Name = "pictureHeight480";
            this.pictureHeight480.TabStop = false;
            // 
            // pictureHeight576
            // 
            resources.ApplyResources(this.pictureHeight576, "pictureHeight576");
            this.pictureHeight576.Name = "pictureHeight576";
            this.pictureHeight576.TabStop = false;
            // 
            // pictureHeight768
            // 
            resources.ApplyResources(this.pictureHeight768, "pictureHeight768");
            this.pictureHeight768.Name = "pictureHeight768";
            this.pictureHeight768.TabStop = false;
            // 
            // btn_setting
            // 
            resources.ApplyResources(this.btn_setting, "btn_setting");
            this.btn_setting.OverrideDefault.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btn_setting.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btn_setting.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_setting.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btn_setting.StateCommon.Border.Rounding = 15;
            this.btn_setting.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_setting.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btn_setting.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btn_setting.StatePressed.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_setting.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btn_setting.StateTracking.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btn_setting.Values.Text = "设置";
            // 
            // TestPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pb_DownImage);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btn_back);
            this.Controls.Add(this.btnfilter);
            this.Controls.Add(this.btn_finish);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.kryptonButton1);
            this.Controls.Add(this.kryptonButton2);
            this.Controls.Add(this.kryptonButton3);
            this.Controls.Add(this.kryptonButton4);
            this.Controls.Add(this.kryptonButton5);
            this.Controls.Add(this.kryptonButton6);
            this.Controls.Add(this.kryptonButton7);
            this.Controls.Add(this.subjectShowPanel2);
            this.Controls.Add(this.subjectShowPanel);
            this.Controls.Add(this.btndownload);
            this.Controls.Add(this.btnsearch);
            this.Controls.Add(this.liksearch);
            this.Controls.Add(this.lbfilterinformation);
            this.Controls.Add(this.lb_currentPosition);
            this.Controls.Add(this.btnTechScreen);
            this.Controls.Add(this.btnZoomOut);
            this.DoubleBuffered = true;
            this.Name = "TestPanel";
            this.Size = new System.Drawing.Size(1024, 646);
            this.Load += new System.EventHandler(this.TestPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight480)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight576)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureHeight768)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CLTreeView tv_Subject;
        private SubjectShowPanel subjectShowPanel;
        private System.Windows.Forms.ImageList il_folder;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lb_currentPosition;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbfilterinformation;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel liksearch;
        private System.Windows.Forms.Button btndownload;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.Label pb_DownImage;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnScreen;
        private System.Windows.Forms.Button btnZoomOut;
        private System.Windows.Forms.Button btnZoomIn;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSubjectModel;
        private System.Windows.Forms.Button btnTechScreen;
        private System.Windows.Forms.Button btnRedo;
        private System.Windows.Forms.Button btnShowAnswer;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Button btnNext;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton6;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_back;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnfilter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_finish;
        private SubjectShowPanel2 subjectShowPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu kryptonContextMenu1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private System.Windows.Forms.PictureBox pictureHeight480;
        private System.Windows.Forms.PictureBox pictureHeight576;
        private System.Windows.Forms.PictureBox pictureHeight768;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_setting;
    }
}
