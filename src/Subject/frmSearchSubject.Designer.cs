namespace MellaZa.Subject
{
    partial class frmSearchSubject
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchSubject));
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.grid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.ctitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcchaptername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csubjectname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.danswerdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isubjectid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ichapterid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cquestion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picSearchCourse = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtSearchChar = new System.Windows.Forms.TextBox();
            this.lblSearchCourse = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnShowAnswer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchCourse)).BeginInit();
            this.picSearchCourse.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroup1.Location = new System.Drawing.Point(9, 376);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Size = new System.Drawing.Size(654, 2);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonGroup1.TabIndex = 12;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.ColumnHeadersHeight = 40;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ctitle,
            this.gcchaptername,
            this.csubjectname,
            this.danswerdate,
            this.isubjectid,
            this.ichapterid,
            this.cquestion});
            this.grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.grid.Location = new System.Drawing.Point(15, 94);
            this.grid.Name = "grid";
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 35;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(645, 276);
            this.grid.StateCommon.Background.Color1 = System.Drawing.Color.Transparent;
            this.grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.grid.TabIndex = 32;
            this.grid.DoubleClick += new System.EventHandler(this.grid_DoubleClick);
            // 
            // picSearchCourse
            // 
            this.picSearchCourse.Controls.Add(this.txtSearchChar);
            this.picSearchCourse.Controls.Add(this.lblSearchCourse);
            this.picSearchCourse.Location = new System.Drawing.Point(24, 51);
            this.picSearchCourse.Name = "picSearchCourse";
            this.picSearchCourse.Size = new System.Drawing.Size(387, 27);
            this.picSearchCourse.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.picSearchCourse.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.picSearchCourse.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("picSearchCourse.StateCommon.Back.Image")));
            this.picSearchCourse.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.picSearchCourse.TabIndex = 34;
            // 
            // txtSearchChar
            // 
            this.txtSearchChar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSearchChar.ForeColor = System.Drawing.Color.LightGray;
            this.txtSearchChar.Location = new System.Drawing.Point(90, 5);
            this.txtSearchChar.Name = "txtSearchChar";
            this.txtSearchChar.Size = new System.Drawing.Size(234, 17);
            this.txtSearchChar.TabIndex = 33;
            this.txtSearchChar.Text = "请输入搜索关键字";
            this.txtSearchChar.Enter += new System.EventHandler(this.txtSearchChar_Enter);
            this.txtSearchChar.Leave += new System.EventHandler(this.txtSearchChar_Leave);
            // 
            // lblSearchCourse
            // 
            this.lblSearchCourse.AutoSize = false;
            this.lblSearchCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchCourse.Location = new System.Drawing.Point(324, 2);
            this.lblSearchCourse.Name = "lblSearchCourse";
            this.lblSearchCourse.Size = new System.Drawing.Size(61, 20);
            this.lblSearchCourse.TabIndex = 32;
            this.lblSearchCourse.Values.Text = "搜 索";
            this.lblSearchCourse.Click += new System.EventHandler(this.lblSearchCourse_Click);
            // 
            // ctitle
            // 
            this.ctitle.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ctitle.DataPropertyName = "ctitle";
            this.ctitle.HeaderText = "章节名";
            this.ctitle.Name = "ctitle";
            this.ctitle.ReadOnly = true;
            this.ctitle.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gcchaptername
            // 
            this.gcchaptername.DataPropertyName = "gcchaptername";
            this.gcchaptername.HeaderText = "章节分组名";
            this.gcchaptername.Name = "gcchaptername";
            this.gcchaptername.ReadOnly = true;
            this.gcchaptername.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcchaptername.Width = 200;
            // 
            // csubjectname
            // 
            this.csubjectname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.csubjectname.DataPropertyName = "csubjectname";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.csubjectname.DefaultCellStyle = dataGridViewCellStyle3;
            this.csubjectname.HeaderText = "题型";
            this.csubjectname.Name = "csubjectname";
            this.csubjectname.ReadOnly = true;
            this.csubjectname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.csubjectname.Width = 90;
            // 
            // danswerdate
            // 
            this.danswerdate.DataPropertyName = "danswerdate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd HH:mm";
            this.danswerdate.DefaultCellStyle = dataGridViewCellStyle4;
            this.danswerdate.HeaderText = "答题时间";
            this.danswerdate.Name = "danswerdate";
            this.danswerdate.ReadOnly = true;
            // 
            // isubjectid
            // 
            this.isubjectid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isubjectid.DataPropertyName = "isubjectid";
            this.isubjectid.HeaderText = "isubjectid";
            this.isubjectid.Name = "isubjectid";
            this.isubjectid.ReadOnly = true;
            this.isubjectid.Visible = false;
            this.isubjectid.Width = 5;
            // 
            // ichapterid
            // 
            this.ichapterid.DataPropertyName = "ichapterid";
            this.ichapterid.HeaderText = "ichapterid";
            this.ichapterid.Name = "ichapterid";
            this.ichapterid.ReadOnly = true;
            this.ichapterid.Visible = false;
            // 
            // cquestion
            // 
            this.cquestion.DataPropertyName = "cquestion";
            this.cquestion.HeaderText = "cquestion";
            this.cquestion.Name = "cquestion";
            this.cquestion.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(560, 387);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.Size = new System.Drawing.Size(101, 34);
            this.btnClose.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.TabIndex = 82;
            this.btnClose.Values.Text = "取 消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.Location = new System.Drawing.Point(450, 387);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnShowAnswer.Size = new System.Drawing.Size(101, 34);
            this.btnShowAnswer.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnShowAnswer.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnShowAnswer.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.StateCommon.Border.Rounding = 3;
            this.btnShowAnswer.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnShowAnswer.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnShowAnswer.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnShowAnswer.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnShowAnswer.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnShowAnswer.TabIndex = 81;
            this.btnShowAnswer.Values.Text = "确 定";
            this.btnShowAnswer.Click += new System.EventHandler(this.btnShowAnswer_Click);
            // 
            // frmSearchSubject
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 120, 180);
            this.ClientSize = new System.Drawing.Size(669, 432);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShowAnswer);
            this.Controls.Add(this.picSearchCourse);
            this.Controls.Add(this.kryptonGroup1);
            this.Controls.Add(this.grid);
            this.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchSubject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "题库搜索";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearchCourse)).EndInit();
            this.picSearchCourse.ResumeLayout(false);
            this.picSearchCourse.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView grid;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowAnswer;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel picSearchCourse;
        private System.Windows.Forms.TextBox txtSearchChar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSearchCourse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ctitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcchaptername;
        private System.Windows.Forms.DataGridViewTextBoxColumn csubjectname;
        private System.Windows.Forms.DataGridViewTextBoxColumn danswerdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn isubjectid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ichapterid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cquestion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
    }
}
