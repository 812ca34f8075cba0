/*
 * Lists a course's practice exam papers by chapter, in two grids that share the panel: one for
 * papers not yet taken and one for papers already taken. LoadChapter must run first. It creates
 * the data helper, stores the course id and type, and builds the chapter list with a leading "全部"
 * row whose id is -1. It then selects that row and fills the not-taken grid. Both list loaders
 * read the chapter currently selected in the chapter list, and only one grid is visible at a time.
 * Paper creation and exams open as modal dialogs, and the lists are reloaded according to the
 * dialog result and chkUndo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using TALVITOR.BLLClient;
using TALVITOR.Entity;
using TALVITOR.Utility;
using MellaZa.Paper;

namespace MellaZa.Forms
{
    /// <summary>
    /// 模拟考试主面板
    /// </summary>
    public partial class SimulationListPanel : UserControl
    {
        /// <summary>
        /// Created on the first LoadChapter call and reused afterwards; the list loaders and
        /// dialogs dereference it, so they depend on LoadChapter having run.
        /// </summary>
        CourseHelper dalHelper;
        /// <summary>
        /// Holds the chapter rows, with paper counts added to their titles, plus a leading "全部" row
        /// with id -1.
        /// </summary>
        DataTable tblChapter;

        int _courseId;
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
        }

        /// <summary>
        /// Stays -1 until LoadChapter sets it, so btnCreatePaper_Click shows the warning until a
        /// course with a positive type is loaded.
        /// </summary>
        int _courseType = -1;

        private KryptonPanel panLeft { get { return kryptonPanel18; } }
        private KryptonPanel panLeftTitle;
        private KryptonLabel lblLeftTitle;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel panSubClass;
        private System.Windows.Forms.ImageList imageList1;
        private KryptonCheckButton chkDo;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonDataGridView grid;
        private KryptonCheckButton chkUndo;
        private System.Windows.Forms.PictureBox picDirectForCreate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpapername;
        private System.Windows.Forms.DataGridViewTextBoxColumn itotalscore;
        private System.Windows.Forms.DataGridViewTextBoxColumn dcreatedate;
        private System.Windows.Forms.DataGridViewButtonColumn coplist;
        private System.Windows.Forms.DataGridViewButtonColumn gcDrop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipaperid;
        private KryptonDataGridView gridExamed;
        private System.Windows.Forms.DataGridViewTextBoxColumn cpapername1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn1;
        private System.Windows.Forms.DataGridViewButtonColumn gcError;
        private System.Windows.Forms.DataGridViewButtonColumn gcShowAnswer;
        private System.Windows.Forms.DataGridViewButtonColumn dataGridViewButtonColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ipaperid1;
        private KryptonPanel panDistrict;
        private KryptonPanel picWarning;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge6;
        private KryptonButton btnRegist;
        private KryptonButton btnContinue;
        private KryptonLinkLabel btnCreatePaper;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;
        private ChapterListPanel tlChapterList { get { return chapterListPanel; } }

        /// <summary>
        /// 初始化模拟考试主面板
        /// </summary>
        public SimulationListPanel()
        {
            // Layout is suspended while the designer controls and the list controls are built, and
            // resumed without forcing an immediate layout pass.
            this.SuspendLayout();
            InitializeComponent();
            InitializeListComponent();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 加载课程章节
        /// </summary>
        public void LoadChapter(int courseId, int courseType)
        {
            // The helper is only built once, so repeated calls for other courses reuse it.
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }

            this._courseId = courseId;
            this._courseType = courseType;
            this.tlChapterList.CourseType = courseType;

            DataRow[] all = null;
            DataRow one;
            string sql = string.Empty;
            string strDistrict;

            // For district courses the saved District setting becomes a filter; an empty setting
            // is shown as "-----", which means no district filter.
            if (dalHelper.IsDistrictCourse(courseId))
            {
                strDistrict = CusSettingHelper.GetSettingValue("District");
                if (strDistrict.Length == 0)
                    strDistrict = "-----";
                // Single quotes are doubled for the filter expression, so a setting of a'b becomes
                // cdistrict = 'a''b'.
                if (strDistrict != "-----")
                    sql = "cdistrict = '" + strDistrict.Replace("'", "''") + "'";
                this.panDistrict.Visible = true;
                // The chapter list is cut short so it ends where the visible district panel
                // begins.
                this.tlChapterList.Height = this.panDistrict.Top - this.tlChapterList.Top;
                this.lblDistrict.Text = "地区:" + strDistrict;
                this.lblDistrict.Tag = strDistrict;
            }
            else
            {
                // Without the district panel, the chapter list stretches to the bottom of the left
                // panel.
                this.tlChapterList.Height = panLeft.Height - this.tlChapterList.Top;
                this.panDistrict.Visible = false;
                this.lblDistrict.Tag = null;
            }

            // The filters are joined with "and", for example cdistrict = 'X' and ipapercount > 0;
            // a non-district course gets only ipapercount > 0, so chapters without papers are left
            // out.
            if (sql.Length > 0)
                sql = sql + " and ";
            sql = sql + "ipapercount > 0";

            this.tblChapter = dalHelper.getChapter(courseId, courseType == 2 ? 0 : -1, true, sql);
            // Keying the table on ichapterid lets rows be located by chapter id.
            this.tblChapter.PrimaryKey = new DataColumn[] { this.tblChapter.Columns["ichapterid"] };
            all = this.tblChapter.Select();
            // Each title gets its paper count appended, so a chapter titled A with ipapercount 3
            // is shown as A(3).
            for (int i = 0; i < all.Length; i++)
            {
                one = all[i];
                one["cchptitle"] = one["cchptitle"].ToString() + "(" + TypeConvert.ToInt(one["ipapercount"]).ToString() + ")";
            }

            // The "全部" row is added after the loop, so its title gets no count, and it is inserted
            // at index 0 so it is listed first.
            one = this.tblChapter.NewRow();
            one["cchptitle"] = "全部";
            one["ichapterid"] = -1;
            this.tblChapter.Rows.InsertAt(one, 0);

            this.tlChapterList.SetDataSource(this.tblChapter);
            // Selecting index 0 picks "全部", so the first load shows the user's own untaken papers.
            if (this.tlChapterList.Count > 0)
            {
                this.tlChapterList.SelectedIndex = 0;
            }
            LoadPaperListNoExam();
        }

        /// <summary>
        /// 加载没有考过的试卷
        /// </summary>
        private void LoadPaperListNoExam()
        {
            DataTable table = null;
            int chapterId;

            chapterId = this.tlChapterList.SelectedChapterId;
            // Id -1 is the "全部" row: it loads user-defined papers, shows the score, operation and
            // drop columns, and hides the grid when there are no rows.
            if (chapterId == -1)
            {
                table = dalHelper.getCoursePaper(_courseId, false); //获取用户自定义试卷
                this.grid.Columns["itotalscore"].Visible = true;
                this.grid.Columns["coplist"].Visible = true;
                this.grid.Columns["gcDrop"].Visible = true;
                this.grid.DataSource = table; 
                this.grid.Visible = (table.Rows.Count > 0);
            }
            else
            {
                // A real chapter loads its prepared papers; the score and action columns are
                // hidden and the grid stays visible even when it is empty.
                table = dalHelper.getCoursePaper(_courseId, chapterId, false); //获取成卷
                this.grid.Columns["itotalscore"].Visible = false;
                this.grid.Columns["coplist"].Visible = false;
                this.grid.Columns["gcDrop"].Visible = false;
                this.grid.DataSource = table; 
                this.grid.Visible = true;
            }
            // Hiding the taken grid keeps only the untaken list on screen.
            this.gridExamed.Visible = false;
        }

        /// <summary>
        /// 加载已考过的试卷
        /// </summary>
        private void LoadPaperListExamed()
        {
            DataTable table = null;
            int chapterId;

            chapterId = this.tlChapterList.SelectedChapterId;
            if (chapterId == -1)
            {
                // The same split by chapter id as the untaken list, but requesting papers already
                // taken.
                table = dalHelper.getCoursePaper(_courseId, true); //获取用户自定义以完成试卷
            }
            else
            {
                table = dalHelper.getCoursePaper(_courseId, chapterId, true) ; //获取成卷已完成
            }
            this.gridExamed.DataSource = table; 
            this.gridExamed.Visible = true;
            // The taken grid is raised above its siblings in z-order while the untaken grid is
            // hidden.
            this.gridExamed.BringToFront();
            this.grid.Visible = false;
        }

        /// <summary>
        /// 练习
        /// </summary>
        private void BeginSimulationExam(int paperId, int opType)
        {
            frmSimulationExam win;

            // opType is passed unchanged to the exam window; CreatePaper passes 0.
            win = new frmSimulationExam(paperId, opType);
            // After an exam finishes with OK, the taken list is shown, either by reloading it
            // directly or by checking chkUndo and focusing it. After a cancelled exam, the untaken
            // list is reloaded unless chkUndo is checked.
            if (win.ShowDialog() == DialogResult.OK)
            {
                if (this.chkUndo.Checked)
                {
                    LoadPaperListExamed();
                }
                else
                {
                    this.chkUndo.Checked = true;
                    this.chkUndo.Focus();
                }
            }
            else if (!this.chkUndo.Checked)
            {
                LoadPaperListNoExam();
            }
        }

        private void StartSystemExam()
        {
            // Ids of 0 or less, including the -1 "全部" row, end the method, so only real chapters
            // can start a system exam.
            if (this.tlChapterList.SelectedChapterId <= 0)
                return;

            try
            {
                // The row index comes from the current cell's Y coordinate, and that row's
                // ipaperid value is used as the chapter id.
                int chapterId = TypeConvert.ToInt(this.grid.Rows[this.grid.CurrentCellAddress.Y].Cells["ipaperid"].Value);
                string cpapername = string.Empty;
                // Only courses of type 0 check that the chapter exists before the dialog opens.
                if (this._courseType == 0)
                {
                    if (!dalHelper.ExistsChapter(chapterId))
                    {
                        KryptonMessageBox.Show("章节不存在", "提示");
                        return;
                    }
                }
                cpapername = this.grid.Rows[this.grid.CurrentCellAddress.Y].Cells["cpapername"].Value.ToString();

                frmCreateChapterPaper fc;
                fc = new frmCreateChapterPaper(_courseId, chapterId, cpapername);
                // The dialog may already be disposed after construction, and then nothing is
                // shown.
                if (fc.IsDisposed)
                    return;

                DialogResult result = fc.ShowDialog();
                // Only OK or Retry go on to the exam; Retry opens it with opType 3 and OK with 0.
                if (result != DialogResult.OK && result != DialogResult.Retry)
                    return;

                frmSimulationExam winExam;
                winExam = new frmSimulationExam(fc.PaperId, (result == DialogResult.Retry ? 3 : 0));
                if (winExam.IsDisposed)
                    return;
                winExam.ShowDialog();
            }
            catch
            {
            }
        }


        private void btnCreatePaper_Click(object sender, EventArgs e)
        {
            // Course types of 0 or less, including the unloaded value -1, show the warning panel
            // instead of the creation dialog.
            if (this._courseType <= 0)
            {
                picWarning.Visible = true;
                picWarning.BringToFront();
                return;
            }
            CreatePaper();
        }

        /// <summary>
        /// 创建新试卷
        /// </summary>
        private void CreatePaper()
        {
            try
            {
                frmCreatePaper winCreate;
                frmCreatePaperSuccess winRst;

                winCreate = new frmCreatePaper(_courseId);
                // A creation window that is already disposed after construction ends the method
                // without showing anything.
                if (winCreate.IsDisposed)
                    return;
                if (winCreate.ShowDialog() != DialogResult.OK)
                    return;

                // The untaken list is reloaded before the success dialog, so the new paper already
                // appears in it. Confirming that dialog starts an exam on the new paper.
                this.LoadPaperListNoExam();

                winRst = new frmCreatePaperSuccess(winCreate.PaperName);
                if (winRst.ShowDialog() != DialogResult.OK)
                    return;

                BeginSimulationExam(winCreate.PaperId, 0);
            }
            catch { }
        }
    }


}
