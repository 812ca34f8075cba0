/*
 * Shows subjects one page at a time. InitSubjects loads a table of subject ids for a filter and
 * hands it to InitPages, which works out the page count and fills the page selector. MoveToPage
 * then adds one page's rows to the embedded subjectList. The First, Previous, Next, Last and GO
 * controls all go through MoveToPage, so paging does nothing until InitSubjects has filled
 * tblList.
 */
using System;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.DAL;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public class SubjectPanel : System.Windows.Forms.UserControl
    {
        CourseHelper dalHelper;
        DataTable tblList;
        int _pageSize = 10;
        int _pageIndex;
        int _pageCount;
        private KryptonPanel panPageNavigate;
        public SubjectList subjectList;
        private KryptonComboBox cmbPage;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btnGO;
        private KryptonButton btnMoveLast;
        private KryptonButton btnMoveNext;
        private KryptonButton btnMovePre;
        private KryptonButton btnMoveFirst;
        private KryptonLabel lblPageCount;

        [System.ComponentModel.DefaultValue(10)]
        public int PageSize
        {
            get { return _pageSize; }
            // Changing the size re-pages from the first page. Before InitSubjects has run, tblList
            // is null, so this only resets the page count and hides navigation.
            set { _pageSize = value; InitPages(); }
        }

        public SubjectPanel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panPageNavigate = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cmbPage = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPageCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.subjectList = new SubjectList();
            this.btnGO = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveLast = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMovePre = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveFirst = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panPageNavigate)).BeginInit();
            this.panPageNavigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // panPageNavigate
            // 
            this.panPageNavigate.Controls.Add(this.btnGO);
            this.panPageNavigate.Controls.Add(this.btnMoveLast);
            this.panPageNavigate.Controls.Add(this.btnMoveNext);
            this.panPageNavigate.Controls.Add(this.btnMovePre);
            this.panPageNavigate.Controls.Add(this.btnMoveFirst);
            this.panPageNavigate.Controls.Add(this.cmbPage);
            this.panPageNavigate.Controls.Add(this.kryptonLabel1);
            this.panPageNavigate.Controls.Add(this.lblPageCount);
            this.panPageNavigate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPageNavigate.Location = new System.Drawing.Point(0, 365);
            this.panPageNavigate.Name = "panPageNavigate";
            this.panPageNavigate.Size = new System.Drawing.Size(396, 39);
            this.panPageNavigate.StateCommon.Color1 = System.Drawing.Color.White;
            this.panPageNavigate.StateCommon.Color2 = System.Drawing.Color.White;
            this.panPageNavigate.TabIndex = 0;
            // 
            // cmbPage
            // 
            this.cmbPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPage.DropDownWidth = 46;
            this.cmbPage.Location = new System.Drawing.Point(255, 8);
            this.cmbPage.Name = "cmbPage";
            this.cmbPage.Size = new System.Drawing.Size(46, 21);
            this.cmbPage.TabIndex = 5;
            this.cmbPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPage_KeyPress);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Location = new System.Drawing.Point(211, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 20);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "跳转到";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageCount.AutoSize = false;
            this.lblPageCount.Location = new System.Drawing.Point(298, 9);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(65, 20);
            this.lblPageCount.TabIndex = 6;
            this.lblPageCount.Values.Text = "共1页";
            // 
            // subjectList
            // 
            this.subjectList.AutoScroll = true;
            this.subjectList.dalCourseHelper = null;
            this.subjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectList.Location = new System.Drawing.Point(0, 0);
            this.subjectList.Name = "subjectList";
            this.subjectList.Size = new System.Drawing.Size(396, 365);
            this.subjectList.StateCommon.Color1 = System.Drawing.Color.White;
            this.subjectList.StateCommon.Color2 = System.Drawing.Color.White;
            this.subjectList.TabIndex = 1;
            // 
            // btnGO
            // 
            this.btnGO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGO.Location = new System.Drawing.Point(357, 7);
            this.btnGO.Name = "btnGO";
            this.btnGO.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnGO.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnGO.Size = new System.Drawing.Size(36, 25);
            this.btnGO.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnGO.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnGO.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)27;
            this.btnGO.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(159, 197, 218);
            this.btnGO.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnGO.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnGO.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(59, 105, 139);
            this.btnGO.TabIndex = 12;
            this.btnGO.Values.Text = "GO";
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveLast.Location = new System.Drawing.Point(156, 7);
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveLast.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveLast.Size = new System.Drawing.Size(52, 25);
            this.btnMoveLast.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveLast.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveLast.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)27;
            this.btnMoveLast.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(159, 197, 218);
            this.btnMoveLast.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnMoveLast.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveLast.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(59, 105, 139);
            this.btnMoveLast.TabIndex = 11;
            this.btnMoveLast.Values.Text = "尾页";
            this.btnMoveLast.Click += new System.EventHandler(this.btnMoveLast_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveNext.Location = new System.Drawing.Point(103, 7);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveNext.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveNext.Size = new System.Drawing.Size(52, 25);
            this.btnMoveNext.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveNext.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveNext.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)27;
            this.btnMoveNext.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(159, 197, 218);
            this.btnMoveNext.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnMoveNext.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveNext.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(59, 105, 139);
            this.btnMoveNext.TabIndex = 10;
            this.btnMoveNext.Values.Text = "下一页";
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMovePre
            // 
            this.btnMovePre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMovePre.Location = new System.Drawing.Point(50, 7);
            this.btnMovePre.Name = "btnMovePre";
            this.btnMovePre.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMovePre.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMovePre.Size = new System.Drawing.Size(52, 25);
            this.btnMovePre.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMovePre.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMovePre.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)27;
            this.btnMovePre.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(159, 197, 218);
            this.btnMovePre.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnMovePre.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMovePre.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(59, 105, 139);
            this.btnMovePre.TabIndex = 9;
            this.btnMovePre.Values.Text = "上一页";
            this.btnMovePre.Click += new System.EventHandler(this.btnMovePre_Click);
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoveFirst.Location = new System.Drawing.Point(2, 7);
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveFirst.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveFirst.Size = new System.Drawing.Size(47, 25);
            this.btnMoveFirst.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(203, 231, 253);
            this.btnMoveFirst.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(201, 231, 255);
            this.btnMoveFirst.StateCommon.Back.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)27;
            this.btnMoveFirst.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(159, 197, 218);
            this.btnMoveFirst.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnMoveFirst.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveFirst.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(59, 105, 139);
            this.btnMoveFirst.TabIndex = 8;
            this.btnMoveFirst.Values.Text = "首页";
            this.btnMoveFirst.Click += new System.EventHandler(this.btnMoveFirst_Click);
            // 
            // SubjectPanel
            // 
            this.Controls.Add(this.subjectList);
            this.Controls.Add(this.panPageNavigate);
            this.Name = "SubjectPanel";
            this.Size = new System.Drawing.Size(396, 404);
            ((System.ComponentModel.ISupportInitialize)(this.panPageNavigate)).EndInit();
            this.panPageNavigate.ResumeLayout(false);
            this.panPageNavigate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectList)).EndInit();
            this.ResumeLayout(false);
        }

        public void InitSubjects(string filterSql)
        {
            if (dalHelper == null)
                dalHelper = new CourseHelper();
            tblList = dalHelper.LoadSubjectIdList(filterSql);
            // The added myanswer column is read back for each row when its page is loaded into an
            // item.
            tblList.Columns.Add("myanswer", typeof(string));
            if (tblList.Rows.Count > _pageSize)
                this.panPageNavigate.Visible = true;
            else
                panPageNavigate.Visible = false;
            InitPages();
        }

        public void InitSubjects(int chapterId)
        {
            // For example, chapterId 5 gives the filter "Chapter_id=5".
            string filterSql = "Chapter_id=" + chapterId.ToString();
            InitSubjects(filterSql);
        }

        private void InitPages()
        {
            int t;
            _pageIndex = 0;
            // A size of zero or less, or a row count of one page or fewer, shows everything as a
            // single page with navigation hidden. In this case cmbPage and lblPageCount keep their
            // previous contents.
            if (tblList == null || _pageSize <= 0 || tblList.Rows.Count <= _pageSize)
            {
                _pageCount = 1;
                panPageNavigate.Visible = false;
                if (tblList != null)
                    MoveToPage(_pageIndex);
                return;
            }
            else
            {
                t = tblList.Rows.Count;
                // Ceiling division: 23 rows at size 10 give 2 + 1 = 3 pages, while 20 rows give
                // exactly 2.
                _pageCount = t / (_pageSize) + (t % _pageSize == 0 ? 0 : 1);
            }
            cmbPage.Items.Clear();
            for (int i = 1; i <= _pageCount; i++)
            {
                cmbPage.Items.Add(i.ToString());
            }

            MoveToPage(_pageIndex);
            lblPageCount.Text = "共" + _pageCount.ToString() + "页";
        }

        /// <summary>
        /// 载入第startindex到endindex行的试题
        /// </summary>
        private void LoadCurPageSubjuectList(int startindex, int endindex)
        {
            // Whether the finally block closes the connection depends on the value Open returns
            // here.
            bool isopened = dalHelper.Connect.Open();
            try
            {
                for (int i = startindex; i <= endindex; i++)
                {
                    // The absolute row index i is passed with the id, not the position within the
                    // page.
                    SubjectShowItem myItem = subjectList.AddSubjectItem(TypeConvert.ToInt(tblList.Rows[i]["subject_id"]), i);
                    myItem.MyAnswer = TypeConvert.ToString(tblList.Rows[i]["myanswer"]);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                if (isopened)
                    dalHelper.Connect.Close();
            }
        }

        private void MoveToPage(int pageIndex)
        {
            // Out-of-range indexes return with nothing changed, so the current page and button
            // states stay as they were.
            if (pageIndex < 0 || pageIndex >= _pageCount)
                return;
            try
            {
                int startIndex = 0;
                int endIndex = 0;

                if (_pageSize != 0)
                {
                    startIndex = pageIndex * _pageSize;
                    // For example, page index 2 at size 10 with 23 rows gives start 20 and end
                    // min(29, 22) = 22.
                    endIndex = Math.Min(pageIndex * _pageSize + _pageSize - 1, tblList.Rows.Count - 1);
                }
                else
                {
                    // This branch is reached from InitPages when the size is zero, and then the
                    // single page spans every row.
                    startIndex = 0;
                    endIndex = tblList.Rows.Count - 1;
                }
                LoadCurPageSubjuectList(startIndex, endIndex);
                btnMoveFirst.Enabled = pageIndex != 0;
                btnMovePre.Enabled = pageIndex != 0;
                btnMoveNext.Enabled = pageIndex != (_pageCount - 1);
                btnMoveLast.Enabled = pageIndex != (_pageCount - 1);
                // This is stored only after loading succeeds. If loading throws, the previous
                // index remains and the message goes to AppFun.ShowErrorMessage.
                _pageIndex = pageIndex;
            }
            catch (Exception exp)
            {
                AppFun.ShowErrorMessage(exp.Message, AppFun.ERROR_INFO);
            }
        }

        private void btnMoveFirst_Click(object sender, EventArgs e)
        {
            MoveToPage(0);
        }

        private void btnMovePre_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageIndex - 1);

        }

        private void btnMoveNext_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageIndex + 1);
        }

        private void btnMoveLast_Click(object sender, EventArgs e)
        {
            MoveToPage(_pageCount - 1);
        }

        private void btnGO_Click(object sender, EventArgs e)
        {
            int gotoPage;
            gotoPage = TypeConvert.ToInt(cmbPage.Text);
            // The combo text is a one-based page number, and values outside 1.._pageCount are
            // ignored.
            if (gotoPage >= 1 && gotoPage <= _pageCount)
            {
                MoveToPage(gotoPage - 1);
            }


        }

        private void cmbPage_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            AppFun.ValidateNumeric(sender, ref e, false, false);
        }
    }
}
