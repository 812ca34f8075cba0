namespace MellaZa
{
    partial class frmMain
    {
        static frmMain()
        {
            // The lock objects are created once for the whole type, so every frmMain instance
            // shares them.
            lockDownSubject = new object();
            lockMessge = new object();
        }

        public frmMain()
        {
            this._courseHelper = new TALVITOR.BLLClient.CourseHelper();
            this.downloadBaseItem = new object();
            this.lockEditRow = new object();
            this.MaxThread = 10;
            InitializeComponent();
            InitPara();
            CreateCourseClass();
            ShowHomePage();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.picAD = new System.Windows.Forms.PictureBox();
            this.picLogoRight = new System.Windows.Forms.PictureBox();
            this.btnServiceQQ = new System.Windows.Forms.PictureBox();
            this.btnHome = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panHome = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.buyCoursePanel = new MellaZa.Forms.BuyCoursePanel();
            this.panSubClassBig = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.picArrow = new System.Windows.Forms.PictureBox();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panSearchTools = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picSearchCourse = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtSearchChar = new System.Windows.Forms.TextBox();
            this.lblSearchCourse = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblSearchText0 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblSearchText1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblSearchText2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panLeftHome = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panExam = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblSystemMsg = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panTestcount = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTestCountMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSetTestCountOneDay = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panMsgOfSimulation = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblFlagOfSimulation = new System.Windows.Forms.PictureBox();
            this.lblMsgOfSimulation = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panPublicMessage = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblPublicMessage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.lnkChangeHost = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panBottom1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblHomePage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lnkCourseHelperMenu = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.picMedal = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.picShowTestCount = new System.Windows.Forms.PictureBox();
            this.picShowMessage = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panBottom0 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkHomePage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.cm = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.cmGroup = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.cmCourse = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServiceQQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panHome)).BeginInit();
            this.panHome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClassBig)).BeginInit();
            this.panSubClassBig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).BeginInit();
            this.panSubClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSearchTools)).BeginInit();
            this.panSearchTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchCourse)).BeginInit();
            this.picSearchCourse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTestcount)).BeginInit();
            this.panTestcount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panMsgOfSimulation)).BeginInit();
            this.panMsgOfSimulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlagOfSimulation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPublicMessage)).BeginInit();
            this.panPublicMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBottom1)).BeginInit();
            this.panBottom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMedal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowTestCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBottom0)).BeginInit();
            this.panBottom0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.Location = new System.Drawing.Point(10, 21);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(242, 79);
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // picAD
            // 
            this.picAD.BackColor = System.Drawing.Color.Transparent;
            this.picAD.Location = new System.Drawing.Point(247, 8);
            this.picAD.Name = "picAD";
            this.picAD.Size = new System.Drawing.Size(396, 71);
            this.picAD.TabIndex = 1;
            this.picAD.TabStop = false;
            this.picAD.Click += new System.EventHandler(this.picAD_Click);
            this.picAD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAD_MouseDown);
            this.picAD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picAD_MouseMove);
            this.picAD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAD_MouseUp);
            // 
            // picLogoRight
            // 
            this.picLogoRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogoRight.BackColor = System.Drawing.Color.Transparent;
            this.picLogoRight.Location = new System.Drawing.Point(748, 26);
            this.picLogoRight.Name = "picLogoRight";
            this.picLogoRight.Size = new System.Drawing.Size(242, 50);
            this.picLogoRight.TabIndex = 2;
            this.picLogoRight.TabStop = false;
            this.picLogoRight.Visible = false;
            // 
            // btnServiceQQ
            // 
            this.btnServiceQQ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnServiceQQ.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServiceQQ.Location = new System.Drawing.Point(838, 88);
            this.btnServiceQQ.Name = "btnServiceQQ";
            this.btnServiceQQ.Size = new System.Drawing.Size(32, 32);
            this.btnServiceQQ.TabIndex = 3;
            this.btnServiceQQ.TabStop = false;
            this.btnServiceQQ.Click += new System.EventHandler(this.btnServiceQQ_Click);
            // 
            // btnHome
            // 
            this.btnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.Location = new System.Drawing.Point(880, 88);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(110, 32);
            this.btnHome.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnHome.TabIndex = 4;
            this.btnHome.Values.Text = "获取题库";
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // panHome
            // 
            this.panHome.Controls.Add(this.buyCoursePanel);
            this.panHome.Controls.Add(this.panSubClassBig);
            this.panHome.Controls.Add(this.panLeftHome);
            this.panHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panHome.Location = new System.Drawing.Point(1, 130);
            this.panHome.Name = "panHome";
            this.panHome.Size = new System.Drawing.Size(998, 519);
            this.panHome.StateCommon.Color1 = System.Drawing.Color.White;
            this.panHome.TabIndex = 5;
            // 
            // buyCoursePanel
            // 
            this.buyCoursePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buyCoursePanel.Location = new System.Drawing.Point(160, 50);
            this.buyCoursePanel.Name = "buyCoursePanel";
            this.buyCoursePanel.Size = new System.Drawing.Size(838, 469);
            this.buyCoursePanel.TabIndex = 2;
            this.buyCoursePanel.AddCourse += new System.EventHandler(this.buyCoursePanel_AddCourse);
            this.buyCoursePanel.SelectCourse += new System.EventHandler(this.buyCoursePanel_SelectCourse);
            // 
            // panSubClassBig
            // 
            this.panSubClassBig.Controls.Add(this.panSubClass);
            this.panSubClassBig.Controls.Add(this.panSearchTools);
            this.panSubClassBig.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSubClassBig.Location = new System.Drawing.Point(160, 0);
            this.panSubClassBig.Name = "panSubClassBig";
            this.panSubClassBig.Size = new System.Drawing.Size(838, 50);
            this.panSubClassBig.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSubClassBig.TabIndex = 1;
            // 
            // panSubClass
            // 
            this.panSubClass.Controls.Add(this.picArrow);
            this.panSubClass.Controls.Add(this.kryptonBorderEdge9);
            this.panSubClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSubClass.Location = new System.Drawing.Point(0, 0);
            this.panSubClass.Name = "panSubClass";
            this.panSubClass.Size = new System.Drawing.Size(838, 50);
            this.panSubClass.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSubClass.TabIndex = 0;
            // 
            // picArrow
            // 
            this.picArrow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(158)))), ((int)(((byte)(222)))));
            this.picArrow.Location = new System.Drawing.Point(10, 28);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(20, 4);
            this.picArrow.TabIndex = 0;
            this.picArrow.TabStop = false;
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(0, 49);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(838, 1);
            this.kryptonBorderEdge9.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            // 
            // panSearchTools
            // 
            this.panSearchTools.Controls.Add(this.kryptonLabel2);
            this.panSearchTools.Controls.Add(this.picSearchCourse);
            this.panSearchTools.Controls.Add(this.kryptonLabel4);
            this.panSearchTools.Controls.Add(this.lblSearchText0);
            this.panSearchTools.Controls.Add(this.lblSearchText1);
            this.panSearchTools.Controls.Add(this.lblSearchText2);
            this.panSearchTools.Controls.Add(this.kryptonBorderEdge6);
            this.panSearchTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSearchTools.Location = new System.Drawing.Point(0, 0);
            this.panSearchTools.Name = "panSearchTools";
            this.panSearchTools.Size = new System.Drawing.Size(838, 50);
            this.panSearchTools.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSearchTools.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(10, 16);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(65, 18);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "课程搜索";
            // 
            // picSearchCourse
            // 
            this.picSearchCourse.Controls.Add(this.txtSearchChar);
            this.picSearchCourse.Controls.Add(this.lblSearchCourse);
            this.picSearchCourse.Location = new System.Drawing.Point(80, 11);
            this.picSearchCourse.Name = "picSearchCourse";
            this.picSearchCourse.Size = new System.Drawing.Size(300, 28);
            this.picSearchCourse.StateCommon.Color1 = System.Drawing.Color.White;
            this.picSearchCourse.TabIndex = 1;
            // 
            // txtSearchChar
            // 
            this.txtSearchChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchChar.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtSearchChar.ForeColor = System.Drawing.Color.Gray;
            this.txtSearchChar.Location = new System.Drawing.Point(0, 2);
            this.txtSearchChar.Name = "txtSearchChar";
            this.txtSearchChar.Size = new System.Drawing.Size(236, 24);
            this.txtSearchChar.TabIndex = 0;
            this.txtSearchChar.Text = "请输入课程名";
            this.txtSearchChar.Enter += new System.EventHandler(this.txtSearchChar_Enter);
            this.txtSearchChar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchChar_KeyPress);
            this.txtSearchChar.Leave += new System.EventHandler(this.txtSearchChar_Leave);
            // 
            // lblSearchCourse
            // 
            this.lblSearchCourse.AutoSize = false;
            this.lblSearchCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchCourse.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSearchCourse.Location = new System.Drawing.Point(240, 0);
            this.lblSearchCourse.Name = "lblSearchCourse";
            this.lblSearchCourse.Size = new System.Drawing.Size(60, 28);
            this.lblSearchCourse.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.lblSearchCourse.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearchCourse.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblSearchCourse.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblSearchCourse.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(170)))), ((int)(((byte)(241)))));
            this.lblSearchCourse.TabIndex = 1;
            this.lblSearchCourse.Values.Text = "搜索";
            this.lblSearchCourse.Click += new System.EventHandler(this.lblSearchCourse_Click);
            this.lblSearchCourse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblSearchCourse_MouseDown);
            this.lblSearchCourse.MouseEnter += new System.EventHandler(this.lblSearchCourse_MouseEnter);
            this.lblSearchCourse.MouseLeave += new System.EventHandler(this.lblSearchCourse_MouseLeave);
            this.lblSearchCourse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblSearchCourse_MouseUp);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(395, 16);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(70, 18);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel4.TabIndex = 2;
            this.kryptonLabel4.Values.Text = "热门搜索：";
            // 
            // lblSearchText0
            // 
            this.lblSearchText0.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblSearchText0.Location = new System.Drawing.Point(470, 16);
            this.lblSearchText0.Name = "lblSearchText0";
            this.lblSearchText0.Size = new System.Drawing.Size(40, 18);
            this.lblSearchText0.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearchText0.TabIndex = 3;
            this.lblSearchText0.Values.Text = "会计";
            this.lblSearchText0.LinkClicked += new System.EventHandler(this.lblSearchText0_LinkClicked);
            // 
            // lblSearchText1
            // 
            this.lblSearchText1.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblSearchText1.Location = new System.Drawing.Point(520, 16);
            this.lblSearchText1.Name = "lblSearchText1";
            this.lblSearchText1.Size = new System.Drawing.Size(40, 18);
            this.lblSearchText1.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearchText1.TabIndex = 4;
            this.lblSearchText1.Values.Text = "英语";
            this.lblSearchText1.LinkClicked += new System.EventHandler(this.lblSearchText0_LinkClicked);
            // 
            // lblSearchText2
            // 
            this.lblSearchText2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblSearchText2.Location = new System.Drawing.Point(570, 16);
            this.lblSearchText2.Name = "lblSearchText2";
            this.lblSearchText2.Size = new System.Drawing.Size(52, 18);
            this.lblSearchText2.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSearchText2.TabIndex = 5;
            this.lblSearchText2.Values.Text = "计算机";
            this.lblSearchText2.LinkClicked += new System.EventHandler(this.lblSearchText0_LinkClicked);
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(0, 49);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(838, 1);
            this.kryptonBorderEdge6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(220)))));
            // 
            // panLeftHome
            // 
            this.panLeftHome.AutoScroll = true;
            this.panLeftHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeftHome.Location = new System.Drawing.Point(0, 0);
            this.panLeftHome.Name = "panLeftHome";
            this.panLeftHome.Size = new System.Drawing.Size(160, 519);
            this.panLeftHome.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(170)))), ((int)(((byte)(241)))));
            this.panLeftHome.TabIndex = 0;
            // 
            // panExam
            // 
            this.panExam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panExam.Location = new System.Drawing.Point(1, 130);
            this.panExam.Name = "panExam";
            this.panExam.Size = new System.Drawing.Size(998, 519);
            this.panExam.StateCommon.Color1 = System.Drawing.Color.White;
            this.panExam.TabIndex = 6;
            this.panExam.Visible = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pbDownload);
            this.kryptonPanel1.Controls.Add(this.lblSystemMsg);
            this.kryptonPanel1.Controls.Add(this.panTestcount);
            this.kryptonPanel1.Controls.Add(this.panMsgOfSimulation);
            this.kryptonPanel1.Controls.Add(this.panPublicMessage);
            this.kryptonPanel1.Controls.Add(this.lnkChangeHost);
            this.kryptonPanel1.Controls.Add(this.panBottom1);
            this.kryptonPanel1.Controls.Add(this.panBottom0);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge8);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(1, 649);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(998, 30);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.kryptonPanel1.TabIndex = 7;
            // 
            // pbDownload
            // 
            this.pbDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDownload.Location = new System.Drawing.Point(750, 9);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(150, 14);
            this.pbDownload.TabIndex = 0;
            // 
            // lblSystemMsg
            // 
            this.lblSystemMsg.AutoSize = false;
            this.lblSystemMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemMsg.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblSystemMsg.Location = new System.Drawing.Point(430, 1);
            this.lblSystemMsg.Name = "lblSystemMsg";
            this.lblSystemMsg.Size = new System.Drawing.Size(478, 29);
            this.lblSystemMsg.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblSystemMsg.TabIndex = 1;
            this.lblSystemMsg.Values.Text = "";
            this.lblSystemMsg.LinkClicked += new System.EventHandler(this.lblSystemMsg_LinkClicked);
            // 
            // panTestcount
            // 
            this.panTestcount.Controls.Add(this.lblTestCountMessage);
            this.panTestcount.Controls.Add(this.btnSetTestCountOneDay);
            this.panTestcount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTestcount.Location = new System.Drawing.Point(430, 1);
            this.panTestcount.Name = "panTestcount";
            this.panTestcount.Size = new System.Drawing.Size(478, 29);
            this.panTestcount.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.panTestcount.TabIndex = 2;
            this.panTestcount.Visible = false;
            // 
            // lblTestCountMessage
            // 
            this.lblTestCountMessage.AutoSize = false;
            this.lblTestCountMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTestCountMessage.Location = new System.Drawing.Point(0, 0);
            this.lblTestCountMessage.Name = "lblTestCountMessage";
            this.lblTestCountMessage.Size = new System.Drawing.Size(378, 29);
            this.lblTestCountMessage.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTestCountMessage.TabIndex = 0;
            this.lblTestCountMessage.Values.Text = "";
            // 
            // btnSetTestCountOneDay
            // 
            this.btnSetTestCountOneDay.AutoSize = false;
            this.btnSetTestCountOneDay.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSetTestCountOneDay.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnSetTestCountOneDay.Location = new System.Drawing.Point(378, 0);
            this.btnSetTestCountOneDay.Name = "btnSetTestCountOneDay";
            this.btnSetTestCountOneDay.Size = new System.Drawing.Size(100, 29);
            this.btnSetTestCountOneDay.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSetTestCountOneDay.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnSetTestCountOneDay.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnSetTestCountOneDay.TabIndex = 1;
            this.btnSetTestCountOneDay.Values.Text = "设置每日计划";
            this.btnSetTestCountOneDay.LinkClicked += new System.EventHandler(this.btnSetTestCountOneDay_LinkClicked);
            // 
            // panMsgOfSimulation
            // 
            this.panMsgOfSimulation.Controls.Add(this.lblFlagOfSimulation);
            this.panMsgOfSimulation.Controls.Add(this.lblMsgOfSimulation);
            this.panMsgOfSimulation.Dock = System.Windows.Forms.DockStyle.Right;
            this.panMsgOfSimulation.Location = new System.Drawing.Point(668, 1);
            this.panMsgOfSimulation.Name = "panMsgOfSimulation";
            this.panMsgOfSimulation.Size = new System.Drawing.Size(240, 29);
            this.panMsgOfSimulation.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.panMsgOfSimulation.TabIndex = 3;
            this.panMsgOfSimulation.Visible = false;
            // 
            // lblFlagOfSimulation
            // 
            this.lblFlagOfSimulation.Location = new System.Drawing.Point(4, 6);
            this.lblFlagOfSimulation.Name = "lblFlagOfSimulation";
            this.lblFlagOfSimulation.Size = new System.Drawing.Size(16, 16);
            this.lblFlagOfSimulation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.lblFlagOfSimulation.TabIndex = 0;
            this.lblFlagOfSimulation.TabStop = false;
            // 
            // lblMsgOfSimulation
            // 
            this.lblMsgOfSimulation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMsgOfSimulation.AutoSize = false;
            this.lblMsgOfSimulation.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblMsgOfSimulation.Location = new System.Drawing.Point(24, 5);
            this.lblMsgOfSimulation.Name = "lblMsgOfSimulation";
            this.lblMsgOfSimulation.Size = new System.Drawing.Size(212, 20);
            this.lblMsgOfSimulation.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMsgOfSimulation.TabIndex = 1;
            this.lblMsgOfSimulation.Values.Text = "";
            this.lblMsgOfSimulation.LinkClicked += new System.EventHandler(this.lblMsgOfSimulation_LinkClicked);
            // 
            // panPublicMessage
            // 
            this.panPublicMessage.Controls.Add(this.lblPublicMessage);
            this.panPublicMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPublicMessage.Location = new System.Drawing.Point(430, 1);
            this.panPublicMessage.Name = "panPublicMessage";
            this.panPublicMessage.Size = new System.Drawing.Size(478, 29);
            this.panPublicMessage.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.panPublicMessage.TabIndex = 4;
            this.panPublicMessage.Visible = false;
            // 
            // lblPublicMessage
            // 
            this.lblPublicMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPublicMessage.AutoSize = false;
            this.lblPublicMessage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblPublicMessage.Location = new System.Drawing.Point(4, 5);
            this.lblPublicMessage.Name = "lblPublicMessage";
            this.lblPublicMessage.Size = new System.Drawing.Size(470, 20);
            this.lblPublicMessage.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblPublicMessage.TabIndex = 0;
            this.lblPublicMessage.Values.Text = "";
            // 
            // lnkChangeHost
            // 
            this.lnkChangeHost.AutoSize = false;
            this.lnkChangeHost.Dock = System.Windows.Forms.DockStyle.Right;
            this.lnkChangeHost.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkChangeHost.Location = new System.Drawing.Point(908, 1);
            this.lnkChangeHost.Name = "lnkChangeHost";
            this.lnkChangeHost.Size = new System.Drawing.Size(90, 29);
            this.lnkChangeHost.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkChangeHost.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lnkChangeHost.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lnkChangeHost.TabIndex = 5;
            this.lnkChangeHost.Values.Text = "切换服务器";
            this.lnkChangeHost.LinkClicked += new System.EventHandler(this.lnkChangeHost_LinkClicked);
            // 
            // panBottom1
            // 
            this.panBottom1.Controls.Add(this.pictureBox3);
            this.panBottom1.Controls.Add(this.lblHomePage);
            this.panBottom1.Controls.Add(this.kryptonBorderEdge5);
            this.panBottom1.Controls.Add(this.pictureBox5);
            this.panBottom1.Controls.Add(this.lnkCourseHelperMenu);
            this.panBottom1.Controls.Add(this.pictureBox7);
            this.panBottom1.Controls.Add(this.picMedal);
            this.panBottom1.Controls.Add(this.pictureBox8);
            this.panBottom1.Controls.Add(this.picShowTestCount);
            this.panBottom1.Controls.Add(this.picShowMessage);
            this.panBottom1.Controls.Add(this.pictureBox9);
            this.panBottom1.Controls.Add(this.kryptonLabel7);
            this.panBottom1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panBottom1.Location = new System.Drawing.Point(0, 1);
            this.panBottom1.Name = "panBottom1";
            this.panBottom1.Size = new System.Drawing.Size(430, 29);
            this.panBottom1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.panBottom1.TabIndex = 6;
            this.panBottom1.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(8, 7);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // lblHomePage
            // 
            this.lblHomePage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblHomePage.Location = new System.Drawing.Point(26, 6);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(60, 18);
            this.lblHomePage.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblHomePage.TabIndex = 1;
            this.lblHomePage.Tag = "";
            this.lblHomePage.Values.Text = "官方网站";
            this.lblHomePage.LinkClicked += new System.EventHandler(this.lnkHomePage_LinkClicked);
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(92, 7);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 16);
            this.kryptonBorderEdge5.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(100, 7);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(16, 16);
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            // 
            // lnkCourseHelperMenu
            // 
            this.lnkCourseHelperMenu.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkCourseHelperMenu.Location = new System.Drawing.Point(118, 6);
            this.lnkCourseHelperMenu.Name = "lnkCourseHelperMenu";
            this.lnkCourseHelperMenu.Size = new System.Drawing.Size(60, 18);
            this.lnkCourseHelperMenu.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkCourseHelperMenu.TabIndex = 3;
            this.lnkCourseHelperMenu.Values.Text = "题库助手";
            this.lnkCourseHelperMenu.LinkClicked += new System.EventHandler(this.lnkCourseHelperMenu_LinkClicked);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pictureBox7.Location = new System.Drawing.Point(184, 7);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(1, 16);
            this.pictureBox7.TabIndex = 4;
            this.pictureBox7.TabStop = false;
            // 
            // picMedal
            // 
            this.picMedal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMedal.Image = global::MellaZa.Properties.Resources.medal_gray_2;
            this.picMedal.Location = new System.Drawing.Point(192, 3);
            this.picMedal.Name = "picMedal";
            this.picMedal.Size = new System.Drawing.Size(24, 24);
            this.picMedal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMedal.TabIndex = 5;
            this.picMedal.TabStop = false;
            this.picMedal.Visible = false;
            this.picMedal.Click += new System.EventHandler(this.picMedal_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pictureBox8.Location = new System.Drawing.Point(224, 7);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(1, 16);
            this.pictureBox8.TabIndex = 6;
            this.pictureBox8.TabStop = false;
            // 
            // picShowTestCount
            // 
            this.picShowTestCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowTestCount.Location = new System.Drawing.Point(232, 7);
            this.picShowTestCount.Name = "picShowTestCount";
            this.picShowTestCount.Size = new System.Drawing.Size(16, 16);
            this.picShowTestCount.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picShowTestCount.TabIndex = 7;
            this.picShowTestCount.TabStop = false;
            this.picShowTestCount.Click += new System.EventHandler(this.picShowTestCount_Click);
            // 
            // picShowMessage
            // 
            this.picShowMessage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picShowMessage.Image = global::MellaZa.Properties.Resources.Message;
            this.picShowMessage.Location = new System.Drawing.Point(254, 7);
            this.picShowMessage.Name = "picShowMessage";
            this.picShowMessage.Size = new System.Drawing.Size(16, 16);
            this.picShowMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picShowMessage.TabIndex = 8;
            this.picShowMessage.TabStop = false;
            this.picShowMessage.Click += new System.EventHandler(this.picShowMessage_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.pictureBox9.Location = new System.Drawing.Point(278, 7);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(1, 16);
            this.pictureBox9.TabIndex = 9;
            this.pictureBox9.TabStop = false;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(286, 6);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(45, 18);
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel7.TabIndex = 10;
            this.kryptonLabel7.Values.Text = "状态：";
            // 
            // panBottom0
            // 
            this.panBottom0.Controls.Add(this.pictureBox1);
            this.panBottom0.Controls.Add(this.kryptonLabel1);
            this.panBottom0.Controls.Add(this.lnkHomePage);
            this.panBottom0.Controls.Add(this.pictureBox2);
            this.panBottom0.Controls.Add(this.kryptonLabel3);
            this.panBottom0.Dock = System.Windows.Forms.DockStyle.Left;
            this.panBottom0.Location = new System.Drawing.Point(0, 1);
            this.panBottom0.Name = "panBottom0";
            this.panBottom0.Size = new System.Drawing.Size(430, 29);
            this.panBottom0.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.panBottom0.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(26, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(70, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "官方网站：";
            // 
            // lnkHomePage
            // 
            this.lnkHomePage.AutoSize = false;
            this.lnkHomePage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkHomePage.Location = new System.Drawing.Point(96, 6);
            this.lnkHomePage.Name = "lnkHomePage";
            this.lnkHomePage.Size = new System.Drawing.Size(226, 18);
            this.lnkHomePage.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkHomePage.TabIndex = 2;
            this.lnkHomePage.Tag = "";
            this.lnkHomePage.Values.Text = "";
            this.lnkHomePage.LinkClicked += new System.EventHandler(this.lnkHomePage_LinkClicked);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(330, 7);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(348, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(45, 18);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "消息：";
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(998, 1);
            this.kryptonBorderEdge8.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            // 
            // cm
            // 
            this.cm.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.cmGroup});
            // 
            // cmCourse
            // 
            this.cmCourse.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem2});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Tag = MenuItem_Caption_Download;
            this.kryptonContextMenuItem1.Text = MenuItem_Caption_Download;
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.CourseMenuItem_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Tag = MenuItem_Caption_Test;
            this.kryptonContextMenuItem2.Text = MenuItem_Caption_Test;
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.CourseMenuItem_Click);
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.Click += new System.EventHandler(this.CourseMenuItem_Click);
            // 
            // frmMain
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(170)))), ((int)(((byte)(241)))));
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.picAD);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.picLogoRight);
            this.Controls.Add(this.btnServiceQQ);
            this.Controls.Add(this.btnHome);
            this.Controls.Add(this.panExam);
            this.Controls.Add(this.panHome);
            this.Controls.Add(this.kryptonPanel1);
            this.HasOptionMenu = true;
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Padding = new System.Windows.Forms.Padding(1, 130, 1, 1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "题库练习";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServiceQQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panHome)).EndInit();
            this.panHome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSubClassBig)).EndInit();
            this.panSubClassBig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).EndInit();
            this.panSubClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSearchTools)).EndInit();
            this.panSearchTools.ResumeLayout(false);
            this.panSearchTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchCourse)).EndInit();
            this.picSearchCourse.ResumeLayout(false);
            this.picSearchCourse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panTestcount)).EndInit();
            this.panTestcount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panMsgOfSimulation)).EndInit();
            this.panMsgOfSimulation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblFlagOfSimulation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPublicMessage)).EndInit();
            this.panPublicMessage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panBottom1)).EndInit();
            this.panBottom1.ResumeLayout(false);
            this.panBottom1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMedal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowTestCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picShowMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panBottom0)).EndInit();
            this.panBottom0.ResumeLayout(false);
            this.panBottom0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
