using System;
using System.Collections.Generic;

namespace MellaZa.Forms
{
    partial class SelectSubjectPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSubjectPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tlChapter = new CLTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge7 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.rbErrStatus1 = new System.Windows.Forms.RadioButton();
            this.rbErrStatus0 = new System.Windows.Forms.RadioButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panTools = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lnkScreen = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkReTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkShowAllAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkBack = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkCompleteTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pan1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.htmSubjectContext = new HtmlRenderer.HtmlLabel();
            this.chkSelectAll = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.bselected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ctitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcchaptername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csubjectname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danswerdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iwrong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isubjectid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcchapterid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnShowEbbinghaus = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkClearAll = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lnkStartTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkRemoveItem = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblTotalCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkStartTestSelected = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panError = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbErrCount3 = new System.Windows.Forms.RadioButton();
            this.rbErrCount2 = new System.Windows.Forms.RadioButton();
            this.rbErrCount1 = new System.Windows.Forms.RadioButton();
            this.rbErrCount0 = new System.Windows.Forms.RadioButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pan2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.subjectShowPanel1 = new MellaZa.Forms.SubjectShowPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).BeginInit();
            this.panTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panError)).BeginInit();
            this.panError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).BeginInit();
            this.pan2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.tlChapter);
            this.panLeft.Controls.Add(this.panDistrict);
            this.panLeft.Controls.Add(this.kryptonBorderEdge6);
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(234, 536);
            this.panLeft.TabIndex = 5;
            // 
            // tlChapter
            // 
            this.tlChapter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlChapter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlChapter.FullRowSelect = true;
            this.tlChapter.HideSelection = false;
            this.tlChapter.ImageIndex = 0;
            this.tlChapter.ImageList = this.imageList1;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.Location = new System.Drawing.Point(0, 41);
            this.tlChapter.Name = "tlChapter";
            this.tlChapter.SelectedImageIndex = 0;
            this.tlChapter.Size = new System.Drawing.Size(233, 462);
            this.tlChapter.StateImageList = this.imageList1;
            this.tlChapter.TabIndex = 35;
            this.tlChapter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tlChapter_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panDistrict
            // 
            this.panDistrict.Controls.Add(this.lblDistrictCaption);
            this.panDistrict.Controls.Add(this.lblDistrict);
            this.panDistrict.Controls.Add(this.lnkChangeDistrict);
            this.panDistrict.Controls.Add(this.kryptonBorderEdge7);
            this.panDistrict.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panDistrict.Location = new System.Drawing.Point(0, 503);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.Size = new System.Drawing.Size(233, 33);
            this.panDistrict.StateCommon.Color1 = System.Drawing.Color.FromArgb(249, 249, 249);
            this.panDistrict.StateCommon.Color2 = System.Drawing.Color.FromArgb(249, 249, 249);
            this.panDistrict.TabIndex = 29;
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(17, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(62, 175, 243);
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrictCaption.TabIndex = 16;
            this.lblDistrictCaption.Values.Text = "当前地域：";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(40, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(111, 122, 144);
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 17;
            this.lblDistrict.Values.Text = "湖南";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(148, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(111, 122, 144);
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 18;
            this.lnkChangeDistrict.Values.Text = "修改";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // kryptonBorderEdge7
            // 
            this.kryptonBorderEdge7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge7.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
            this.kryptonBorderEdge7.Size = new System.Drawing.Size(233, 1);
            this.kryptonBorderEdge7.StateCommon.Color1 = System.Drawing.Color.FromArgb(230, 230, 230);
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(233, 41);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(1, 495);
            this.kryptonBorderEdge6.StateCommon.Color1 = System.Drawing.Color.FromArgb(230, 230, 230);
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge5);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge4);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge1);
            this.panLeftTitle.Controls.Add(this.rbErrStatus1);
            this.panLeftTitle.Controls.Add(this.rbErrStatus0);
            this.panLeftTitle.Controls.Add(this.kryptonLabel1);
            this.panLeftTitle.Controls.Add(this.lblLeftTitle);
            this.panLeftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.Size = new System.Drawing.Size(234, 41);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(249, 249, 249);
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(249, 249, 249);
            this.panLeftTitle.TabIndex = 9;
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(233, 1);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 39);
            this.kryptonBorderEdge5.StateCommon.Color1 = System.Drawing.Color.FromArgb(230, 230, 230);
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(234, 1);
            this.kryptonBorderEdge4.StateCommon.Color1 = System.Drawing.Color.FromArgb(230, 230, 230);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(234, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // rbErrStatus1
            // 
            this.rbErrStatus1.AutoSize = true;
            this.rbErrStatus1.BackColor = System.Drawing.Color.Transparent;
            this.rbErrStatus1.Font = new System.Drawing.Font("宋体", 10F);
            this.rbErrStatus1.Location = new System.Drawing.Point(165, 9);
            this.rbErrStatus1.Name = "rbErrStatus1";
            this.rbErrStatus1.Size = new System.Drawing.Size(69, 24);
            this.rbErrStatus1.TabIndex = 44;
            this.rbErrStatus1.Text = "活题";
            this.rbErrStatus1.UseVisualStyleBackColor = false;
            this.rbErrStatus1.Visible = false;
            // 
            // rbErrStatus0
            // 
            this.rbErrStatus0.AutoSize = true;
            this.rbErrStatus0.BackColor = System.Drawing.Color.Transparent;
            this.rbErrStatus0.Checked = true;
            this.rbErrStatus0.Font = new System.Drawing.Font("宋体", 10F);
            this.rbErrStatus0.Location = new System.Drawing.Point(98, 9);
            this.rbErrStatus0.Name = "rbErrStatus0";
            this.rbErrStatus0.Size = new System.Drawing.Size(69, 24);
            this.rbErrStatus0.TabIndex = 43;
            this.rbErrStatus0.TabStop = true;
            this.rbErrStatus0.Text = "原题";
            this.rbErrStatus0.UseVisualStyleBackColor = false;
            this.rbErrStatus0.Visible = false;
            this.rbErrStatus0.CheckedChanged += new System.EventHandler(this.rbErrStatus0_CheckedChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 22);
            this.kryptonLabel1.StateNormal.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonLabel1.StateNormal.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonLabel1.TabIndex = 7;
            this.kryptonLabel1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel1.Values.Image")));
            this.kryptonLabel1.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLabel1.Values.Text = "";
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.Location = new System.Drawing.Point(30, 14);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(60, 18);
            this.lblLeftTitle.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeftTitle.TabIndex = 8;
            this.lblLeftTitle.Values.Text = "资源章节";
            // 
            // panTools
            // 
            this.panTools.Controls.Add(this.kryptonBorderEdge8);
            this.panTools.Controls.Add(this.kryptonBorderEdge9);
            this.panTools.Controls.Add(this.lnkScreen);
            this.panTools.Controls.Add(this.lnkZoomin);
            this.panTools.Controls.Add(this.lnkZoomout);
            this.panTools.Controls.Add(this.lnkPrint);
            this.panTools.Controls.Add(this.lnkReTest);
            this.panTools.Controls.Add(this.lnkShowAllAnswer);
            this.panTools.Controls.Add(this.lnkBack);
            this.panTools.Controls.Add(this.lnkCompleteTest);
            this.panTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTools.Location = new System.Drawing.Point(0, 0);
            this.panTools.Name = "panTools";
            this.panTools.Size = new System.Drawing.Size(684, 41);
            this.panTools.StateCommon.Color1 = System.Drawing.Color.FromArgb(237, 242, 246);
            this.panTools.StateCommon.Color2 = System.Drawing.Color.FromArgb(237, 242, 246);
            this.panTools.TabIndex = 6;
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(684, 1);
            this.kryptonBorderEdge8.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(684, 1);
            this.kryptonBorderEdge9.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // lnkScreen
            // 
            this.lnkScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkScreen.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkScreen.LinkVisited = true;
            this.lnkScreen.Location = new System.Drawing.Point(619, 6);
            this.lnkScreen.Name = "lnkScreen";
            this.lnkScreen.Size = new System.Drawing.Size(63, 30);
            this.lnkScreen.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkScreen.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkScreen.TabIndex = 45;
            this.lnkScreen.Values.Text = "全屏";
            this.lnkScreen.LinkClicked += new System.EventHandler(this.lnkScreen_LinkClicked);
            this.lnkScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkScreen.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkScreen.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkZoomin
            // 
            this.lnkZoomin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomin.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomin.LinkVisited = true;
            this.lnkZoomin.Location = new System.Drawing.Point(556, 6);
            this.lnkZoomin.Name = "lnkZoomin";
            this.lnkZoomin.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomin.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkZoomin.TabIndex = 44;
            this.lnkZoomin.Values.Text = "放大";
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            this.lnkZoomin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomin.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomin.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkZoomout
            // 
            this.lnkZoomout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomout.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomout.LinkVisited = true;
            this.lnkZoomout.Location = new System.Drawing.Point(493, 6);
            this.lnkZoomout.Name = "lnkZoomout";
            this.lnkZoomout.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkZoomout.TabIndex = 43;
            this.lnkZoomout.Values.Text = "缩小";
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            this.lnkZoomout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomout.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomout.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkPrint
            // 
            this.lnkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPrint.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkPrint.LinkVisited = true;
            this.lnkPrint.Location = new System.Drawing.Point(430, 6);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.Size = new System.Drawing.Size(63, 30);
            this.lnkPrint.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkPrint.TabIndex = 42;
            this.lnkPrint.Values.Text = "打印";
            this.lnkPrint.Visible = false;
            this.lnkPrint.LinkClicked += new System.EventHandler(this.lnkPrint_LinkClicked);
            this.lnkPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkPrint.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkPrint.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkReTest
            // 
            this.lnkReTest.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkReTest.LinkVisited = true;
            this.lnkReTest.Location = new System.Drawing.Point(241, 6);
            this.lnkReTest.Name = "lnkReTest";
            this.lnkReTest.Size = new System.Drawing.Size(63, 30);
            this.lnkReTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkReTest.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkReTest.TabIndex = 48;
            this.lnkReTest.Values.Text = "重做";
            this.lnkReTest.LinkClicked += new System.EventHandler(this.btnReTest_Click);
            this.lnkReTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkReTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkReTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkReTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkShowAllAnswer
            // 
            this.lnkShowAllAnswer.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkShowAllAnswer.LinkVisited = true;
            this.lnkShowAllAnswer.Location = new System.Drawing.Point(153, 6);
            this.lnkShowAllAnswer.Name = "lnkShowAllAnswer";
            this.lnkShowAllAnswer.Size = new System.Drawing.Size(91, 30);
            this.lnkShowAllAnswer.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkShowAllAnswer.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkShowAllAnswer.TabIndex = 47;
            this.lnkShowAllAnswer.Values.Text = "显示全部答案";
            this.lnkShowAllAnswer.LinkClicked += new System.EventHandler(this.lnkShowAllAnswer_Click);
            this.lnkShowAllAnswer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkShowAllAnswer.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkShowAllAnswer.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkShowAllAnswer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkBack
            // 
            this.lnkBack.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkBack.LinkVisited = true;
            this.lnkBack.Location = new System.Drawing.Point(3, 6);
            this.lnkBack.Name = "lnkBack";
            this.lnkBack.Size = new System.Drawing.Size(52, 30);
            this.lnkBack.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkBack.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F);
            this.lnkBack.TabIndex = 49;
            this.lnkBack.Values.Text = "返回";
            this.lnkBack.LinkClicked += new System.EventHandler(this.btnBack_Click);
            this.lnkBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkBack.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkBack.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkCompleteTest
            // 
            this.lnkCompleteTest.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkCompleteTest.LinkVisited = true;
            this.lnkCompleteTest.Location = new System.Drawing.Point(59, 6);
            this.lnkCompleteTest.Name = "lnkCompleteTest";
            this.lnkCompleteTest.Size = new System.Drawing.Size(91, 30);
            this.lnkCompleteTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkCompleteTest.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkCompleteTest.TabIndex = 46;
            this.lnkCompleteTest.Values.Text = "完成此卷";
            this.lnkCompleteTest.LinkClicked += new System.EventHandler(this.btnCompleteTest_Click);
            this.lnkCompleteTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkCompleteTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkCompleteTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkCompleteTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.htmSubjectContext);
            this.pan1.Controls.Add(this.chkSelectAll);
            this.pan1.Controls.Add(this.grid);
            this.pan1.Controls.Add(this.kryptonPanel1);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan1.Location = new System.Drawing.Point(234, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(684, 536);
            this.pan1.TabIndex = 8;
            // 
            // htmSubjectContext
            // 
            this.htmSubjectContext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.htmSubjectContext.AutoSize = false;
            this.htmSubjectContext.BackColor = System.Drawing.Color.White;
            this.htmSubjectContext.BaseStylesheet = null;
            this.htmSubjectContext.Location = new System.Drawing.Point(333, 364);
            this.htmSubjectContext.Name = "htmSubjectContext";
            this.htmSubjectContext.Size = new System.Drawing.Size(307, 139);
            this.htmSubjectContext.TabIndex = 34;
            this.htmSubjectContext.Visible = false;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = false;
            this.chkSelectAll.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.chkSelectAll.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkSelectAll.Location = new System.Drawing.Point(44, 54);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(13, 13);
            this.chkSelectAll.StateCommon.ShortText.Color1 = System.Drawing.Color.Transparent;
            this.chkSelectAll.TabIndex = 33;
            this.chkSelectAll.Values.Text = "";
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersHeight = 40;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bselected,
            this.ctitle,
            this.gcchaptername,
            this.csubjectname,
            this.danswerdate,
            this.iwrong,
            this.isubjectid,
            this.gcchapterid});
            this.grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.Location = new System.Drawing.Point(4, 41);
            this.grid.Name = "grid";
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid.RowTemplate.Height = 45;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(676, 491);
            this.grid.StateCommon.Background.Color1 = System.Drawing.Color.Transparent;
            this.grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(220, 224, 227);
            this.grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.grid.StateCommon.DataCell.Content.Color1 = System.Drawing.Color.FromArgb(125, 127, 130);
            this.grid.StateCommon.DataCell.Content.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(247, 252, 255);
            this.grid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(247, 252, 255);
            this.grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(220, 224, 227);
            this.grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.grid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.FromArgb(49, 142, 226);
            this.grid.StateCommon.HeaderColumn.Content.Color2 = System.Drawing.Color.FromArgb(49, 142, 226);
            this.grid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.grid.StateCommon.HeaderColumn.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.grid.StateCommon.HeaderRow.Back.Color1 = System.Drawing.Color.Transparent;
            this.grid.StateCommon.HeaderRow.Back.Color2 = System.Drawing.Color.Transparent;
            this.grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(220, 224, 227);
            this.grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.grid.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.grid.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.grid.TabIndex = 31;
            this.grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_RowEnter);
            this.grid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.grid_RowPostPaint);
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // bselected
            // 
            this.bselected.HeaderText = "选";
            this.bselected.Name = "bselected";
            this.bselected.Width = 60;
            // 
            // ctitle
            // 
            this.ctitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ctitle.DataPropertyName = "ctitle";
            this.ctitle.HeaderText = "资源标题";
            this.ctitle.Name = "ctitle";
            this.ctitle.ReadOnly = true;
            this.ctitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcchaptername
            // 
            this.gcchaptername.DataPropertyName = "gcchaptername";
            this.gcchaptername.HeaderText = "章";
            this.gcchaptername.Name = "gcchaptername";
            this.gcchaptername.ReadOnly = true;
            this.gcchaptername.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcchaptername.Width = 200;
            // 
            // csubjectname
            // 
            this.csubjectname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.csubjectname.DataPropertyName = "csubjectname";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.csubjectname.DefaultCellStyle = dataGridViewCellStyle1;
            this.csubjectname.HeaderText = "知识点(已选)";
            this.csubjectname.Name = "csubjectname";
            this.csubjectname.ReadOnly = true;
            this.csubjectname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.csubjectname.Width = 90;
            // 
            // danswerdate
            // 
            this.danswerdate.DataPropertyName = "danswerdate";
            this.danswerdate.DefaultCellStyle = dataGridViewCellStyle3;
            this.danswerdate.HeaderText = "最后做题时间";
            this.danswerdate.Name = "danswerdate";
            // 
            // iwrong
            // 
            this.iwrong.DataPropertyName = "iwrong";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.iwrong.DefaultCellStyle = dataGridViewCellStyle2;
            this.iwrong.HeaderText = "错误次数";
            this.iwrong.Name = "iwrong";
            this.iwrong.Visible = false;
            // 
            // isubjectid
            // 
            this.isubjectid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isubjectid.DataPropertyName = "isubjectid";
            this.isubjectid.HeaderText = "试题ID";
            this.isubjectid.Name = "isubjectid";
            this.isubjectid.ReadOnly = true;
            this.isubjectid.Visible = false;
            this.isubjectid.Width = 5;
            // 
            // gcchapterid
            // 
            this.gcchapterid.DataPropertyName = "gcchapterid";
            this.gcchapterid.HeaderText = "章";
            this.gcchapterid.Name = "gcchapterid";
            this.gcchapterid.ReadOnly = true;
            this.gcchapterid.Visible = false;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btnShowEbbinghaus);
            this.kryptonPanel1.Controls.Add(this.lnkClearAll);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel1.Controls.Add(this.lnkStartTest);
            this.kryptonPanel1.Controls.Add(this.lnkRemoveItem);
            this.kryptonPanel1.Controls.Add(this.lblTotalCount);
            this.kryptonPanel1.Controls.Add(this.lnkStartTestSelected);
            this.kryptonPanel1.Controls.Add(this.panError);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(684, 41);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.FromArgb(237, 242, 246);
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.FromArgb(237, 242, 246);
            this.kryptonPanel1.TabIndex = 7;
            // 
            // btnShowEbbinghaus
            // 
            this.btnShowEbbinghaus.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnShowEbbinghaus.LinkVisited = true;
            this.btnShowEbbinghaus.Location = new System.Drawing.Point(337, 6);
            this.btnShowEbbinghaus.Name = "btnShowEbbinghaus";
            this.btnShowEbbinghaus.Size = new System.Drawing.Size(105, 30);
            this.btnShowEbbinghaus.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.btnShowEbbinghaus.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnShowEbbinghaus.TabIndex = 57;
            this.btnShowEbbinghaus.Values.Text = "遗忘曲线图表";
            this.btnShowEbbinghaus.Visible = false;
            this.btnShowEbbinghaus.LinkClicked += new System.EventHandler(this.btnShowEbbinghaus_LinkClicked);
            this.btnShowEbbinghaus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.btnShowEbbinghaus.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.btnShowEbbinghaus.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.btnShowEbbinghaus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkClearAll
            // 
            this.lnkClearAll.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkClearAll.LinkVisited = true;
            this.lnkClearAll.Location = new System.Drawing.Point(251, 6);
            this.lnkClearAll.Name = "lnkClearAll";
            this.lnkClearAll.Size = new System.Drawing.Size(91, 30);
            this.lnkClearAll.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkClearAll.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkClearAll.TabIndex = 55;
            this.lnkClearAll.Values.Text = "全部清除";
            this.lnkClearAll.LinkClicked += new System.EventHandler(this.btnClearAll_Click);
            this.lnkClearAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkClearAll.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkClearAll.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkClearAll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(684, 1);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(684, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(180, 214, 241);
            // 
            // lnkStartTest
            // 
            this.lnkStartTest.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkStartTest.LinkVisited = true;
            this.lnkStartTest.Location = new System.Drawing.Point(3, 6);
            this.lnkStartTest.Name = "lnkStartTest";
            this.lnkStartTest.Size = new System.Drawing.Size(85, 30);
            this.lnkStartTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkStartTest.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F);
            this.lnkStartTest.TabIndex = 56;
            this.lnkStartTest.Values.Text = "开始做题";
            this.lnkStartTest.LinkClicked += new System.EventHandler(this.btnStartTest_Click);
            this.lnkStartTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkStartTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkStartTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkStartTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkRemoveItem
            // 
            this.lnkRemoveItem.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkRemoveItem.LinkVisited = true;
            this.lnkRemoveItem.Location = new System.Drawing.Point(168, 6);
            this.lnkRemoveItem.Name = "lnkRemoveItem";
            this.lnkRemoveItem.Size = new System.Drawing.Size(91, 30);
            this.lnkRemoveItem.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkRemoveItem.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkRemoveItem.TabIndex = 54;
            this.lnkRemoveItem.Values.Text = "移除试题";
            this.lnkRemoveItem.LinkClicked += new System.EventHandler(this.btnRemoveItem_Click);
            this.lnkRemoveItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkRemoveItem.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkRemoveItem.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkRemoveItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Location = new System.Drawing.Point(455, 11);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(36, 24);
            this.lblTotalCount.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(255, 119, 0);
            this.lblTotalCount.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.lblTotalCount.TabIndex = 20;
            this.lblTotalCount.Values.Text = "共？题";
            // 
            // lnkStartTestSelected
            // 
            this.lnkStartTestSelected.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkStartTestSelected.LinkVisited = true;
            this.lnkStartTestSelected.Location = new System.Drawing.Point(84, 6);
            this.lnkStartTestSelected.Name = "lnkStartTestSelected";
            this.lnkStartTestSelected.Size = new System.Drawing.Size(91, 30);
            this.lnkStartTestSelected.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.lnkStartTestSelected.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.lnkStartTestSelected.TabIndex = 53;
            this.lnkStartTestSelected.Values.Text = "单选做题";
            this.lnkStartTestSelected.LinkClicked += new System.EventHandler(this.lnkStartTestSelected_Click);
            this.lnkStartTestSelected.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkStartTestSelected.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkStartTestSelected.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkStartTestSelected.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // panError
            // 
            this.panError.Controls.Add(this.rbErrCount3);
            this.panError.Controls.Add(this.rbErrCount2);
            this.panError.Controls.Add(this.rbErrCount1);
            this.panError.Controls.Add(this.rbErrCount0);
            this.panError.Controls.Add(this.kryptonLabel3);
            this.panError.Location = new System.Drawing.Point(512, 7);
            this.panError.Name = "panError";
            this.panError.Size = new System.Drawing.Size(267, 30);
            this.panError.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.panError.TabIndex = 52;
            this.panError.Visible = false;
            // 
            // rbErrCount3
            // 
            this.rbErrCount3.AutoSize = true;
            this.rbErrCount3.BackColor = System.Drawing.Color.Transparent;
            this.rbErrCount3.Font = new System.Drawing.Font("宋体", 9F);
            this.rbErrCount3.ForeColor = System.Drawing.Color.FromArgb(63, 100, 127);
            this.rbErrCount3.Location = new System.Drawing.Point(204, 5);
            this.rbErrCount3.Name = "rbErrCount3";
            this.rbErrCount3.Size = new System.Drawing.Size(69, 21);
            this.rbErrCount3.TabIndex = 4;
            this.rbErrCount3.Text = "3+次(含3+)";
            this.rbErrCount3.UseVisualStyleBackColor = false;
            this.rbErrCount3.CheckedChanged += new System.EventHandler(this.rbErrCount0_CheckedChanged);
            // 
            // rbErrCount2
            // 
            this.rbErrCount2.AutoSize = true;
            this.rbErrCount2.BackColor = System.Drawing.Color.Transparent;
            this.rbErrCount2.Font = new System.Drawing.Font("宋体", 9F);
            this.rbErrCount2.ForeColor = System.Drawing.Color.FromArgb(63, 100, 127);
            this.rbErrCount2.Location = new System.Drawing.Point(161, 6);
            this.rbErrCount2.Name = "rbErrCount2";
            this.rbErrCount2.Size = new System.Drawing.Size(45, 21);
            this.rbErrCount2.TabIndex = 3;
            this.rbErrCount2.Text = "2+次";
            this.rbErrCount2.UseVisualStyleBackColor = false;
            this.rbErrCount2.CheckedChanged += new System.EventHandler(this.rbErrCount0_CheckedChanged);
            // 
            // rbErrCount1
            // 
            this.rbErrCount1.AutoSize = true;
            this.rbErrCount1.BackColor = System.Drawing.Color.Transparent;
            this.rbErrCount1.Font = new System.Drawing.Font("宋体", 9F);
            this.rbErrCount1.ForeColor = System.Drawing.Color.FromArgb(63, 100, 127);
            this.rbErrCount1.Location = new System.Drawing.Point(114, 5);
            this.rbErrCount1.Name = "rbErrCount1";
            this.rbErrCount1.Size = new System.Drawing.Size(45, 21);
            this.rbErrCount1.TabIndex = 2;
            this.rbErrCount1.Text = "1次";
            this.rbErrCount1.UseVisualStyleBackColor = false;
            this.rbErrCount1.CheckedChanged += new System.EventHandler(this.rbErrCount0_CheckedChanged);
            // 
            // rbErrCount0
            // 
            this.rbErrCount0.AutoSize = true;
            this.rbErrCount0.BackColor = System.Drawing.Color.Transparent;
            this.rbErrCount0.Checked = true;
            this.rbErrCount0.Font = new System.Drawing.Font("宋体", 9F);
            this.rbErrCount0.ForeColor = System.Drawing.Color.FromArgb(63, 100, 127);
            this.rbErrCount0.Location = new System.Drawing.Point(62, 5);
            this.rbErrCount0.Name = "rbErrCount0";
            this.rbErrCount0.Size = new System.Drawing.Size(50, 21);
            this.rbErrCount0.TabIndex = 0;
            this.rbErrCount0.TabStop = true;
            this.rbErrCount0.Text = "全部";
            this.rbErrCount0.UseVisualStyleBackColor = false;
            this.rbErrCount0.CheckedChanged += new System.EventHandler(this.rbErrCount0_CheckedChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(-1, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(63, 20);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F);
            this.kryptonLabel3.TabIndex = 1;
            this.kryptonLabel3.Values.Text = "显示";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(347, 10);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(121, 22);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.kryptonLabel2.TabIndex = 19;
            this.kryptonLabel2.Values.Text = "选(做)题时间：";
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.subjectShowPanel1);
            this.pan2.Controls.Add(this.panTools);
            this.pan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan2.Location = new System.Drawing.Point(234, 0);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(684, 536);
            this.pan2.TabIndex = 9;
            this.pan2.Visible = false;
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectShowPanel1.Font = new System.Drawing.Font("宋体", 11F);
            this.subjectShowPanel1.Location = new System.Drawing.Point(0, 41);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(684, 495);
            this.subjectShowPanel1.SubjectShowTime = TALVITOR.Entity.SubjectShowTime.OneMin;
            this.subjectShowPanel1.TabIndex = 7;
            // 
            // SelectSubjectPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.pan2);
            this.Controls.Add(this.panLeft);
            this.Name = "SelectSubjectPanel";
            this.Size = new System.Drawing.Size(918, 536);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            this.panLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            this.panDistrict.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            this.panLeftTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).EndInit();
            this.panTools.ResumeLayout(false);
            this.panTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).EndInit();
            this.pan1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panError)).EndInit();
            this.panError.ResumeLayout(false);
            this.panError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).EndInit();
            this.pan2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeft;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pan2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panTools;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pan1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeftTitle;
        private System.Windows.Forms.ImageList imageList1;
        private CLTreeView tlChapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panError;
        private System.Windows.Forms.RadioButton rbErrCount2;
        private System.Windows.Forms.RadioButton rbErrCount1;
        private System.Windows.Forms.RadioButton rbErrCount3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.RadioButton rbErrCount0;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkBack;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkReTest;
     
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkZoomout;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkZoomin;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkShowAllAnswer;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkRemoveItem;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkClearAll;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkCompleteTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkScreen;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkPrint;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkStartTest;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkStartTestSelected;
        private System.Windows.Forms.RadioButton rbErrStatus0;
        private System.Windows.Forms.RadioButton rbErrStatus1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLeftTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalCount;
        private MellaZa.Forms.SubjectShowPanel subjectShowPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcchapterid;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcchaptername;
        private System.Windows.Forms.DataGridViewTextBoxColumn csubjectname;
        private System.Windows.Forms.DataGridViewTextBoxColumn danswerdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn iwrong;
        private System.Windows.Forms.DataGridViewTextBoxColumn isubjectid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn bselected;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge7;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge9;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkSelectAll;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel btnShowEbbinghaus;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panDistrict;
        private HtmlRenderer.HtmlLabel htmSubjectContext;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkChangeDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblDistrictCaption;
    }
}
