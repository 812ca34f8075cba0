using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    partial class SimulationListPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimulationListPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel18 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.chapterListPanel = new MellaZa.Forms.ChapterListPanel();
            this.kryptonLinkEy01 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLine1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.pnlPaperList = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgvChapterPaperList = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colDoChapterPaper = new System.Windows.Forms.DataGridViewLinkColumn();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnChapterDoPaperBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnChapterDoPaper = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ckShowOtherType = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgvPaperList = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.colDoPaper = new System.Windows.Forms.DataGridViewLinkColumn();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnBrowsePaper = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDoPaper = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.ckShowAllType = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel18)).BeginInit();
            this.kryptonPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaperList)).BeginInit();
            this.pnlPaperList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
            this.kryptonPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChapterPaperList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(959, 601);
            this.kryptonPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel18);
            this.kryptonPanel2.Controls.Add(this.kryptonLinkEy01);
            this.kryptonPanel2.Controls.Add(this.kryptonLine1);
            this.kryptonPanel2.Controls.Add(this.pnlPaperList);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(959, 601);
            this.kryptonPanel2.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel2.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel2.TabIndex = 0;
            // 
            // kryptonPanel18
            // 
            this.kryptonPanel18.Controls.Add(this.chapterListPanel);
            this.kryptonPanel18.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel18.Name = "kryptonPanel18";
            this.kryptonPanel18.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel18.Size = new System.Drawing.Size(326, 556);
            this.kryptonPanel18.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel18.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel18.TabIndex = 7;
            // 
            // chapterListPanel
            // 
            this.chapterListPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chapterListPanel.CourseType = 0;
            this.chapterListPanel.Location = new System.Drawing.Point(0, 0);
            this.chapterListPanel.Name = "chapterListPanel";
            this.chapterListPanel.SelectedIndex = -1;
            this.chapterListPanel.Size = new System.Drawing.Size(327, 556);
            this.chapterListPanel.TabIndex = 0;
            // 
            // kryptonLinkEy01
            // 
            this.kryptonLinkEy01.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkEy01.Location = new System.Drawing.Point(331, 6);
            this.kryptonLinkEy01.Name = "kryptonLinkEy01";
            this.kryptonLinkEy01.Size = new System.Drawing.Size(92, 22);
            this.kryptonLinkEy01.StateNormal.ShortText.Color1 = System.Drawing.Color.Green;
            this.kryptonLinkEy01.StateNormal.ShortText.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.kryptonLinkEy01.Text = "试卷列表";
            this.kryptonLinkEy01.Values.Image = global::MellaZa.Properties.Resources.location;
            this.kryptonLinkEy01.Values.Text = "试卷列表";
            this.kryptonLinkEy01.LinkClicked += new System.EventHandler(this.kryptonLinkEy01_LinkClicked);
            // 
            // kryptonLine1
            // 
            this.kryptonLine1.Location = new System.Drawing.Point(335, 27);
            this.kryptonLine1.Name = "kryptonLine1";
            this.kryptonLine1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonLine1.Size = new System.Drawing.Size(1, 582);
            this.kryptonLine1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.kryptonLine1.TabIndex = 5;
            // 
            // pnlPaperList
            // 
            this.pnlPaperList.Controls.Add(this.kryptonPanel8);
            this.pnlPaperList.Controls.Add(this.kryptonPanel6);
            this.pnlPaperList.Location = new System.Drawing.Point(335, 24);
            this.pnlPaperList.Name = "pnlPaperList";
            this.pnlPaperList.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.pnlPaperList.Size = new System.Drawing.Size(0, 0);
            this.pnlPaperList.StateNormal.Color1 = System.Drawing.Color.White;
            this.pnlPaperList.StateNormal.Color2 = System.Drawing.Color.White;
            this.pnlPaperList.TabIndex = 4;
            // 
            // kryptonPanel8
            // 
            this.kryptonPanel8.Controls.Add(this.dgvChapterPaperList);
            this.kryptonPanel8.Controls.Add(this.kryptonPanel9);
            this.kryptonPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel8.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel8.Name = "kryptonPanel8";
            this.kryptonPanel8.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel8.Size = new System.Drawing.Size(0, 0);
            this.kryptonPanel8.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel8.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel8.TabIndex = 0;
            // 
            // dgvChapterPaperList
            // 
            this.dgvChapterPaperList.AllowUserToAddRows = false;
            this.dgvChapterPaperList.AllowUserToDeleteRows = false;
            this.dgvChapterPaperList.AllowUserToResizeRows = false;
            this.dgvChapterPaperList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChapterPaperList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvChapterPaperList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.PaleGreen;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChapterPaperList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChapterPaperList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDoChapterPaper});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChapterPaperList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvChapterPaperList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChapterPaperList.Location = new System.Drawing.Point(0, 39);
            this.dgvChapterPaperList.MultiSelect = false;
            this.dgvChapterPaperList.Name = "dgvChapterPaperList";
            this.dgvChapterPaperList.ReadOnly = true;
            this.dgvChapterPaperList.RowHeadersWidth = 20;
            this.dgvChapterPaperList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvChapterPaperList.RowTemplate.Height = 23;
            this.dgvChapterPaperList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChapterPaperList.Size = new System.Drawing.Size(0, 0);
            this.dgvChapterPaperList.StateNormal.DataCell.Content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvChapterPaperList.TabIndex = 0;
            this.dgvChapterPaperList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnChapterDoPaper_Click);
            this.dgvChapterPaperList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnChapterDoPaperBrowse_Click);
            // 
            // colDoChapterPaper
            // 
            this.colDoChapterPaper.Name = "colDoChapterPaper";
            this.colDoChapterPaper.ReadOnly = true;
            this.colDoChapterPaper.Text = "";
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.btnChapterDoPaperBrowse);
            this.kryptonPanel9.Controls.Add(this.btnChapterDoPaper);
            this.kryptonPanel9.Controls.Add(this.ckShowOtherType);
            this.kryptonPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel9.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel9.Size = new System.Drawing.Size(0, 39);
            this.kryptonPanel9.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel9.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel9.TabIndex = 0;
            // 
            // btnChapterDoPaperBrowse
            // 
            this.btnChapterDoPaperBrowse.Location = new System.Drawing.Point(146, 6);
            this.btnChapterDoPaperBrowse.Name = "btnChapterDoPaperBrowse";
            this.btnChapterDoPaperBrowse.Size = new System.Drawing.Size(63, 28);
            this.btnChapterDoPaperBrowse.TabIndex = 2;
            this.btnChapterDoPaperBrowse.Values.Text = "浏览";
            this.btnChapterDoPaperBrowse.Click += new System.EventHandler(this.btnChapterDoPaperBrowse_Click);
            // 
            // btnChapterDoPaper
            // 
            this.btnChapterDoPaper.Location = new System.Drawing.Point(78, 6);
            this.btnChapterDoPaper.Name = "btnChapterDoPaper";
            this.btnChapterDoPaper.Size = new System.Drawing.Size(62, 28);
            this.btnChapterDoPaper.TabIndex = 0;
            this.btnChapterDoPaper.Values.Text = "打开";
            this.btnChapterDoPaper.Click += new System.EventHandler(this.btnChapterDoPaper_Click);
            // 
            // ckShowOtherType
            // 
            this.ckShowOtherType.Location = new System.Drawing.Point(215, 9);
            this.ckShowOtherType.Name = "ckShowOtherType";
            this.ckShowOtherType.Size = new System.Drawing.Size(87, 25);
            this.ckShowOtherType.TabIndex = 1;
            this.ckShowOtherType.Values.Text = "显示全部";
            this.ckShowOtherType.CheckedChanged += new System.EventHandler(this.ckShowOtherType_CheckedChanged);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.dgvPaperList);
            this.kryptonPanel6.Controls.Add(this.kryptonPanel7);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel6.Size = new System.Drawing.Size(0, 0);
            this.kryptonPanel6.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel6.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel6.TabIndex = 0;
            // 
            // dgvPaperList
            // 
            this.dgvPaperList.AllowUserToAddRows = false;
            this.dgvPaperList.AllowUserToDeleteRows = false;
            this.dgvPaperList.AllowUserToResizeRows = false;
            this.dgvPaperList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPaperList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvPaperList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvPaperList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPaperList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDoPaper});
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvPaperList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPaperList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPaperList.Location = new System.Drawing.Point(0, 39);
            this.dgvPaperList.MultiSelect = false;
            this.dgvPaperList.Name = "dgvPaperList";
            this.dgvPaperList.ReadOnly = true;
            this.dgvPaperList.RowHeadersWidth = 20;
            this.dgvPaperList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPaperList.RowTemplate.Height = 23;
            this.dgvPaperList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaperList.Size = new System.Drawing.Size(0, 0);
            this.dgvPaperList.StateNormal.DataCell.Content.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvPaperList.TabIndex = 0;
            this.dgvPaperList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnDoPaperSimulation_Click);
            this.dgvPaperList.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.btnBrowsePaperSimulation_Click);
            // 
            // colDoPaper
            // 
            this.colDoPaper.Name = "colDoPaper";
            this.colDoPaper.ReadOnly = true;
            this.colDoPaper.Text = "";
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.btnBrowsePaper);
            this.kryptonPanel7.Controls.Add(this.btnDoPaper);
            this.kryptonPanel7.Controls.Add(this.ckShowAllType);
            this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel7.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel7.Size = new System.Drawing.Size(0, 39);
            this.kryptonPanel7.StateNormal.Color1 = System.Drawing.Color.White;
            this.kryptonPanel7.StateNormal.Color2 = System.Drawing.Color.White;
            this.kryptonPanel7.TabIndex = 0;
            // 
            // btnBrowsePaper
            // 
            this.btnBrowsePaper.Location = new System.Drawing.Point(146, 6);
            this.btnBrowsePaper.Name = "btnBrowsePaper";
            this.btnBrowsePaper.Size = new System.Drawing.Size(63, 28);
            this.btnBrowsePaper.TabIndex = 2;
            this.btnBrowsePaper.Values.Text = "浏览";
            this.btnBrowsePaper.Click += new System.EventHandler(this.btnBrowsePaperSimulation_Click);
            // 
            // btnDoPaper
            // 
            this.btnDoPaper.Location = new System.Drawing.Point(78, 6);
            this.btnDoPaper.Name = "btnDoPaper";
            this.btnDoPaper.Size = new System.Drawing.Size(62, 28);
            this.btnDoPaper.TabIndex = 0;
            this.btnDoPaper.Values.Text = "打开";
            this.btnDoPaper.Click += new System.EventHandler(this.btnDoPaperSimulation_Click);
            // 
            // ckShowAllType
            // 
            this.ckShowAllType.Location = new System.Drawing.Point(215, 8);
            this.ckShowAllType.Name = "ckShowAllType";
            this.ckShowAllType.Size = new System.Drawing.Size(87, 25);
            this.ckShowAllType.TabIndex = 1;
            this.ckShowAllType.Values.Text = "显示全部";
            this.ckShowAllType.CheckedChanged += new System.EventHandler(this.ckShowAllType_CheckedChanged);
            // 
            // SimulationListPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "SimulationListPanel";
            this.Size = new System.Drawing.Size(959, 601);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel18)).EndInit();
            this.kryptonPanel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPaperList)).EndInit();
            this.pnlPaperList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
            this.kryptonPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChapterPaperList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel18;
        private ChapterListPanel chapterListPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlPaperList;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel8;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvChapterPaperList;
        private DataGridViewLinkColumn colDoChapterPaper;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel9;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnChapterDoPaper;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ckShowOtherType;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView dgvPaperList;
        private DataGridViewLinkColumn colDoPaper;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDoPaper;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox ckShowAllType;
        private KryptonBorderEdge kryptonLine1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkEy01;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnChapterDoPaperBrowse;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBrowsePaper;
    }
}
