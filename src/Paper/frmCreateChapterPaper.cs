/*
 * Dialog that builds an exam paper for one chapter of a course, or lets the caller reuse the
 * chapter's existing paper. On construction it asks CourseHelper whether the chapter already has a
 * paper and what exam time it uses, then adjusts the buttons and fills the time box. The build
 * button checks the time, calls BuildNewPaper under a wait dialog and closes with OK once an id
 * comes back. Continue closes with Retry and cancel with Cancel, and callers then read PaperId and
 * PaperName.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using MellaZa.Forms;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;

#endregion

namespace MellaZa.Paper
{
    /// <summary>
    ///     创建章节试题
    /// </summary>
    public class frmCreateChapterPaper : BaseDialogForm
    {
        /// <summary>
        ///     课程ID
        /// </summary>
        private int _courseId;

        /// <summary>
        ///     章节ID
        /// </summary>
        private int _chapterId;

        private CourseHelper dalCourse;

        /// <summary>
        ///     试卷ID
        /// </summary>
        private int _paperid;

        private IContainer components;
        private KryptonLabel kryptonLabel2;
        private KryptonPanel kryptonPanel2;
        private KryptonTextBox txtPaperName;
        private KryptonTextBox txtTime;
        private KryptonLabel kryptonLabel4;
        private KryptonLabel kryptonLabel6;
        private KryptonGroup gbAdvance;
        private KryptonCheckBox chkRandomSort;
        private KryptonButton btnClose;
        private KryptonButton btnEnter;
        private KryptonButton btnContinue;

        /// <summary>
        ///     创建章节试卷
        /// </summary>
        /// <param name="courseId">课程ID</param>
        /// <param name="chapterId">章节ID</param>
        /// <param name="paperName">试卷名称</param>
        public frmCreateChapterPaper(int courseId, int chapterId, string paperName)
        {
            InitializeComponent();
            _courseId = courseId;
            _chapterId = chapterId;
            txtPaperName.Text = paperName;
            // Must be created before _init runs, because _init queries the chapter through it.
            dalCourse = new CourseHelper();
            _init();
        }

        private void _init()
        {
            // Zero means the chapter has no paper yet; any positive id is kept so PaperId can
            // return it if the user picks continue.
            _paperid = dalCourse.GetPaperIdFromChapterId(_chapterId);
            btnContinue.Visible = (_paperid > 0);
            if (_paperid > 0)
            {
                btnEnter.Text = "重新生成";
            }
            var waittime = dalCourse.GetExamTimeOfChapter(_chapterId);
            // A chapter time of 0 or less falls through to the configured default. If that setting
            // does not convert, 150 is passed as the fallback, so the box shows 150.
            if (waittime > 0)
            {
                txtTime.Text = waittime.ToString();
            }
            else
            {
                txtTime.Text =
                    TypeConvert.ToInt(CusSettingHelper.GetSettingValue(AppConst.CFG_CHAPTERDEFAULTEXAMTIME), 150)
                        .ToString();
            }
        }

        /// <summary>
        ///     返回 试卷名称
        /// </summary>
        public string PaperName
        {
            get { return TypeConvert.ToString(this.txtPaperName.Text); }
        }

        /// <summary>
        ///     返回试卷ID
        /// </summary>
        public int PaperId
        {
            get { return _paperid; }
        }

        /// <summary>
        ///     创建新试卷
        /// </summary>
        private void CreatePaper()
        {
            // Overwrites any id loaded in _init, so after a rebuild PaperId returns the new paper,
            // and 0 if the build failed.
            _paperid = dalCourse.BuildNewPaper(_courseId, TypeConvert.ToInt(this.txtTime.Text), this.txtPaperName.Text,
                _chapterId, chkRandomSort.Checked);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // A time that converts to 0 stops here, before any wait dialog is opened.
            if (TypeConvert.ToInt(txtTime.Text) == 0)
            {
                this.txtTime.Focus();
                AppFun.ShowErrorMessage("请输入考试时间", this.Text);
                return;
            }
            // The finally block closes the wait dialog on every path, including the failure
            // returns and the caught exception.
            try
            {
                AppFun.CreateWaitDialog(AppFun.GetLanguageText("strBuildPaperHint"));
                CreatePaper();
                if (_paperid == 0)
                {
                    AppFun.ShowErrorMessage(AppFun.GetLanguageText("strBuildPaperTitle"), AppFun.GetLanguageText("strBuildPaperFail"));
                    return;
                }
            }
            catch
            {
                AppFun.ShowErrorMessage(AppFun.GetLanguageText("strBuildPaperTitle"), AppFun.GetLanguageText("strBuildPaperFail"));
                return;
            }
            finally
            {
                AppFun.StopWaitDialog();
            }
            // Reached only when BuildNewPaper returned a nonzero id.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Wired to the time box's KeyPress event, so it filters the exam-time input, not a score.
        /// </summary>
        private void txtScore_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppFun.ValidateNumeric(sender, ref e, false, false);
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // Retry signals the caller to keep the paper found in _init; nothing is rebuilt here.
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Random sort starts checked, and the cancel button closes the dialog through its
        /// DialogResult without a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtPaperName = new KryptonTextBox();
            this.kryptonPanel2 = new KryptonPanel();
            this.kryptonLabel2 = new KryptonLabel();
            this.gbAdvance = new KryptonGroup();
            this.chkRandomSort = new KryptonCheckBox();
            this.kryptonLabel6 = new KryptonLabel();
            this.txtTime = new KryptonTextBox();
            this.kryptonLabel4 = new KryptonLabel();
            this.btnClose = new KryptonButton();
            this.btnEnter = new KryptonButton();
            this.btnContinue = new KryptonButton();
            ((ISupportInitialize) (this.kryptonPanel2)).BeginInit();
            ((ISupportInitialize) (this.gbAdvance)).BeginInit();
            ((ISupportInitialize) (this.gbAdvance.Panel)).BeginInit();
            this.gbAdvance.Panel.SuspendLayout();
            this.gbAdvance.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPaperName
            // 
            this.txtPaperName.Location = new Point(16, 73);
            this.txtPaperName.Name = "txtPaperName";
            this.txtPaperName.Size = new Size(405, 25);
            this.txtPaperName.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.txtPaperName.StateCommon.Border.Width = 2;
            this.txtPaperName.StateCommon.Content.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte) (134)));
            this.txtPaperName.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((AnchorStyles) (((AnchorStyles.Bottom | AnchorStyles.Left)
                                                          | AnchorStyles.Right)));
            this.kryptonPanel2.Location = new Point(17, 184);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new Size(410, 2);
            this.kryptonPanel2.TabIndex = 14;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(12, 49);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(72, 18);
            this.kryptonLabel2.StateCommon.ShortText.Font = new Font("Microsoft YaHei", 9F, FontStyle.Bold,
                GraphicsUnit.Point, ((byte) (134)));
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "试卷名称：";
            // 
            // gbAdvance
            // 
            this.gbAdvance.Location = new Point(15, 107);
            this.gbAdvance.Name = "gbAdvance";
            // 
            // gbAdvance.Panel
            // 
            this.gbAdvance.Panel.Controls.Add(this.chkRandomSort);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel6);
            this.gbAdvance.Panel.Controls.Add(this.txtTime);
            this.gbAdvance.Panel.Controls.Add(this.kryptonLabel4);
            this.gbAdvance.Size = new Size(406, 73);
            this.gbAdvance.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.gbAdvance.StateCommon.Border.Width = 2;
            this.gbAdvance.TabIndex = 1;
            // 
            // chkRandomSort
            // 
            this.chkRandomSort.Checked = true;
            this.chkRandomSort.CheckState = CheckState.Checked;
            this.chkRandomSort.LabelStyle = LabelStyle.NormalControl;
            this.chkRandomSort.Location = new Point(13, 44);
            this.chkRandomSort.Name = "chkRandomSort";
            this.chkRandomSort.Size = new Size(98, 20);
            this.chkRandomSort.TabIndex = 19;
            this.chkRandomSort.Text = "随机排序";
            this.chkRandomSort.Values.Text = "随机排序";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new Point(217, 16);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new Size(35, 20);
            this.kryptonLabel6.TabIndex = 18;
            this.kryptonLabel6.Values.Text = "分钟";
            // 
            // txtTime
            // 
            this.txtTime.Location = new Point(86, 14);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new Size(127, 23);
            this.txtTime.StateCommon.Content.Font = new Font("Microsoft YaHei", 12F);
            this.txtTime.TabIndex = 1;
            this.txtTime.KeyPress += new KeyPressEventHandler(this.txtScore_KeyPress);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new Point(8, 16);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new Size(73, 20);
            this.kryptonLabel4.TabIndex = 12;
            this.kryptonLabel4.Values.Text = "考试时间：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(343, 192);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.Size = new Size(79, 29);
            this.btnClose.StateCommon.Back.Image = Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new Font("SimSun", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnClose.TabIndex = 90;
            this.btnClose.Values.Text = "取消";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new Point(258, 192);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.Size = new Size(79, 29);
            this.btnEnter.StateCommon.Back.Image = Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnEnter.StateCommon.Border.Color1 = Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new Font("SimSun", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 89;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(25, 192);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.OverrideDefault.Back.Image = Properties.Resources.button_02;
            this.btnContinue.OverrideDefault.Border.Color1 = Color.White;
            this.btnContinue.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnContinue.Size = new Size(126, 29);
            this.btnContinue.StateCommon.Back.Image = Properties.Resources.button_02;
            this.btnContinue.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnContinue.StateCommon.Border.Color1 = Color.White;
            this.btnContinue.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnContinue.StateCommon.Border.Rounding = 3;
            this.btnContinue.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnContinue.StateCommon.Content.ShortText.Font = new Font("SimSun", 10F);
            this.btnContinue.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnContinue.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnContinue.StatePressed.Back.Image = Properties.Resources.button_02_active;
            this.btnContinue.StatePressed.Border.Color1 = Color.White;
            this.btnContinue.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnContinue.StateTracking.Back.Image = Properties.Resources.button_02_hover;
            this.btnContinue.StateTracking.Border.Color1 = Color.White;
            this.btnContinue.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnContinue.TabIndex = 91;
            this.btnContinue.Values.Text = "继续上次试卷";
            this.btnContinue.Click += new EventHandler(this.btnContinue_Click);
            // 
            // frmCreateChapterPaper
            // 
            this.BackColor = Color.FromArgb(0, 120, 180);
            this.ClientSize = new Size(443, 237);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.gbAdvance);
            this.Controls.Add(this.txtPaperName);
            this.Controls.Add(this.kryptonPanel2);
            this.Font = new Font("Microsoft YaHei", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateChapterPaper";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "创建章节试卷";
            ((ISupportInitialize) (this.kryptonPanel2)).EndInit();
            ((ISupportInitialize) (this.gbAdvance.Panel)).EndInit();
            this.gbAdvance.Panel.ResumeLayout(false);
            this.gbAdvance.Panel.PerformLayout();
            ((ISupportInitialize) (this.gbAdvance)).EndInit();
            this.gbAdvance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
