/*
 * A dialog for writing or editing the learner's note on one subject, with a list beneath showing
 * either the learner's own notes or, when online, other people's shared notes fetched five per
 * page. The constructor loads the list for the radio button that starts checked, which is chkMy.
 * Double-clicking one of the learner's own rows stores its id in _oldid and puts its text in the
 * box, so the next confirm modifies that note instead of adding a new one. After a save,
 * MyNoteText is read back and the dialog closes with OK. The paging links share _pageIndex and
 * _pageCount with LoadSubjectNoteListFromServer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.Utility;

namespace MellaZa.Subject
{
    public class frmWriteNote : MellaZa.Forms.BaseDialogForm
    {
        /// <summary>
        /// One helper instance serves saving, reading the note text back and loading the learner's
        /// own list.
        /// </summary>
        TALVITOR.BLLClient.CourseHelper dalCourse = new TALVITOR.BLLClient.CourseHelper();
        /// <summary>
        /// Empty until a save succeeds, then holds what GetSubjectMyNotetext returned, for the
        /// caller to read after DialogResult.OK.
        /// </summary>
        public string MyNoteText
        {
            get { return _noteText; }
        }

        int _subjectid = 0;
        /// <summary>
        /// Zero means the confirm button writes a new note; a positive id means it modifies that
        /// note.
        /// </summary>
        long _oldid = 0;
        string _noteText = "";
        /// <summary>
        /// Last page fetched successfully; _pageCount is refreshed only when page 1 loads.
        /// </summary>
        int _pageIndex = 0;
        int _pageCount = 0;

        /// <summary>
        /// type is 0 from the question's 我的笔记 button and 1 from its my:wlog link; both open on
        /// the learner's own notes.
        /// </summary>
        public frmWriteNote(int subjectId, int type)
        {
            // Must run before LoadSubjectNodeList, which reads chkMy, grid and the labels.
            InitializeComponent();
            _subjectid = subjectId;
            LoadSubjectNodeList();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // The trimmed text must be at least 10 characters; "  abc  " trims to 3 and is
            // rejected. The untrimmed text is what gets saved.
            if (string.IsNullOrEmpty(txtNoteText.Text.Trim()) || txtNoteText.Text.Trim().Length < 10)
            {
                AppFun.ShowErrorMessage("备注必须在10个字一下！", this.Text);
                return;
            }
            try
            {
                if (_oldid > 0)
                {
                    dalCourse.ModifySubjectNote(_oldid, txtNoteText.Text);
                }
                else
                {
                    dalCourse.WriteSubjectNote(_subjectid, txtNoteText.Text);
                }
                // Reached only if the save did not throw; on an exception the dialog stays open
                // and _noteText keeps its old value.
                _noteText = dalCourse.GetSubjectMyNotetext(_subjectid);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, this.Text);
            }
        }

        private void chkMy_CheckedChanged(object sender, EventArgs e)
        {
            // Skips reloading while the form is hidden, since the constructor already does the
            // first load.
            if (!this.Visible)
                return;
            LoadSubjectNodeList();
        }

        void LoadSubjectNodeList()
        {
            DataTable dt;
            if (chkMy.Checked == true)
            {
                lblTitle.Text = "我的题目解析";
                dt = dalCourse.LoadMySubjectNoteList(_subjectid);
                grid.DataSource = dt;
                this.lnkMovePre.Visible = false;
                this.lnkMoveNext.Visible = false;
            }
            else
            {
                // Empties the current table first, so the learner's own rows do not stay on screen
                // when offline or when the server fetch fails.
                if (grid.DataSource != null)
                    (grid.DataSource as DataTable).Clear();
                if (Program.IsOnline)
                {
                    this.lnkMovePre.Visible = true;
                    this.lnkMoveNext.Visible = true;
                    lblTitle.Text = "易错题目解析(其它人分享的解析)";
                    // Switching lists always starts at page 1, which also sets the page count.
                    LoadSubjectNoteListFromServer(1);
                }
                else
                {
                    lblTitle.Text = "您未登录系统，不可见其它人的备注信息";
                }
            }
        }

        void LoadSubjectNoteListFromServer(int pageIndex)
        {
            try
            {
                int pageCount = 0;
                DataTable dt ;
                TALVITOR.BLLClient.UserNoteRHelper bll = new TALVITOR.BLLClient.UserNoteRHelper();
                dt = bll.SearchUserNote(_subjectid, Program.MachineId, 5, pageIndex, out pageCount);

                // For example, with pageCount 3, page 2 enables both links and page 3 disables
                // only Next.
                if (pageIndex == 1)
                    _pageCount = pageCount;
                if (_pageCount > 1)
                {
                    lnkMovePre.Enabled = pageIndex > 1;
                    lnkMoveNext.Enabled = pageIndex < _pageCount;
                }
                else
                {
                    // With zero or one page, both links are hidden instead of disabled.
                    lnkMovePre.Visible = false;
                    lnkMoveNext.Visible = false;
                }
                grid.DataSource = dt;

                // Set only after a successful fetch, so a failed page change leaves the links
                // working from the previous page.
                _pageIndex = pageIndex;
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, "提示");
            }
        }

        private void lnkMovePre_LinkClicked(object sender, EventArgs e)
        {
            if (_pageIndex > 1)
                LoadSubjectNoteListFromServer(_pageIndex - 1);
        }

        private void lnkMoveNext_LinkClicked(object sender, EventArgs e)
        {
            if (_pageIndex < _pageCount)
                LoadSubjectNoteListFromServer(_pageIndex + 1);
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            // Only the learner's own notes can be loaded for editing; double-clicks on others'
            // rows do nothing.
            if (chkMy.Checked)
            {
                try
                {
                    if (grid.Rows.Count > 0)
                    {
                        // Reads the hidden id column, so the id never has to be shown in the grid.
                        _oldid = TypeConvert.ToLng(grid[id.Name, grid.CurrentRow.Index].Value);
                        txtNoteText.Text = TypeConvert.ToString(grid[cnotetext.Name, grid.CurrentRow.Index].Value);
                    }
                }
                catch (Exception ex)
                {
                    AppFun.ShowErrorMessage(ex.Message, "双击显示失败");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// chkMy.Checked is set before its CheckedChanged handler is attached, so building the form
        /// loads no list; btnClose closes with Cancel through its DialogResult alone.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkOther = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkMy = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.dchangedate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cnotetext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lnkMoveNext = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkMovePre = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.txtNoteText = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkOther
            // 
            this.chkOther.Location = new System.Drawing.Point(97, 155);
            this.chkOther.Name = "chkOther";
            this.chkOther.Size = new System.Drawing.Size(85, 20);
            this.chkOther.TabIndex = 14;
            this.chkOther.Values.Text = "易错题目解析(其它人分享的解析)";
            // 
            // chkMy
            // 
            this.chkMy.Checked = true;
            this.chkMy.Location = new System.Drawing.Point(19, 155);
            this.chkMy.Name = "chkMy";
            this.chkMy.Size = new System.Drawing.Size(72, 20);
            this.chkMy.TabIndex = 13;
            this.chkMy.Values.Text = "我的解析";
            this.chkMy.CheckedChanged += new System.EventHandler(this.chkMy_CheckedChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(8, 186);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.grid);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonPanel2);
            this.kryptonGroup1.Size = new System.Drawing.Size(363, 330);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroup1.StateCommon.Border.Width = 1;
            this.kryptonGroup1.TabIndex = 12;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid.ColumnHeadersHeight = 20;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dchangedate,
            this.cnotetext,
            this.id});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.Location = new System.Drawing.Point(0, 30);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 4;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.RowTemplate.Height = 27;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(361, 298);
            this.grid.StateCommon.Background.Color1 = System.Drawing.Color.Transparent;
            this.grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlRibbon;
            this.grid.StateCommon.DataCell.Content.Font = new System.Drawing.Font("宋体", 10F);
            this.grid.StateCommon.DataCell.Content.Padding = new System.Windows.Forms.Padding(0);
            this.grid.StateCommon.DataCell.Content.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.grid.StateCommon.DataCell.Content.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.grid.StateNormal.DataCell.Content.Color1 = System.Drawing.Color.Black;
            this.grid.StateSelected.DataCell.Back.Color1 = System.Drawing.Color.LightSeaGreen;
            this.grid.StateSelected.DataCell.Back.Color2 = System.Drawing.Color.LightSeaGreen;
            this.grid.StateSelected.DataCell.Content.Color1 = System.Drawing.Color.White;
            this.grid.TabIndex = 26;
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // dchangedate
            // 
            this.dchangedate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dchangedate.DataPropertyName = "dchangedate";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.dchangedate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dchangedate.HeaderText = "日期";
            this.dchangedate.Name = "dchangedate";
            this.dchangedate.ReadOnly = true;
            // 
            // cnotetext
            // 
            this.cnotetext.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cnotetext.DataPropertyName = "cnotetext";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cnotetext.DefaultCellStyle = dataGridViewCellStyle3;
            this.cnotetext.HeaderText = "解析";
            this.cnotetext.Name = "cnotetext";
            this.cnotetext.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lnkMoveNext);
            this.kryptonPanel2.Controls.Add(this.lblTitle);
            this.kryptonPanel2.Controls.Add(this.lnkMovePre);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(361, 30);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(239)))), ((int)(((byte)(253)))));
            this.kryptonPanel2.TabIndex = 7;
            // 
            // lnkMoveNext
            // 
            this.lnkMoveNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkMoveNext.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkMoveNext.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkMoveNext.LinkVisited = true;
            this.lnkMoveNext.Location = new System.Drawing.Point(301, 7);
            this.lnkMoveNext.Name = "lnkMoveNext";
            this.lnkMoveNext.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkMoveNext.Size = new System.Drawing.Size(42, 14);
            this.lnkMoveNext.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lnkMoveNext.TabIndex = 27;
            this.lnkMoveNext.Values.Text = "下一页";
            this.lnkMoveNext.Visible = false;
            this.lnkMoveNext.LinkClicked += new System.EventHandler(this.lnkMoveNext_LinkClicked);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(9, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(122, 18);
            this.lblTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lblTitle.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.StateCommon.ShortText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Values.Text = "我的题目解析";
            // 
            // lnkMovePre
            // 
            this.lnkMovePre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkMovePre.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkMovePre.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkMovePre.LinkVisited = true;
            this.lnkMovePre.Location = new System.Drawing.Point(255, 7);
            this.lnkMovePre.Name = "lnkMovePre";
            this.lnkMovePre.Size = new System.Drawing.Size(42, 14);
            this.lnkMovePre.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
            this.lnkMovePre.TabIndex = 26;
            this.lnkMovePre.Values.Text = "上一页";
            this.lnkMovePre.Visible = false;
            this.lnkMovePre.LinkClicked += new System.EventHandler(this.lnkMovePre_LinkClicked);
            // 
            // txtNoteText
            // 
            this.txtNoteText.Location = new System.Drawing.Point(9, 72);
            this.txtNoteText.Multiline = true;
            this.txtNoteText.Name = "txtNoteText";
            this.txtNoteText.Size = new System.Drawing.Size(362, 77);
            this.txtNoteText.StateCommon.Content.Font = new System.Drawing.Font("宋体", 9F);
            this.txtNoteText.TabIndex = 3;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(9, 48);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(233, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "请输入您对本题的解析：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(286, 152);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.Size = new System.Drawing.Size(79, 29);
            this.btnClose.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.TabIndex = 88;
            this.btnClose.Values.Text = "关闭";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(201, 152);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.Size = new System.Drawing.Size(79, 29);
            this.btnEnter.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 87;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // frmWriteNote
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(180)))));
            this.ClientSize = new System.Drawing.Size(379, 521);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.chkOther);
            this.Controls.Add(this.txtNoteText);
            this.Controls.Add(this.chkMy);
            this.Controls.Add(this.kryptonGroup1);
            this.Font = new System.Drawing.Font("宋体", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWriteNote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "题目解析";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtNoteText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkMoveNext;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lnkMovePre;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkOther;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton chkMy;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dchangedate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cnotetext;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnter;
    }
}
