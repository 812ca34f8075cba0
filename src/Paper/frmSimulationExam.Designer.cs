namespace MellaZa.Paper
{
    partial class frmSimulationExam
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentFactory.Krypton.Toolkit.KryptonButton btnFilterSubject;
            ComponentFactory.Krypton.Toolkit.KryptonButton btnReTest;
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panSubjectList = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTotalCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblFinishCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblUndoCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panBackground = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.subjectShowPanel1 = new MellaZa.Forms.SubjectShowPanel();
            this.panTools = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkCalc = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            btnFilterSubject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnShowAllAnswer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            btnReTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblPaperName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblScoreCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTimeBalance = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnSumit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnExit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBackground)).BeginInit();
            this.panBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).BeginInit();
            this.panTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panSubjectList);
            this.panLeft.Controls.Add(this.kryptonBorderEdge3);
            this.panLeft.Controls.Add(this.kryptonPanel2);
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(272, 700);
            this.panLeft.StateCommon.Color1 = System.Drawing.Color.White;
            this.panLeft.StateCommon.Color2 = System.Drawing.Color.White;
            this.panLeft.TabIndex = 1;
            // 
            // panSubjectList
            // 
            this.panSubjectList.AutoScroll = true;
            this.panSubjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSubjectList.Location = new System.Drawing.Point(0, 36);
            this.panSubjectList.Name = "panSubjectList";
            this.panSubjectList.Size = new System.Drawing.Size(271, 594);
            this.panSubjectList.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSubjectList.StateCommon.Color2 = System.Drawing.Color.White;
            this.panSubjectList.TabIndex = 1;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(271, 36);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 594);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.DarkGray;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.lblTotalCount);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel2.Controls.Add(this.lblFinishCount);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel2.Controls.Add(this.lblUndoCount);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 630);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPanel2.Size = new System.Drawing.Size(272, 70);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.kryptonPanel2.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.kryptonPanel2.TabIndex = 2;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "总题数:";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Location = new System.Drawing.Point(56, 10);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(40, 20);
            this.lblTotalCount.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblTotalCount.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblTotalCount.TabIndex = 1;
            this.lblTotalCount.Values.Text = "0题";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(100, 10);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.kryptonLabel10.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel10.TabIndex = 2;
            this.kryptonLabel10.Values.Text = "已答:";
            // 
            // lblFinishCount
            // 
            this.lblFinishCount.Location = new System.Drawing.Point(136, 10);
            this.lblFinishCount.Name = "lblFinishCount";
            this.lblFinishCount.Size = new System.Drawing.Size(40, 20);
            this.lblFinishCount.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lblFinishCount.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblFinishCount.TabIndex = 3;
            this.lblFinishCount.Values.Text = "0题";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(180, 10);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel12.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.kryptonLabel12.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel12.TabIndex = 4;
            this.kryptonLabel12.Values.Text = "未答:";
            // 
            // lblUndoCount
            // 
            this.lblUndoCount.Location = new System.Drawing.Point(216, 10);
            this.lblUndoCount.Name = "lblUndoCount";
            this.lblUndoCount.Size = new System.Drawing.Size(40, 20);
            this.lblUndoCount.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblUndoCount.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblUndoCount.TabIndex = 5;
            this.lblUndoCount.Values.Text = "0题";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 40);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(160, 20);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "点击题号跳到该题";
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.kryptonLabel1);
            this.panLeftTitle.Controls.Add(this.lblLeftTitle);
            this.panLeftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panLeftTitle.Size = new System.Drawing.Size(272, 36);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panLeftTitle.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(20, 20);
            this.kryptonLabel1.StateCommon.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonLabel1.StateCommon.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Image = global::MellaZa.Properties.Resources.answer;
            this.kryptonLabel1.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLabel1.Values.Text = "";
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(30, 8);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(60, 20);
            this.lblLeftTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lblLeftTitle.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblLeftTitle.TabIndex = 1;
            this.lblLeftTitle.Values.Text = "答题卡";
            // 
            // panBackground
            // 
            this.panBackground.Controls.Add(this.subjectShowPanel1);
            this.panBackground.Controls.Add(this.panTools);
            this.panBackground.Controls.Add(this.kryptonPanel1);
            this.panBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBackground.Location = new System.Drawing.Point(272, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new System.Drawing.Size(728, 700);
            this.panBackground.StateCommon.Color1 = System.Drawing.Color.White;
            this.panBackground.StateCommon.Color2 = System.Drawing.Color.White;
            this.panBackground.TabIndex = 0;
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectShowPanel1.BackColor = System.Drawing.Color.White;
            this.subjectShowPanel1.Location = new System.Drawing.Point(8, 140);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(712, 552);
            this.subjectShowPanel1.SubjectShowTime = TALVITOR.Entity.SubjectShowTime.Test;
            this.subjectShowPanel1.TabIndex = 2;
            // 
            // panTools
            // 
            this.panTools.Controls.Add(this.lnkZoomout);
            this.panTools.Controls.Add(this.lnkZoomin);
            this.panTools.Controls.Add(this.lnkCalc);
            this.panTools.Controls.Add(this.lnkPrint);
            this.panTools.Controls.Add(btnFilterSubject);
            this.panTools.Controls.Add(this.btnShowAllAnswer);
            this.panTools.Controls.Add(btnReTest);
            this.panTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTools.Location = new System.Drawing.Point(0, 56);
            this.panTools.Name = "panTools";
            this.panTools.Size = new System.Drawing.Size(728, 34);
            this.panTools.StateCommon.Color1 = System.Drawing.Color.White;
            this.panTools.StateCommon.Color2 = System.Drawing.Color.White;
            this.panTools.TabIndex = 1;
            this.panTools.Visible = false;
            // 
            // lnkZoomout
            // 
            this.lnkZoomout.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomout.LinkVisited = true;
            this.lnkZoomout.Location = new System.Drawing.Point(8, 5);
            this.lnkZoomout.Name = "lnkZoomout";
            this.lnkZoomout.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomout.Size = new System.Drawing.Size(63, 24);
            this.lnkZoomout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkZoomout.TabIndex = 0;
            this.lnkZoomout.Values.Text = "放大";
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            // 
            // lnkZoomin
            // 
            this.lnkZoomin.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomin.LinkVisited = true;
            this.lnkZoomin.Location = new System.Drawing.Point(75, 5);
            this.lnkZoomin.Name = "lnkZoomin";
            this.lnkZoomin.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomin.Size = new System.Drawing.Size(63, 24);
            this.lnkZoomin.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkZoomin.TabIndex = 1;
            this.lnkZoomin.Values.Text = "缩小";
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            // 
            // lnkCalc
            // 
            this.lnkCalc.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkCalc.LinkVisited = true;
            this.lnkCalc.Location = new System.Drawing.Point(142, 5);
            this.lnkCalc.Name = "lnkCalc";
            this.lnkCalc.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkCalc.Size = new System.Drawing.Size(75, 24);
            this.lnkCalc.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkCalc.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkCalc.TabIndex = 2;
            this.lnkCalc.Values.Text = "计算器";
            this.lnkCalc.LinkClicked += new System.EventHandler(this.lnkCalc_LinkClicked);
            // 
            // lnkPrint
            // 
            this.lnkPrint.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkPrint.LinkVisited = true;
            this.lnkPrint.Location = new System.Drawing.Point(221, 5);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkPrint.Size = new System.Drawing.Size(63, 24);
            this.lnkPrint.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lnkPrint.TabIndex = 3;
            this.lnkPrint.Values.Text = "打印";
            this.lnkPrint.LinkClicked += new System.EventHandler(this.lblPrint_LinkClicked);
            // 
            // btnFilterSubject
            // 
            btnFilterSubject.Location = new System.Drawing.Point(292, 3);
            btnFilterSubject.Name = "btnFilterSubject";
            btnFilterSubject.Size = new System.Drawing.Size(84, 28);
            btnFilterSubject.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            btnFilterSubject.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            btnFilterSubject.TabIndex = 4;
            btnFilterSubject.Values.Text = "筛选";
            btnFilterSubject.Click += new System.EventHandler(this.btnFilterSubject_Click);
            // 
            // btnShowAllAnswer
            // 
            this.btnShowAllAnswer.Location = new System.Drawing.Point(382, 3);
            this.btnShowAllAnswer.Name = "btnShowAllAnswer";
            this.btnShowAllAnswer.Size = new System.Drawing.Size(96, 28);
            this.btnShowAllAnswer.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.btnShowAllAnswer.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnShowAllAnswer.TabIndex = 5;
            this.btnShowAllAnswer.Values.Text = "显示答案";
            this.btnShowAllAnswer.Click += new System.EventHandler(this.btnShowAllAnswer_Click);
            // 
            // btnReTest
            // 
            btnReTest.Location = new System.Drawing.Point(484, 3);
            btnReTest.Name = "btnReTest";
            btnReTest.Size = new System.Drawing.Size(84, 28);
            btnReTest.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            btnReTest.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            btnReTest.TabIndex = 6;
            btnReTest.Values.Text = "重做";
            btnReTest.Click += new System.EventHandler(this.btnReTest_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lblPaperName);
            this.kryptonPanel1.Controls.Add(this.lblScoreCaption);
            this.kryptonPanel1.Controls.Add(this.lblScore);
            this.kryptonPanel1.Controls.Add(this.lblTimeCaption);
            this.kryptonPanel1.Controls.Add(this.lblTime);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel1.Controls.Add(this.lblTimeBalance);
            this.kryptonPanel1.Controls.Add(this.btnSumit);
            this.kryptonPanel1.Controls.Add(this.btnExit);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(728, 56);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblPaperName
            // 
            this.lblPaperName.Location = new System.Drawing.Point(8, 3);
            this.lblPaperName.Name = "lblPaperName";
            this.lblPaperName.Size = new System.Drawing.Size(80, 26);
            this.lblPaperName.StateCommon.ShortText.Color1 = System.Drawing.Color.Navy;
            this.lblPaperName.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold);
            this.lblPaperName.TabIndex = 0;
            this.lblPaperName.Values.Text = "";
            // 
            // lblScoreCaption
            // 
            this.lblScoreCaption.Location = new System.Drawing.Point(8, 32);
            this.lblScoreCaption.Name = "lblScoreCaption";
            this.lblScoreCaption.Size = new System.Drawing.Size(64, 20);
            this.lblScoreCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lblScoreCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblScoreCaption.TabIndex = 1;
            this.lblScoreCaption.Values.Text = "试卷总分:";
            // 
            // lblScore
            // 
            this.lblScore.Location = new System.Drawing.Point(72, 32);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(60, 20);
            this.lblScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblScore.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblScore.TabIndex = 2;
            this.lblScore.Values.Text = "";
            // 
            // lblTimeCaption
            // 
            this.lblTimeCaption.Location = new System.Drawing.Point(150, 32);
            this.lblTimeCaption.Name = "lblTimeCaption";
            this.lblTimeCaption.Size = new System.Drawing.Size(64, 20);
            this.lblTimeCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lblTimeCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblTimeCaption.TabIndex = 3;
            this.lblTimeCaption.Values.Text = "考试时长:";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(214, 32);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(70, 20);
            this.lblTime.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblTime.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.lblTime.TabIndex = 4;
            this.lblTime.Values.Text = "";
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(300, 32);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.kryptonLabel14.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel14.TabIndex = 5;
            this.kryptonLabel14.Values.Text = "剩余时间:";
            // 
            // lblTimeBalance
            // 
            this.lblTimeBalance.Location = new System.Drawing.Point(364, 30);
            this.lblTimeBalance.Name = "lblTimeBalance";
            this.lblTimeBalance.Size = new System.Drawing.Size(80, 22);
            this.lblTimeBalance.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblTimeBalance.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblTimeBalance.TabIndex = 6;
            this.lblTimeBalance.Values.Text = "00:00:00";
            // 
            // btnSumit
            // 
            this.btnSumit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSumit.Location = new System.Drawing.Point(516, 11);
            this.btnSumit.Name = "btnSumit";
            this.btnSumit.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnSumit.Size = new System.Drawing.Size(96, 34);
            this.btnSumit.StateCommon.Back.Color1 = System.Drawing.Color.SteelBlue;
            this.btnSumit.StateCommon.Back.Color2 = System.Drawing.Color.SteelBlue;
            this.btnSumit.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnSumit.StateCommon.Back.Color1 = System.Drawing.Color.SteelBlue;
            this.btnSumit.StateCommon.Back.Color2 = System.Drawing.Color.SteelBlue;
            this.btnSumit.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnSumit.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.btnSumit.StateCommon.Border.Rounding = 3;
            this.btnSumit.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnSumit.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnSumit.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnSumit.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnSumit.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnSumit.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnSumit.TabIndex = 7;
            this.btnSumit.Values.Text = "交卷";
            this.btnSumit.Visible = false;
            this.btnSumit.Click += new System.EventHandler(this.btnSumit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(620, 11);
            this.btnExit.Name = "btnExit";
            this.btnExit.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnExit.Size = new System.Drawing.Size(96, 34);
            this.btnExit.StateCommon.Back.Color1 = System.Drawing.Color.DarkGray;
            this.btnExit.StateCommon.Back.Color2 = System.Drawing.Color.DarkGray;
            this.btnExit.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnExit.StateCommon.Back.Color1 = System.Drawing.Color.DarkGray;
            this.btnExit.StateCommon.Back.Color2 = System.Drawing.Color.DarkGray;
            this.btnExit.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnExit.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.btnExit.StateCommon.Border.Rounding = 3;
            this.btnExit.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnExit.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.btnExit.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnExit.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnExit.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnExit.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnExit.TabIndex = 8;
            this.btnExit.Values.Text = "退出";
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 55);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(728, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // frmSimulationExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.ControlBox = false;
            this.Controls.Add(this.panBackground);
            this.Controls.Add(this.panLeft);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmSimulationExam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSimulationExam_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSimulationExam_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSubjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            this.panLeftTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panBackground)).EndInit();
            this.panBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).EndInit();
            this.panTools.ResumeLayout(false);
            this.panTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowAllAnswer;
    }
}
