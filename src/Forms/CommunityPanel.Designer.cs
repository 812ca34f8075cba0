using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace MellaZa.Forms
{
    partial class CommunityPanel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunityPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.subjectShowPanel1 = new MellaZa.Forms.SubjectShowPanel();
            this.pan0 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnStartTestSelected = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnCompleteTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnScreen = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnZoomin = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnZoomout = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnShowAllAnswer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnPrint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnStartTest = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnBack = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnRemoveItem = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblTotalCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClearAll = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tlChapter = new MellaZa.Forms.CLTreeView();
            this.panDistrictTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pan1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pan2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panTools = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panCollectDate = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rgCollectDate0 = new System.Windows.Forms.RadioButton();
            this.rgCollectDate3 = new System.Windows.Forms.RadioButton();
            this.rgCollectDate2 = new System.Windows.Forms.RadioButton();
            this.rgCollectDate1 = new System.Windows.Forms.RadioButton();
            this.rgCollectDate4 = new System.Windows.Forms.RadioButton();
            this.grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.chkSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.rbShowType1 = new System.Windows.Forms.RadioButton();
            this.rbShowType0 = new System.Windows.Forms.RadioButton();
            this.txtSubjectContext = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panSplit = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.bselected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ctext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcchaptername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csubjectname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dchangedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cstatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isubjectid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcchapterid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).BeginInit();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).BeginInit();
            this.panTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCollectDate)).BeginInit();
            this.panCollectDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectShowPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.subjectShowPanel1.Location = new System.Drawing.Point(0, 40);
            this.subjectShowPanel1.Margin = new System.Windows.Forms.Padding(7);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.ShowAnswer = false;
            this.subjectShowPanel1.SubjectShowTime = TALVITOR.Entity.SubjectShowTime.考生做题;
            this.subjectShowPanel1.Size = new System.Drawing.Size(918, 496);
            this.subjectShowPanel1.TabIndex = 1;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnStartTestSelected);
            this.kryptonPanel1.Controls.Add(this.btnCompleteTest);
            this.kryptonPanel1.Controls.Add(this.btnScreen);
            this.kryptonPanel1.Controls.Add(this.btnZoomin);
            this.kryptonPanel1.Controls.Add(this.btnZoomout);
            this.kryptonPanel1.Controls.Add(this.btnShowAllAnswer);
            this.kryptonPanel1.Controls.Add(this.btnPrint);
            this.kryptonPanel1.Controls.Add(this.btnStartTest);
            this.kryptonPanel1.Controls.Add(this.btnBack);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.btnRemoveItem);
            this.kryptonPanel1.Controls.Add(this.lblTotalCount);
            this.kryptonPanel1.Controls.Add(this.lnkChangeDistrict);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.btnClearAll);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(686, 39);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btnStartTestSelected
            // 
            this.btnStartTestSelected.Location = new System.Drawing.Point(237, 5);
            this.btnStartTestSelected.Name = "btnStartTestSelected";
            this.btnStartTestSelected.Size = new System.Drawing.Size(85, 29);
            this.btnStartTestSelected.TabIndex = 237;
            this.btnStartTestSelected.Values.Text = "开始练习所选";
            this.btnStartTestSelected.Click += new System.EventHandler(lnkStartTestSelected_Click);
            // 
            // btnCompleteTest
            // 
            this.btnCompleteTest.Location = new System.Drawing.Point(433, 5);
            this.btnCompleteTest.Name = "btnCompleteTest";
            this.btnCompleteTest.Size = new System.Drawing.Size(81, 29);
            this.btnCompleteTest.TabIndex = 211;
            this.btnCompleteTest.Values.Text = "完形填空";
            this.btnCompleteTest.Click += new System.EventHandler(btnCompleteTest_Click);
            // 
            // btnScreen
            // 
            this.btnScreen.Location = new System.Drawing.Point(846, 5);
            this.btnScreen.Name = "btnScreen";
            this.btnScreen.Size = new System.Drawing.Size(56, 29);
            this.btnScreen.TabIndex = 140;
            this.btnScreen.Values.Text = "筛选";
            this.btnScreen.Click += new System.EventHandler(lnkScreen_LinkClicked);
            // 
            // btnZoomin
            // 
            this.btnZoomin.Location = new System.Drawing.Point(625, 5);
            this.btnZoomin.Name = "btnZoomin";
            this.btnZoomin.Size = new System.Drawing.Size(40, 29);
            this.btnZoomin.TabIndex = 106;
            this.btnZoomin.Values.Text = "+";
            this.btnZoomin.Click += new System.EventHandler(lnkZoomin_LinkClicked);
            // 
            // btnZoomout
            // 
            this.btnZoomout.Location = new System.Drawing.Point(681, 5);
            this.btnZoomout.Name = "btnZoomout";
            this.btnZoomout.Size = new System.Drawing.Size(56, 29);
            this.btnZoomout.TabIndex = 106;
            this.btnZoomout.Values.Text = "-";
            this.btnZoomout.Click += new System.EventHandler(lnkZoomout_LinkClicked);
            // 
            // btnShowAllAnswer
            // 
            this.btnShowAllAnswer.Location = new System.Drawing.Point(592, 5);
            this.btnShowAllAnswer.Name = "btnShowAllAnswer";
            this.btnShowAllAnswer.Size = new System.Drawing.Size(81, 29);
            this.btnShowAllAnswer.TabIndex = 102;
            this.btnShowAllAnswer.Values.Text = "答案解析";
            this.btnShowAllAnswer.Click += new System.EventHandler(lnkShowAllAnswer_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(740, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(56, 29);
            this.btnPrint.TabIndex = 70;
            this.btnPrint.Values.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(btnFont_Click);
            // 
            // btnStartTest
            // 
            this.btnStartTest.Location = new System.Drawing.Point(55, 5);
            this.btnStartTest.Name = "btnStartTest";
            this.btnStartTest.Size = new System.Drawing.Size(85, 29);
            this.btnStartTest.TabIndex = 65;
            this.btnStartTest.Values.Text = "开始练习所有";
            this.btnStartTest.Click += new System.EventHandler(btnStartTest_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(5, 5);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(44, 29);
            this.btnBack.TabIndex = 253;
            this.btnBack.Values.Text = "返回";
            this.btnBack.Click += new System.EventHandler(btnBack_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(287, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel2.TabIndex = 127;
            this.kryptonLabel2.Values.Text = "题目总数量：      共0道";
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.Location = new System.Drawing.Point(355, 5);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(81, 29);
            this.btnRemoveItem.TabIndex = 511;
            this.btnRemoveItem.Values.Text = "删除所选";
            this.btnRemoveItem.Click += new System.EventHandler(btnRemoveItem_Click);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Location = new System.Drawing.Point(435, 11);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(39, 24);
            this.lblTotalCount.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold);
            this.lblTotalCount.StateCommon.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.lblTotalCount.TabIndex = 7;
            this.lblTotalCount.Values.Text = "0";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(11, 11);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.Size = new System.Drawing.Size(62, 20);
            this.lnkChangeDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(163)))), ((int)(((byte)(156)))));
            this.lnkChangeDistrict.StateCommon.ShortText.DrawFocusRectangle = false;
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lnkChangeDistrict.TabIndex = 0;
            this.lnkChangeDistrict.Values.Text = "kryptonLinkLabel1";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(lnkChangeDistrict_LinkClicked);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Values.Text = "";
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(265, 5);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(81, 29);
            this.btnClearAll.TabIndex = 606;
            this.btnClearAll.Values.Text = "清除所有";
            this.btnClearAll.Click += new System.EventHandler(btnClearAll_Click);
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Controls.Add(this.panDistrict);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(230, 536);
            this.panLeft.TabIndex = 1;
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.lblDistrict);
            this.panLeftTitle.Controls.Add(this.kryptonButton1);
            this.panLeftTitle.Controls.Add(this.lblLeftTitle);
            this.panLeftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.Size = new System.Drawing.Size(230, 38);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.panLeftTitle.TabIndex = 517;
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(74, 6);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(101, 20);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(163)))), ((int)(((byte)(156)))));
            this.lblDistrict.StateCommon.ShortText.DrawFocusRectangle = false;
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDistrict.TabIndex = 118;
            this.lblDistrict.Values.Text = "所有分类展区";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(81, 4);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(68, 29);
            this.kryptonButton1.TabIndex = 44;
            this.kryptonButton1.Values.Text = "修改课程";
            this.kryptonButton1.Click += new System.EventHandler(lnkChangeDistrict_LinkClicked);
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(9, 11);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(66, 18);
            this.lblLeftTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.lblLeftTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblLeftTitle.TabIndex = 127;
            this.lblLeftTitle.Values.Text = "当前课程：";
            // 
            // panDistrict
            // 
            this.panDistrict.Controls.Add(this.tlChapter);
            this.panDistrict.Controls.Add(this.panDistrictTitle);
            this.panDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panDistrict.Location = new System.Drawing.Point(0, 38);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.Size = new System.Drawing.Size(230, 498);
            this.panDistrict.TabIndex = 21;
            // 
            // tlChapter
            // 
            this.tlChapter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlChapter.ImageIndex = 0;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.ShowNodeToolTips = true;
            this.tlChapter.Size = new System.Drawing.Size(230, 464);
            this.tlChapter.TabIndex = 25;
            this.tlChapter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(tlChapter_AfterSelect);
            // 
            // panDistrictTitle
            // 
            this.panDistrictTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panDistrictTitle.Location = new System.Drawing.Point(0, 0);
            this.panDistrictTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panDistrictTitle.Name = "panDistrictTitle";
            this.panDistrictTitle.Size = new System.Drawing.Size(230, 34);
            this.panDistrictTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.panDistrictTitle.TabIndex = 13;
            this.panDistrictTitle.Values.Text = "所有题目汇总";
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.pan2);
            this.pan1.Controls.Add(this.kryptonPanel1);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan1.Location = new System.Drawing.Point(232, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(686, 536);
            this.pan1.TabIndex = 2;
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.subjectShowPanel1);
            this.pan2.Controls.Add(this.panTools);
            this.pan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan2.Location = new System.Drawing.Point(0, 0);
            this.pan2.Margin = new System.Windows.Forms.Padding(0);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(918, 536);
            this.pan2.TabIndex = 2;
            // 
            // panTools
            // 
            this.panTools.Controls.Add(this.kryptonButton3);
            this.panTools.Controls.Add(this.panCollectDate);
            this.panTools.Controls.Add(this.grid);
            this.panTools.Controls.Add(this.chkSelectAll);
            this.panTools.Controls.Add(this.rbShowType1);
            this.panTools.Controls.Add(this.rbShowType0);
            this.panTools.Controls.Add(this.txtSubjectContext);
            this.panTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTools.Location = new System.Drawing.Point(0, 0);
            this.panTools.Name = "panTools";
            this.panTools.Size = new System.Drawing.Size(918, 40);
            this.panTools.TabIndex = 26;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.Location = new System.Drawing.Point(812, 5);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(56, 29);
            this.kryptonButton3.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.kryptonButton3.TabIndex = 60;
            this.kryptonButton3.Values.Text = "复位";
            this.kryptonButton3.Click += new System.EventHandler(btnReTest_Click);
            // 
            // panCollectDate
            // 
            this.panCollectDate.Controls.Add(this.rgCollectDate0);
            this.panCollectDate.Controls.Add(this.rgCollectDate3);
            this.panCollectDate.Controls.Add(this.rgCollectDate2);
            this.panCollectDate.Controls.Add(this.rgCollectDate1);
            this.panCollectDate.Controls.Add(this.rgCollectDate4);
            this.panCollectDate.Dock = System.Windows.Forms.DockStyle.Right;
            this.panCollectDate.Location = new System.Drawing.Point(517, 11);
            this.panCollectDate.Name = "panCollectDate";
            this.panCollectDate.Size = new System.Drawing.Size(390, 21);
            this.panCollectDate.TabIndex = 111;
            // 
            // rgCollectDate0
            // 
            this.rgCollectDate0.AutoSize = true;
            this.rgCollectDate0.Checked = true;
            this.rgCollectDate0.Location = new System.Drawing.Point(38, 3);
            this.rgCollectDate0.Margin = new System.Windows.Forms.Padding(0);
            this.rgCollectDate0.Name = "rgCollectDate0";
            this.rgCollectDate0.Size = new System.Drawing.Size(47, 16);
            this.rgCollectDate0.TabIndex = 9;
            this.rgCollectDate0.TabStop = true;
            this.rgCollectDate0.Text = "全部";
            this.rgCollectDate0.UseVisualStyleBackColor = true;
            this.rgCollectDate0.CheckedChanged += new System.EventHandler(rbErrCount0_CheckedChanged);
            // 
            // rgCollectDate3
            // 
            this.rgCollectDate3.AutoSize = true;
            this.rgCollectDate3.Location = new System.Drawing.Point(173, 3);
            this.rgCollectDate3.Margin = new System.Windows.Forms.Padding(0);
            this.rgCollectDate3.Name = "rgCollectDate3";
            this.rgCollectDate3.Size = new System.Drawing.Size(41, 16);
            this.rgCollectDate3.TabIndex = 8;
            this.rgCollectDate3.TabStop = true;
            this.rgCollectDate3.Text = "本周";
            this.rgCollectDate3.UseVisualStyleBackColor = true;
            this.rgCollectDate3.CheckedChanged += new System.EventHandler(rbErrCount0_CheckedChanged);
            // 
            // rgCollectDate2
            // 
            this.rgCollectDate2.AutoSize = true;
            this.rgCollectDate2.Location = new System.Drawing.Point(132, 3);
            this.rgCollectDate2.Margin = new System.Windows.Forms.Padding(0);
            this.rgCollectDate2.Name = "rgCollectDate2";
            this.rgCollectDate2.Size = new System.Drawing.Size(41, 16);
            this.rgCollectDate2.TabIndex = 7;
            this.rgCollectDate2.TabStop = true;
            this.rgCollectDate2.Text = "本月";
            this.rgCollectDate2.UseVisualStyleBackColor = true;
            this.rgCollectDate2.CheckedChanged += new System.EventHandler(rbErrCount0_CheckedChanged);
            // 
            // rgCollectDate1
            // 
            this.rgCollectDate1.AutoSize = true;
            this.rgCollectDate1.Location = new System.Drawing.Point(86, 3);
            this.rgCollectDate1.Margin = new System.Windows.Forms.Padding(0);
            this.rgCollectDate1.Name = "rgCollectDate1";
            this.rgCollectDate1.Size = new System.Drawing.Size(47, 16);
            this.rgCollectDate1.TabIndex = 6;
            this.rgCollectDate1.TabStop = true;
            this.rgCollectDate1.Text = "昨天";
            this.rgCollectDate1.UseVisualStyleBackColor = true;
            this.rgCollectDate1.CheckedChanged += new System.EventHandler(rbErrCount0_CheckedChanged);
            // 
            // rgCollectDate4
            // 
            this.rgCollectDate4.AutoSize = true;
            this.rgCollectDate4.Location = new System.Drawing.Point(211, 3);
            this.rgCollectDate4.Margin = new System.Windows.Forms.Padding(0);
            this.rgCollectDate4.Name = "rgCollectDate4";
            this.rgCollectDate4.Size = new System.Drawing.Size(47, 16);
            this.rgCollectDate4.TabIndex = 5;
            this.rgCollectDate4.TabStop = true;
            this.rgCollectDate4.Text = "今天";
            this.rgCollectDate4.UseVisualStyleBackColor = true;
            this.rgCollectDate4.CheckedChanged += new System.EventHandler(rbErrCount0_CheckedChanged);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bselected,
            this.ctext,
            this.ctitle,
            this.gcchaptername,
            this.csubjectname,
            this.dchangedate,
            this.cstatus,
            this.isubjectid,
            this.gcchapterid});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Location = new System.Drawing.Point(3, 44);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersWidth = 40;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 31;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(680, 488);
            this.grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.grid.StateCommon.DataCell.Content.Padding = new System.Windows.Forms.Padding(-1, 0, 0, 0);
            this.grid.StateCommon.DataCell.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.grid.StateCommon.DataCell.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.grid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(103)))), ((int)(((byte)(164)))), ((int)(((byte)(244)))));
            this.grid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.grid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.grid.StateCommon.HeaderColumn.Content.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.grid.StateCommon.HeaderColumn.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.EllipsisCharacter;
            this.grid.StateCommon.HeaderColumn.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.grid.TabIndex = 21;
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            this.grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_RowEnter);
            this.grid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grid_RowPostPaint);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(46, 57);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(13, 13);
            this.chkSelectAll.TabIndex = 43;
            this.chkSelectAll.Values.Text = "";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // rbShowType1
            // 
            this.rbShowType1.AutoSize = true;
            this.rbShowType1.Location = new System.Drawing.Point(154, 20);
            this.rbShowType1.Margin = new System.Windows.Forms.Padding(0);
            this.rbShowType1.Name = "rbShowType1";
            this.rbShowType1.Size = new System.Drawing.Size(47, 16);
            this.rbShowType1.TabIndex = 6;
            this.rbShowType1.TabStop = true;
            this.rbShowType1.Text = "抄本";
            this.rbShowType1.UseVisualStyleBackColor = true;
            this.rbShowType1.CheckedChanged += new System.EventHandler(this.rbErrStatus0_CheckedChanged);
            // 
            // rbShowType0
            // 
            this.rbShowType0.AutoSize = true;
            this.rbShowType0.Checked = true;
            this.rbShowType0.Location = new System.Drawing.Point(154, 4);
            this.rbShowType0.Margin = new System.Windows.Forms.Padding(0);
            this.rbShowType0.Name = "rbShowType0";
            this.rbShowType0.Size = new System.Drawing.Size(47, 16);
            this.rbShowType0.TabIndex = 6;
            this.rbShowType0.TabStop = true;
            this.rbShowType0.Text = "原文";
            this.rbShowType0.UseVisualStyleBackColor = true;
            this.rbShowType0.CheckedChanged += new System.EventHandler(this.rbErrStatus0_CheckedChanged);
            // 
            // txtSubjectContext
            // 
            this.txtSubjectContext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubjectContext.AutoWordSelection = true;
            this.txtSubjectContext.Location = new System.Drawing.Point(410, 44);
            this.txtSubjectContext.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.txtSubjectContext.Name = "txtSubjectContext";
            this.txtSubjectContext.Size = new System.Drawing.Size(504, 488);
            this.txtSubjectContext.TabIndex = 33;
            this.txtSubjectContext.Text = "";
            this.txtSubjectContext.Visible = false;
            this.txtSubjectContext.WordWrap = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panSplit
            // 
            this.panSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSplit.Location = new System.Drawing.Point(230, 0);
            this.panSplit.Name = "panSplit";
            this.panSplit.Size = new System.Drawing.Size(2, 536);
            this.panSplit.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(78)))), ((int)(((byte)(128)))));
            this.panSplit.TabIndex = 21;
            // 
            // bselected
            // 
            this.bselected.DataPropertyName = "bselected";
            this.bselected.HeaderText = "";
            this.bselected.Name = "bselected";
            this.bselected.Width = 60;
            // 
            // ctext
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ctext.DataPropertyName = "ctext";
            this.ctext.DefaultCellStyle = dataGridViewCellStyle1;
            this.ctext.HeaderText = "题目预览";
            this.ctext.Name = "ctext";
            this.ctext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // ctitle
            // 
            this.ctitle.DataPropertyName = "ctitle";
            this.ctitle.HeaderText = "题干";
            this.ctitle.Name = "ctitle";
            this.ctitle.Visible = false;
            this.ctitle.Width = 200;
            // 
            // gcchaptername
            // 
            this.gcchaptername.DataPropertyName = "gcchaptername";
            this.gcchaptername.HeaderText = "分类章节";
            this.gcchaptername.Name = "gcchaptername";
            this.gcchaptername.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // csubjectname
            // 
            this.csubjectname.DataPropertyName = "csubjectname";
            this.csubjectname.HeaderText = "所属课程";
            this.csubjectname.Name = "csubjectname";
            this.csubjectname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            // 
            // dchangedate
            // 
            this.dchangedate.DataPropertyName = "dchangedate";
            this.dchangedate.HeaderText = "收藏时间";
            this.dchangedate.Name = "dchangedate";
            // 
            // cstatus
            // 
            this.cstatus.DataPropertyName = "cstatus";
            this.cstatus.HeaderText = "练习状态";
            this.cstatus.Name = "cstatus";
            // 
            // isubjectid
            // 
            this.isubjectid.DataPropertyName = "isubjectid";
            this.isubjectid.HeaderText = "题目编号";
            this.isubjectid.Name = "isubjectid";
            // 
            // gcchapterid
            // 
            this.gcchapterid.DataPropertyName = "gcchapterid";
            this.gcchapterid.HeaderText = "课程编号";
            this.gcchapterid.Name = "gcchapterid";
            // 
            // CommunityPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(81)))), ((int)(((byte)(133)))));
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.panSplit);
            this.Controls.Add(this.panLeft);
            this.Margin = new System.Windows.Forms.Padding(7);
            this.Name = "CommunityPanel";
            this.Size = new System.Drawing.Size(918, 536);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).EndInit();
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).EndInit();
            this.pan2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).EndInit();
            this.panTools.ResumeLayout(false);
            this.panTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCollectDate)).EndInit();
            this.panCollectDate.ResumeLayout(false);
            this.panCollectDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panSplit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel panDistrictTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pan1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pan2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panSplit;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeftTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLeftTitle;
        private SubjectShowPanel subjectShowPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkChangeDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox txtSubjectContext;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalCount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClearAll;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStartTestSelected;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnRemoveItem;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCompleteTest;
        private System.Windows.Forms.ImageList imageList1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnScreen;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnZoomin;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnZoomout;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowAllAnswer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnPrint;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStartTest;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBack;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panTools;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panCollectDate;
        private System.Windows.Forms.RadioButton rgCollectDate0;
        private System.Windows.Forms.RadioButton rgCollectDate3;
        private System.Windows.Forms.RadioButton rgCollectDate2;
        private System.Windows.Forms.RadioButton rgCollectDate1;
        private System.Windows.Forms.RadioButton rgCollectDate4;
        private System.Windows.Forms.RadioButton rbShowType0;
        private System.Windows.Forms.RadioButton rbShowType1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bselected;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctext;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcchaptername;
        private System.Windows.Forms.DataGridViewTextBoxColumn csubjectname;
        private System.Windows.Forms.DataGridViewTextBoxColumn dchangedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn isubjectid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcchapterid;
        private CLTreeView tlChapter;
    }
}
