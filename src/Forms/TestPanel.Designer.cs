#region  

using TALVITOR.Entity;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using System;
using HtmlRenderer.Entities;
using HtmlRenderer.Utils;

#endregion

namespace MellaZa.Forms
{
    public partial class TestPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("相关科目");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("章节");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPanel));
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panSubjectList = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panChapter = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tlChapter = new CLTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge10 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge11 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lnkReDownload = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkSearchSubject = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge12 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lnkScreen = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkSubjectMode = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkReTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkShowAllAnswer = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkBack = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkFilterSubject = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkCompleteTest = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.picWarning = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnRegist = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnContinue = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cm = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.cmTest = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.cmExam = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.panSelectMode = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnExamMode = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnTestMode = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblCourseTitleForSelect = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.subjectShowPanel1 = new SubjectShowPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panChapter)).BeginInit();
            this.panChapter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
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
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panSubjectList);
            this.panLeft.Controls.Add(this.panChapter);
            this.panLeft.Controls.Add(this.kryptonBorderEdge6);
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(241, 536);
            this.panLeft.StateCommon.Color1 = System.Drawing.Color.White;
            this.panLeft.StateCommon.Color2 = System.Drawing.Color.White;
            this.panLeft.TabIndex = 5;
            // 
            // panSubjectList
            // 
            this.panSubjectList.AutoScroll = true;
            this.panSubjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSubjectList.Location = new System.Drawing.Point(0, 41);
            this.panSubjectList.Name = "panSubjectList";
            this.panSubjectList.Size = new System.Drawing.Size(240, 253);
            this.panSubjectList.StateCommon.Color1 = System.Drawing.Color.White;
            this.panSubjectList.StateCommon.Color2 = System.Drawing.Color.White;
            this.panSubjectList.TabIndex = 53;
            // 
            // panChapter
            // 
            this.panChapter.Controls.Add(this.tlChapter);
            this.panChapter.Controls.Add(this.kryptonBorderEdge8);
            this.panChapter.Controls.Add(this.panDistrict);
            this.panChapter.Controls.Add(this.kryptonPanel3);
            this.panChapter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panChapter.Location = new System.Drawing.Point(0, 294);
            this.panChapter.Name = "panChapter";
            this.panChapter.Size = new System.Drawing.Size(240, 242);
            this.panChapter.StateCommon.Color1 = System.Drawing.Color.White;
            this.panChapter.StateCommon.Color2 = System.Drawing.Color.White;
            this.panChapter.TabIndex = 28;
            this.panChapter.Visible = false;
            // 
            // tlChapter
            // 
            this.tlChapter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlChapter.DefaultImageIndex = -1;
            this.tlChapter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlChapter.FullRowSelect = true;
            this.tlChapter.HideSelection = false;
            this.tlChapter.ImageIndex = 0;
            this.tlChapter.ImageList = this.imageList1;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.Location = new System.Drawing.Point(0, 41);
            this.tlChapter.Name = "tlChapter";
            treeNode2.Name = "相关科目";
            treeNode2.Text = "相关科目";
            treeNode3.Name = "章节";
            treeNode3.Text = "章节";
            this.tlChapter.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            this.tlChapter.SelectedImageIndex = 0;
            this.tlChapter.Size = new System.Drawing.Size(239, 168);
            this.tlChapter.StateImageList = this.imageList1;
            this.tlChapter.TabIndex = 3;
            this.tlChapter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tlChapter_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(239, 41);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(1, 168);
            this.kryptonBorderEdge8.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // panDistrict
            // 
            this.panDistrict.Controls.Add(this.kryptonLabel1);
            this.panDistrict.Controls.Add(this.lblDistrict);
            this.panDistrict.Controls.Add(this.lnkChangeDistrict);
            this.panDistrict.Controls.Add(this.kryptonBorderEdge9);
            this.panDistrict.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panDistrict.Location = new System.Drawing.Point(0, 209);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panDistrict.Size = new System.Drawing.Size(240, 33);
            this.panDistrict.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateNormal.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.panDistrict.TabIndex = 27;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(20, 5);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(22, 22);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Image = global::MellaZa.Properties.Resources.location;
            this.kryptonLabel1.Values.Text = "";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(43, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 14;
            this.lblDistrict.Values.Text = "";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(151, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 15;
            this.lnkChangeDistrict.Values.Text = "";
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(240, 1);
            this.kryptonBorderEdge9.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge10);
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge11);
            this.kryptonPanel3.Controls.Add(this.lnkReDownload);
            this.kryptonPanel3.Controls.Add(this.lnkSearchSubject);
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge12);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.kryptonPanel3.Size = new System.Drawing.Size(240, 41);
            this.kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.kryptonPanel3.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.kryptonPanel3.TabIndex = 9;
            // 
            // kryptonBorderEdge10
            // 
            this.kryptonBorderEdge10.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge10.Location = new System.Drawing.Point(239, 1);
            this.kryptonBorderEdge10.Name = "kryptonBorderEdge10";
            this.kryptonBorderEdge10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge10.Size = new System.Drawing.Size(1, 39);
            this.kryptonBorderEdge10.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonBorderEdge11
            // 
            this.kryptonBorderEdge11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge11.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge11.Name = "kryptonBorderEdge11";
            this.kryptonBorderEdge11.Size = new System.Drawing.Size(240, 1);
            this.kryptonBorderEdge11.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // lnkReDownload
            // 
            this.lnkReDownload.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkReDownload.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkReDownload.LinkVisited = true;
            this.lnkReDownload.Location = new System.Drawing.Point(8, 10);
            this.lnkReDownload.Name = "lnkReDownload";
            this.lnkReDownload.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkReDownload.Size = new System.Drawing.Size(85, 24);
            this.lnkReDownload.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.lnkReDownload.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkReDownload.TabIndex = 31;
            this.lnkReDownload.Tag = "";
            this.lnkReDownload.Values.Image = global::MellaZa.Properties.Resources.reDownload;
            this.lnkReDownload.Values.Text = "";
            this.lnkReDownload.LinkClicked += new System.EventHandler(this.lnkReDownload_LinkClicked);
            this.lnkReDownload.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkReDownload.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkReDownload.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkReDownload.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkSearchSubject
            // 
            this.lnkSearchSubject.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkSearchSubject.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkSearchSubject.LinkVisited = true;
            this.lnkSearchSubject.Location = new System.Drawing.Point(105, 10);
            this.lnkSearchSubject.Name = "lnkSearchSubject";
            this.lnkSearchSubject.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkSearchSubject.Size = new System.Drawing.Size(85, 24);
            this.lnkSearchSubject.StateCommon.ShortText.Color1 = System.Drawing.Color.Blue;
            this.lnkSearchSubject.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkSearchSubject.TabIndex = 30;
            this.lnkSearchSubject.Tag = "";
            this.lnkSearchSubject.Values.Image = global::MellaZa.Properties.Resources.search;
            this.lnkSearchSubject.Values.Text = "";
            this.lnkSearchSubject.LinkClicked += new System.EventHandler(this.lnkSearchSubject_LinkClicked);
            this.lnkSearchSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkSearchSubject.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkSearchSubject.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkSearchSubject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // kryptonBorderEdge12
            // 
            this.kryptonBorderEdge12.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge12.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge12.Name = "kryptonBorderEdge12";
            this.kryptonBorderEdge12.Size = new System.Drawing.Size(240, 1);
            this.kryptonBorderEdge12.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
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
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.label3);
            this.panLeftTitle.Controls.Add(this.kryptonLabel5);
            this.panLeftTitle.Controls.Add(this.label2);
            this.panLeftTitle.Controls.Add(this.kryptonLabel4);
            this.panLeftTitle.Controls.Add(this.label1);
            this.panLeftTitle.Controls.Add(this.kryptonLabel2);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge5);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge4);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge1);
            this.panLeftTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panLeftTitle.Size = new System.Drawing.Size(241, 41);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(114, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 16);
            this.label3.TabIndex = 50;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(128, 14);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(35, 18);
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.kryptonLabel5.TabIndex = 49;
            this.kryptonLabel5.Values.Text = "";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
            this.label2.Location = new System.Drawing.Point(63, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 16);
            this.label2.TabIndex = 48;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(78, 14);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(35, 18);
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.kryptonLabel4.TabIndex = 47;
            this.kryptonLabel4.Values.Text = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 15);
            this.label1.TabIndex = 46;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(25, 14);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(35, 18);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.kryptonLabel2.TabIndex = 45;
            this.kryptonLabel2.Values.Text = "";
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
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(770, 1);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(770, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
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
            this.lnkScreen.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkScreen.TabIndex = 26;
            this.lnkScreen.Tag = "";
            this.lnkScreen.Values.Image = global::MellaZa.Properties.Resources.screen;
            this.lnkScreen.Values.Text = "";
            this.lnkScreen.LinkClicked += new System.EventHandler(this.lnkScreen_LinkClicked);
            this.lnkScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkScreen.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkScreen.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkZoomin.TabIndex = 25;
            this.lnkZoomin.Tag = "";
            this.lnkZoomin.Values.Image = global::MellaZa.Properties.Resources.zoomin;
            this.lnkZoomin.Values.Text = "";
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            this.lnkZoomin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomin.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomin.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkZoomout.TabIndex = 24;
            this.lnkZoomout.Tag = "";
            this.lnkZoomout.Values.Image = global::MellaZa.Properties.Resources.zoomout;
            this.lnkZoomout.Values.Text = "";
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            this.lnkZoomout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomout.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomout.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkPrint.TabIndex = 23;
            this.lnkPrint.Tag = "";
            this.lnkPrint.Values.Image = global::MellaZa.Properties.Resources.print;
            this.lnkPrint.Values.Text = "";
            this.lnkPrint.Visible = false;
            this.lnkPrint.LinkClicked += new System.EventHandler(this.lnkPrint_LinkClicked);
            this.lnkPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkPrint.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkPrint.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkSubjectMode.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkSubjectMode.TabIndex = 33;
            this.lnkSubjectMode.Tag = "";
            this.lnkSubjectMode.Values.Image = global::MellaZa.Properties.Resources.subjectMode;
            this.lnkSubjectMode.Values.Text = "";
            this.lnkSubjectMode.Click += new System.EventHandler(this.lnkSubjectMode_Click);
            this.lnkSubjectMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkSubjectMode.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkSubjectMode.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkSubjectMode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkReTest.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkReTest.TabIndex = 32;
            this.lnkReTest.Tag = "";
            this.lnkReTest.Values.Image = global::MellaZa.Properties.Resources.reTest;
            this.lnkReTest.Values.Text = "";
            this.lnkReTest.Click += new System.EventHandler(this.btnReTest_Click);
            this.lnkReTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkReTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkReTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkReTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkShowAllAnswer.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkShowAllAnswer.TabIndex = 31;
            this.lnkShowAllAnswer.Tag = "";
            this.lnkShowAllAnswer.Values.Image = global::MellaZa.Properties.Resources.showAllAnswer;
            this.lnkShowAllAnswer.Values.Text = "全部查看";
            this.lnkShowAllAnswer.Click += new System.EventHandler(this.lnkShowAllAnswer_Click);
            this.lnkShowAllAnswer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkShowAllAnswer.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkShowAllAnswer.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkShowAllAnswer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkBack.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F);
            this.lnkBack.TabIndex = 39;
            this.lnkBack.Tag = "";
            this.lnkBack.Values.Image = global::MellaZa.Properties.Resources.back;
            this.lnkBack.Values.Text = "";
            this.lnkBack.LinkClicked += new System.EventHandler(this.lnkBack_LinkClicked);
            this.lnkBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkBack.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkBack.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkFilterSubject.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkFilterSubject.TabIndex = 29;
            this.lnkFilterSubject.Tag = "";
            this.lnkFilterSubject.Values.Image = global::MellaZa.Properties.Resources.filter;
            this.lnkFilterSubject.Values.Text = "";
            this.lnkFilterSubject.Click += new System.EventHandler(this.btnFilterSubject_Click);
            this.lnkFilterSubject.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkFilterSubject.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkFilterSubject.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkFilterSubject.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.lnkCompleteTest.StateCommon.ShortText.Font = new System.Drawing.Font("", 10F);
            this.lnkCompleteTest.TabIndex = 30;
            this.lnkCompleteTest.Tag = "";
            this.lnkCompleteTest.Values.Image = global::MellaZa.Properties.Resources.completeTest;
            this.lnkCompleteTest.Values.Text = "";
            this.lnkCompleteTest.Click += new System.EventHandler(this.btnCompleteTest_Click);
            this.lnkCompleteTest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkCompleteTest.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkCompleteTest.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkCompleteTest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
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
            this.picWarning.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("picWarning.StateCommon.Image")));
            this.picWarning.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.TileFlipXY;
            this.picWarning.TabIndex = 32;
            this.picWarning.Visible = false;
            // 
            // btnRegist
            // 
            this.btnRegist.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnRegist.Location = new System.Drawing.Point(131, 157);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.btn_normal;
            this.btnRegist.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnRegist.Size = new System.Drawing.Size(117, 34);
            this.btnRegist.StateCommon.Back.Image = global::MellaZa.Properties.Resources.btn_normal;
            this.btnRegist.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnRegist.StateCommon.Border.Color1 = System.Drawing.Color.Silver;
            this.btnRegist.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnRegist.StateCommon.Border.Rounding = 3;
            this.btnRegist.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnRegist.StateCommon.Content.ShortText.Font = new System.Drawing.Font("", 12F);
            this.btnRegist.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnRegist.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnRegist.StatePressed.Back.Image = global::MellaZa.Properties.Resources.btn_pressed;
            this.btnRegist.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnRegist.StateTracking.Back.Image = global::MellaZa.Properties.Resources.btn_tracking;
            this.btnRegist.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnRegist.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnRegist.TabIndex = 67;
            this.btnRegist.Values.Text = "";
            this.btnRegist.Click += new System.EventHandler(this.lblRegist_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnContinue.Location = new System.Drawing.Point(131, 197);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.btn_normal;
            this.btnContinue.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnContinue.Size = new System.Drawing.Size(117, 34);
            this.btnContinue.StateCommon.Back.Image = global::MellaZa.Properties.Resources.btn_normal;
            this.btnContinue.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnContinue.StateCommon.Border.Color1 = System.Drawing.Color.Silver;
            this.btnContinue.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnContinue.StateCommon.Border.Rounding = 3;
            this.btnContinue.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnContinue.StateCommon.Content.ShortText.Font = new System.Drawing.Font("", 12F);
            this.btnContinue.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnContinue.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnContinue.StatePressed.Back.Image = global::MellaZa.Properties.Resources.btn_pressed;
            this.btnContinue.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnContinue.StateTracking.Back.Image = global::MellaZa.Properties.Resources.btn_tracking;
            this.btnContinue.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnContinue.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnContinue.TabIndex = 66;
            this.btnContinue.Values.Text = "";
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
            this.cmTest.Text = "练习模式";
            // 
            // cmExam
            // 
            this.cmExam.Text = "考试模式";
            this.cmExam.Click += new System.EventHandler(this.cmExam_Click);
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
            // btnExamMode
            // 
            this.btnExamMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExamMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExamMode.Location = new System.Drawing.Point(237, 78);
            this.btnExamMode.Name = "btnExamMode";
            this.btnExamMode.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnExamMode.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnExamMode.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedFull;
            this.btnExamMode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnExamMode.Size = new System.Drawing.Size(97, 29);
            this.btnExamMode.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnExamMode.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnExamMode.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedFull;
            this.btnExamMode.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnExamMode.StateCommon.Border.Rounding = 5;
            this.btnExamMode.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.btnExamMode.TabIndex = 33;
            this.btnExamMode.Values.Text = "考试模式";
            this.btnExamMode.Click += new System.EventHandler(this.picExamMode_Click);
            // 
            // btnTestMode
            // 
            this.btnTestMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnTestMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTestMode.Location = new System.Drawing.Point(100, 78);
            this.btnTestMode.Name = "btnTestMode";
            this.btnTestMode.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnTestMode.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnTestMode.OverrideDefault.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedFull;
            this.btnTestMode.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2007Blue;
            this.btnTestMode.Size = new System.Drawing.Size(97, 29);
            this.btnTestMode.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(160)))));
            this.btnTestMode.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(139)))), ((int)(((byte)(73)))));
            this.btnTestMode.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedFull;
            this.btnTestMode.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnTestMode.StateCommon.Border.Rounding = 5;
            this.btnTestMode.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnTestMode.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
            this.btnTestMode.TabIndex = 32;
            this.btnTestMode.Values.Text = "练习模式";
            this.btnTestMode.Click += new System.EventHandler(this.picTestMode_Click);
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
            this.lblCourseTitleForSelect.Values.Text = "";
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectShowPanel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 11F);
            this.subjectShowPanel1.Location = new System.Drawing.Point(241, 47);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(768, 489);
            this.subjectShowPanel1.SubjectShowTime = TALVITOR.Entity.SubjectShowTime.Immediate;
            this.subjectShowPanel1.TabIndex = 7;
            this.subjectShowPanel1.AfterCancelRememberSubject += new System.EventHandler(this.subjectShowPanel1_AfterCancelRememberSubject);
            this.subjectShowPanel1.AnswerChange += new System.EventHandler(this.subjectShowPanel1_AnswerChange);
            // 
            // TestPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picWarning);
            this.Controls.Add(this.panSelectMode);
            this.Controls.Add(this.subjectShowPanel1);
            this.Controls.Add(this.panSubClass);
            this.Controls.Add(this.panLeft);
            this.Name = "TestPanel";
            this.Size = new System.Drawing.Size(1011, 536);
            this.Load += new System.EventHandler(this.TestPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            this.panLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panChapter)).EndInit();
            this.panChapter.ResumeLayout(false);
            this.panChapter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            this.panDistrict.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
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


    }
}
