/*
 * Shows per-type exam results in a read-only grid inside a fixed dialog, and reports through
 * DialogResult whether the caller should go on to the answers. The constructor builds the designer
 * layout first, then rebinds the five columns to the result table's column names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MellaZa.Forms;
using MellaZa.Properties;
using ComponentFactory.Krypton.Toolkit;
namespace MellaZa.Subject
{
    public partial class frmCompleteSubject : BaseDialogForm
    {
        private IContainer components;
        private KryptonPanel kryptonPanel1;
        private KryptonLabel kryptonLabel2;
        private KryptonGroup kryptonGroup1;
        private KryptonDataGridView grid;
        private DataGridViewTextBoxColumn csubjecttype;
        private DataGridViewTextBoxColumn ifinishcount;
        private DataGridViewTextBoxColumn irightcount;
        private DataGridViewTextBoxColumn iwrongcount;
        private DataGridViewTextBoxColumn irightrate;
        private KryptonButton btnClose;
        private KryptonButton btnShowAnswer;

        public frmCompleteSubject(DataTable tblResult)
            : this(tblResult, false)
        {
        }

        /// <summary>
        /// tblResult is the per-type result table of SubjectShowPanel.BuildExamResultTable (title,
        /// totalcount, correctcount, wrongcount, percent). showAnswer shows the 预览试卷 button,
        /// which returns OK so the caller shows the answers; without it only 取消 closes the dialog.
        /// </summary>
        public frmCompleteSubject(DataTable tblResult, bool showAnswer)
        {
            InitializeComponent();
            // InitializeComponent binds each column to its own name, so these assignments must run
            // after it to point the columns at the result table's fields.
            this.csubjecttype.DataPropertyName = "title";
            this.ifinishcount.DataPropertyName = "totalcount";
            this.irightcount.DataPropertyName = "correctcount";
            this.iwrongcount.DataPropertyName = "wrongcount";
            this.irightrate.DataPropertyName = "percent";
            // Turned off so the grid shows only the five designed columns and adds none for other
            // columns in the table.
            this.grid.AutoGenerateColumns = false;
            this.grid.DataSource = tblResult;
            this.btnShowAnswer.Visible = showAnswer;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Any other text makes this button report OK like 预览试卷. With the designer text 取消, the
            // result stays the No set on btnClose.DialogResult.
            if (this.btnClose.Text != "取消")
            {
                this.DialogResult = DialogResult.OK;
            }
            base.Close();
        }
        private void btnShowAnswer_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            base.Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.btnClose = new KryptonButton();
            this.btnShowAnswer = new KryptonButton();
            this.grid = new KryptonDataGridView();
            this.csubjecttype = new DataGridViewTextBoxColumn();
            this.ifinishcount = new DataGridViewTextBoxColumn();
            this.irightcount = new DataGridViewTextBoxColumn();
            this.iwrongcount = new DataGridViewTextBoxColumn();
            this.irightrate = new DataGridViewTextBoxColumn();
            this.kryptonGroup1 = new KryptonGroup();
            this.kryptonLabel2 = new KryptonLabel();
            ((ISupportInitialize)this.kryptonPanel1).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)this.grid).BeginInit();
            ((ISupportInitialize)this.kryptonGroup1).BeginInit();
            ((ISupportInitialize)this.kryptonGroup1.Panel).BeginInit();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.kryptonPanel1.Controls.Add(this.btnClose);
            this.kryptonPanel1.Controls.Add(this.btnShowAnswer);
            this.kryptonPanel1.Controls.Add(this.grid);
            this.kryptonPanel1.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Location = new Point(1, 40);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(555, 272);
            this.kryptonPanel1.StateCommon.Color1 = Color.Transparent;
            this.kryptonPanel1.StateCommon.Color2 = Color.Transparent;
            this.kryptonPanel1.StateCommon.ColorStyle = PaletteColorStyle.GlassTrackingStump;
            this.kryptonPanel1.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.No;
            this.btnClose.Location = new Point(442, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.Size = new Size(103, 29);
            this.btnClose.StateCommon.Back.Image = Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new Font("Microsoft YaHei", 10f);
            this.btnClose.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.TabIndex = 78;
            this.btnClose.Values.Text = "取消";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.Location = new Point(332, 235);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.OverrideDefault.Back.Image = Resources.button_01;
            this.btnShowAnswer.OverrideDefault.Border.Color1 = Color.White;
            this.btnShowAnswer.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnShowAnswer.Size = new Size(103, 29);
            this.btnShowAnswer.StateCommon.Back.Image = Resources.button_01;
            this.btnShowAnswer.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnShowAnswer.StateCommon.Border.Color1 = Color.White;
            this.btnShowAnswer.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnShowAnswer.StateCommon.Border.Rounding = 3;
            this.btnShowAnswer.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnShowAnswer.StateCommon.Content.ShortText.Font = new Font("Microsoft YaHei", 10f);
            this.btnShowAnswer.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnShowAnswer.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnShowAnswer.StatePressed.Back.Image = Resources.button_01_active;
            this.btnShowAnswer.StatePressed.Border.Color1 = Color.White;
            this.btnShowAnswer.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnShowAnswer.StateTracking.Back.Image = Resources.button_01_hover;
            this.btnShowAnswer.StateTracking.Border.Color1 = Color.White;
            this.btnShowAnswer.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnShowAnswer.TabIndex = 77;
            this.btnShowAnswer.Values.Text = "预览试卷";
            this.btnShowAnswer.Click += new EventHandler(this.btnShowAnswer_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid.ColumnHeadersHeight = 40;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new DataGridViewColumn[]
            {
                this.csubjecttype,
                this.ifinishcount,
                this.irightcount,
                this.iwrongcount,
                this.irightrate
            });
            this.grid.GridStyles.Style = DataGridViewStyle.Sheet;
            this.grid.GridStyles.StyleBackground = PaletteBackStyle.PanelClient;
            this.grid.GridStyles.StyleColumn = GridStyle.Sheet;
            this.grid.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.grid.GridStyles.StyleRow = GridStyle.Sheet;
            this.grid.Location = new Point(9, 38);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 35;
            this.grid.ScrollBars = ScrollBars.None;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new Size(539, 185);
            this.grid.StateCommon.Background.Color1 = Color.Transparent;
            this.grid.StateCommon.BackStyle = PaletteBackStyle.PanelClient;
            this.grid.StateCommon.HeaderRow.Back.Color1 = Color.FromArgb(255, 224, 192);
            this.grid.TabIndex = 13;
            // 
            // csubjecttype
            // 
            this.csubjecttype.DataPropertyName = "csubjecttype";
            this.csubjecttype.HeaderText = "试卷类型";
            this.csubjecttype.Name = "csubjecttype";
            this.csubjecttype.ReadOnly = true;
            this.csubjecttype.Width = 150;
            // 
            // ifinishcount
            // 
            this.ifinishcount.DataPropertyName = "ifinishcount";
            this.ifinishcount.HeaderText = "完成个数";
            this.ifinishcount.Name = "ifinishcount";
            this.ifinishcount.ReadOnly = true;
            this.ifinishcount.Width = 80;
            // 
            // irightcount
            // 
            this.irightcount.DataPropertyName = "irightcount";
            this.irightcount.HeaderText = "正确个数";
            this.irightcount.Name = "irightcount";
            this.irightcount.ReadOnly = true;
            this.irightcount.Width = 80;
            // 
            // iwrongcount
            // 
            this.iwrongcount.DataPropertyName = "iwrongcount";
            this.iwrongcount.HeaderText = "错误个数";
            this.iwrongcount.Name = "iwrongcount";
            this.iwrongcount.ReadOnly = true;
            this.iwrongcount.Width = 80;
            // 
            // irightrate
            // 
            this.irightrate.DataPropertyName = "irightrate";
            this.irightrate.HeaderText = "正确率";
            this.irightrate.Name = "irightrate";
            this.irightrate.ReadOnly = true;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.kryptonGroup1.Location = new Point(3, 227);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Size = new Size(544, 2);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top;
            this.kryptonGroup1.TabIndex = 12;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(227, 9);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(111, 23);
            this.kryptonLabel2.StateCommon.ShortText.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "数据分析：";
            // 
            // frmCompleteSubject
            // 
            this.BackColor = Color.FromArgb(0, 120, 180);
            this.ClientSize = new Size(557, 315);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new Font("Arial", 11f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompleteSubject";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "试卷做题情况";
            ((ISupportInitialize)this.kryptonPanel1).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)this.grid).EndInit();
            ((ISupportInitialize)this.kryptonGroup1.Panel).EndInit();
            ((ISupportInitialize)this.kryptonGroup1).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
