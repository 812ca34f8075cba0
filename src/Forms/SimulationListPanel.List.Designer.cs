namespace MellaZa.Forms
{
    partial class SimulationListPanel
    {
        #region 试卷列表设计器生成的代码

        /// <summary>
        /// 试卷列表（SimulationListPanel.cs / SimulationListPanel.Events.cs）的控件：左侧章节列表（设计器的 kryptonPanel18 与 chapterListPanel）上方的标题和下方的地区栏，
        /// 右侧的未考/已考切换、生成试卷、试卷表格与试用提示。在 InitializeComponent 之后调用
        /// </summary>
        private void InitializeListComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chkDo = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.chkUndo = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            this.btnCreatePaper = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.picDirectForCreate = new System.Windows.Forms.PictureBox();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.cpapername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itotalscore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dcreatedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coplist = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gcDrop = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ipaperid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridExamed = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.cpapername1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gcShowAnswer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gcError = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dataGridViewButtonColumn2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ipaperid1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picWarning = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.btnRegist = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnContinue = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).BeginInit();
            this.panSubClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDirectForCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExamed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).BeginInit();
            this.picWarning.SuspendLayout();
            this.kryptonPanel2.SuspendLayout();
            this.kryptonPanel18.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // kryptonPanel18
            // 
            this.kryptonPanel18.Controls.Add(this.panLeftTitle);
            this.kryptonPanel18.Controls.Add(this.panDistrict);
            // 
            // chapterListPanel
            // 
            this.chapterListPanel.Location = new System.Drawing.Point(0, 41);
            this.chapterListPanel.Size = new System.Drawing.Size(326, 482);
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.kryptonLabel1);
            this.panLeftTitle.Controls.Add(this.lblLeftTitle);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge1);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge4);
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.Size = new System.Drawing.Size(326, 41);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(247, 252, 255);
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(247, 252, 255);
            this.panLeftTitle.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 22);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Image = global::MellaZa.Properties.Resources.structure;
            this.kryptonLabel1.Values.Text = "";
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(30, 11);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(120, 22);
            this.lblLeftTitle.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeftTitle.TabIndex = 1;
            this.lblLeftTitle.Values.Text = "模拟考试";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(326, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(326, 1);
            this.kryptonBorderEdge4.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // panDistrict
            // 
            this.panDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panDistrict.Controls.Add(this.kryptonBorderEdge5);
            this.panDistrict.Controls.Add(this.lblDistrictCaption);
            this.panDistrict.Controls.Add(this.lblDistrict);
            this.panDistrict.Controls.Add(this.lnkChangeDistrict);
            this.panDistrict.Location = new System.Drawing.Point(0, 523);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.Size = new System.Drawing.Size(326, 33);
            this.panDistrict.TabIndex = 2;
            this.panDistrict.Visible = false;
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(326, 1);
            this.kryptonBorderEdge5.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(15, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.TabIndex = 0;
            this.lblDistrictCaption.Values.Image = global::MellaZa.Properties.Resources.location;
            this.lblDistrictCaption.Values.Text = "";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(38, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(180, 23);
            this.lblDistrict.TabIndex = 1;
            this.lblDistrict.Values.Text = "地区:";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(250, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.TabIndex = 2;
            this.lnkChangeDistrict.Values.Text = "更换地区";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.panSubClass);
            this.kryptonPanel2.Controls.Add(this.grid);
            this.kryptonPanel2.Controls.Add(this.gridExamed);
            this.kryptonPanel2.Controls.Add(this.picWarning);
            // 
            // pnlPaperList
            // 
            this.pnlPaperList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPaperList.Size = new System.Drawing.Size(620, 1);
            // 
            // panSubClass
            // 
            this.panSubClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panSubClass.Controls.Add(this.chkDo);
            this.panSubClass.Controls.Add(this.chkUndo);
            this.panSubClass.Controls.Add(this.picDirectForCreate);
            this.panSubClass.Controls.Add(this.btnCreatePaper);
            this.panSubClass.Controls.Add(this.kryptonBorderEdge2);
            this.panSubClass.Location = new System.Drawing.Point(339, 30);
            this.panSubClass.Name = "panSubClass";
            this.panSubClass.Size = new System.Drawing.Size(616, 41);
            this.panSubClass.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSubClass.StateCommon.Color2 = System.Drawing.Color.White;
            this.panSubClass.TabIndex = 8;
            // 
            // chkDo
            // 
            this.chkDo.Checked = true;
            this.chkDo.Location = new System.Drawing.Point(5, 6);
            this.chkDo.Name = "chkDo";
            this.chkDo.Size = new System.Drawing.Size(90, 28);
            this.chkDo.TabIndex = 0;
            this.chkDo.Values.Text = "科目试卷";
            this.chkDo.CheckedChanged += new System.EventHandler(this.chkDo_CheckedChanged);
            // 
            // chkUndo
            // 
            this.chkUndo.Location = new System.Drawing.Point(100, 6);
            this.chkUndo.Name = "chkUndo";
            this.chkUndo.Size = new System.Drawing.Size(90, 28);
            this.chkUndo.TabIndex = 1;
            this.chkUndo.Values.Text = "已考试卷";
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.chkDo);
            this.kryptonCheckSet1.CheckButtons.Add(this.chkUndo);
            this.kryptonCheckSet1.CheckedButton = this.chkDo;
            // 
            // picDirectForCreate
            // 
            this.picDirectForCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picDirectForCreate.Location = new System.Drawing.Point(490, 12);
            this.picDirectForCreate.Name = "picDirectForCreate";
            this.picDirectForCreate.Size = new System.Drawing.Size(16, 16);
            this.picDirectForCreate.TabIndex = 2;
            this.picDirectForCreate.TabStop = false;
            // 
            // btnCreatePaper
            // 
            this.btnCreatePaper.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreatePaper.Location = new System.Drawing.Point(510, 8);
            this.btnCreatePaper.Name = "btnCreatePaper";
            this.btnCreatePaper.Size = new System.Drawing.Size(100, 26);
            this.btnCreatePaper.TabIndex = 3;
            this.btnCreatePaper.Values.Image = global::MellaZa.Properties.Resources.Plus;
            this.btnCreatePaper.Values.Text = "生成试卷";
            this.btnCreatePaper.LinkClicked += new System.EventHandler(this.btnCreatePaper_Click);
            this.btnCreatePaper.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.btnCreatePaper.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.btnCreatePaper.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.btnCreatePaper.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(616, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpapername,
            this.itotalscore,
            this.dcreatedate,
            this.coplist,
            this.gcDrop,
            this.ipaperid});
            this.grid.Location = new System.Drawing.Point(339, 75);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 30;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(616, 520);
            this.grid.TabIndex = 9;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            // 
            // cpapername
            // 
            this.cpapername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cpapername.DataPropertyName = "cpapername";
            this.cpapername.HeaderText = "试卷名称";
            this.cpapername.Name = "cpapername";
            this.cpapername.ReadOnly = true;
            // 
            // itotalscore
            // 
            this.itotalscore.DataPropertyName = "itotalscore";
            this.itotalscore.HeaderText = "总分";
            this.itotalscore.Name = "itotalscore";
            this.itotalscore.ReadOnly = true;
            this.itotalscore.Width = 60;
            // 
            // dcreatedate
            // 
            this.dcreatedate.DataPropertyName = "dcreatedate";
            this.dcreatedate.HeaderText = "生成时间";
            this.dcreatedate.Name = "dcreatedate";
            this.dcreatedate.ReadOnly = true;
            this.dcreatedate.Width = 140;
            // 
            // coplist
            // 
            this.coplist.HeaderText = "操作";
            this.coplist.Name = "coplist";
            this.coplist.Text = "开始考试";
            this.coplist.UseColumnTextForButtonValue = true;
            this.coplist.Width = 80;
            // 
            // gcDrop
            // 
            this.gcDrop.HeaderText = "删除";
            this.gcDrop.Name = "gcDrop";
            this.gcDrop.Text = "删除试卷";
            this.gcDrop.UseColumnTextForButtonValue = true;
            this.gcDrop.Width = 80;
            // 
            // ipaperid
            // 
            this.ipaperid.DataPropertyName = "ipaperid";
            this.ipaperid.HeaderText = "ipaperid";
            this.ipaperid.Name = "ipaperid";
            this.ipaperid.Visible = false;
            // 
            // gridExamed
            // 
            this.gridExamed.AllowUserToAddRows = false;
            this.gridExamed.AllowUserToDeleteRows = false;
            this.gridExamed.AllowUserToResizeRows = false;
            this.gridExamed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridExamed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cpapername1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewButtonColumn1,
            this.gcShowAnswer,
            this.gcError,
            this.dataGridViewButtonColumn2,
            this.ipaperid1});
            this.gridExamed.Location = new System.Drawing.Point(339, 75);
            this.gridExamed.Name = "gridExamed";
            this.gridExamed.ReadOnly = true;
            this.gridExamed.RowHeadersVisible = false;
            this.gridExamed.RowTemplate.Height = 30;
            this.gridExamed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridExamed.Size = new System.Drawing.Size(616, 520);
            this.gridExamed.TabIndex = 10;
            this.gridExamed.Visible = false;
            this.gridExamed.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridExamed_CellContentClick);
            // 
            // cpapername1
            // 
            this.cpapername1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cpapername1.DataPropertyName = "cpapername";
            this.cpapername1.HeaderText = "试卷名称";
            this.cpapername1.Name = "cpapername1";
            this.cpapername1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "iuserscore";
            this.dataGridViewTextBoxColumn2.HeaderText = "得分";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "dcreatedate";
            this.dataGridViewTextBoxColumn3.HeaderText = "生成时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 140;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.HeaderText = "";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.Text = "开始考试";
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 80;
            // 
            // gcShowAnswer
            // 
            this.gcShowAnswer.HeaderText = "";
            this.gcShowAnswer.Name = "gcShowAnswer";
            this.gcShowAnswer.Text = "查看试卷";
            this.gcShowAnswer.UseColumnTextForButtonValue = true;
            this.gcShowAnswer.Width = 80;
            // 
            // gcError
            // 
            this.gcError.HeaderText = "";
            this.gcError.Name = "gcError";
            this.gcError.Text = "模拟趋势图";
            this.gcError.UseColumnTextForButtonValue = true;
            this.gcError.Width = 90;
            // 
            // dataGridViewButtonColumn2
            // 
            this.dataGridViewButtonColumn2.HeaderText = "";
            this.dataGridViewButtonColumn2.Name = "dataGridViewButtonColumn2";
            this.dataGridViewButtonColumn2.Text = "删除试卷";
            this.dataGridViewButtonColumn2.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn2.Width = 80;
            // 
            // ipaperid1
            // 
            this.ipaperid1.DataPropertyName = "ipaperid";
            this.ipaperid1.HeaderText = "ipaperid";
            this.ipaperid1.Name = "ipaperid1";
            this.ipaperid1.Visible = false;
            // 
            // picWarning
            // 
            this.picWarning.Controls.Add(this.kryptonBorderEdge6);
            this.picWarning.Controls.Add(this.btnRegist);
            this.picWarning.Controls.Add(this.btnContinue);
            this.picWarning.Location = new System.Drawing.Point(447, 150);
            this.picWarning.Name = "picWarning";
            this.picWarning.Size = new System.Drawing.Size(400, 200);
            this.picWarning.TabIndex = 11;
            this.picWarning.Visible = false;
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(0, 140);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(400, 1);
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(90, 152);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(100, 32);
            this.btnRegist.TabIndex = 0;
            this.btnRegist.Values.Text = "注册课程";
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(210, 152);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(100, 32);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Values.Text = "继续试用";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // chapterListPanel
            // 
            this.chapterListPanel.SelectedIndexChanged += new System.EventHandler(this.tlChapterList_SelectedIndexChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).EndInit();
            this.panSubClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDirectForCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExamed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWarning)).EndInit();
            this.picWarning.ResumeLayout(false);
            this.kryptonPanel18.ResumeLayout(false);
            this.kryptonPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
