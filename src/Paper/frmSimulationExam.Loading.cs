/*
 * Loads one paper's header row and its questions into the simulation exam form, then sets up
 * timing, counters and question-type filter buttons according to _opType. LoadSimulationExam reads
 * the paper row, fills the time or score labels for the mode, loads tblsubjects into
 * subjectShowPanel1, builds one check button per question type, and subscribes to row changes.
 * Mode 0 and mode 3 start a one-second timer, while mode 2 shows answers and disables submitting.
 * RefreshSubjectTypeCount later rewrites a button's finished count, relying on the "(done/total)"
 * text that BuildTypeCheck writes. RepairScroll runs its loop once after loading, gated by
 * _isFirstFetchSubjectType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using TALVITOR.Utility;
using TALVITOR.DAL;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using MellaZa.Forms;

namespace MellaZa.Paper
{
    /// <summary>
    /// 模拟考生
    /// </summary>
    public partial class frmSimulationExam : Form
    {
        /// <summary>
        /// 加载试卷数据
        /// </summary>
        private void LoadSimulationExam()
        {
            // Created only on first use, so later loads reuse the same helper.
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }
            DataTable paperTable = dalHelper.GetPaperInfo(_paperId);//获取试卷信息
            // With no paper row the form closes and returns before any label, timer or question is
            // set up.
            if (paperTable.Rows.Count == 0)
            {
                AppFun.ShowInformationMessage("未找到试卷信息，请联系考试管理员。", "提示");
                this.Close();
                return;
            }
            DataRow dr = paperTable.Rows[0];
            lblPaperName.Text = dr["PAPERNAME"].ToString();
            lblScore.Text = Convert.ToInt32(dr["USETOTALMINUTE"]).ToString() + "分";
            if (_opType == 0)
            {
                //测试
                int papertotalMinute = Convert.ToInt32(dr["SECOND"]);//考试时长
                lblTime.Text = papertotalMinute.ToString() + "分钟";
                // Today's midnight plus the duration, so the time-of-day part reads as the
                // remaining time; e.g. 90 minutes gives 01:30:00.
                dtBalance = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddMinutes(papertotalMinute);
                lblTimeBalance.Text = dtBalance.ToString("HH:mm:ss");
                // Full duration in seconds for the timer, and a fresh test starts with no used
                // time.
                _papertotalSecond = papertotalMinute * 60;//考试时长
                _useTotalSecond = 0;
            }
            else
            {
                // Every mode except 0 shows the paper score in place of the duration and has no
                // time limit.
                lblTimeCaption.Text = "试卷分数";
                decimal score = Convert.ToDecimal(dr["SCORE"]);
                lblTime.Text = score.ToString("f1") + "分";
                lblTimeBalance.Text = "无限制";
                if (_opType == 2)
                {
                    //查看
                    if (subjectShowPanel1.subjectList.Controls.Count > 0)
                    {
                        subjectShowPanel1.subjectList.AutoScroll = true;
                    }
                    subjectShowPanel1.SubjectShowTime = SubjectShowTime.Simple;
                    subjectShowPanel1.ShowAnswer = true;
                }
                else if (_opType == 3)
                {
                    //模拟考试（时间倒计时）
                    _useTotalSecond = Convert.ToInt32(dr["USETOTALSECOND"]);
                    int papertotalMinute = Convert.ToInt32(dr["SECOND"]);//考试时长
                    // Remaining time is the full duration minus time already used; e.g. 60 minutes
                    // with 3500 seconds used leaves 100 seconds, shown as 00:01:40.
                    int balanceSecond = papertotalMinute * 60 - _useTotalSecond;
                    // When used time has reached or passed the duration, one second is kept so the
                    // countdown starts from 00:00:01 rather than zero or a negative value.
                    if (balanceSecond <= 0)
                    {
                        balanceSecond = 1;
                    }
                    dtBalance = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).AddSeconds(balanceSecond);
                    lblTimeBalance.Text = dtBalance.ToString("HH:mm:ss");
                    _papertotalSecond = papertotalMinute * 60;//考试时长
                }
            }
            // The displayed score is reset to zero before any questions are loaded.
            subjectShowPanel1.SetCurrentScore(0);
            // The wait dialog is always closed in finally, including when loading throws; the
            // exception is rethrown unchanged.
            AppFun.CreateWaitDialog("正在加载试题，请稍候……");
            try
            {
                //加载试题
                tblsubjects = dalHelper.GetSubjects(_paperId, _opType);
                // Before finished rows are counted, every question is shown as not done.
                lblUndoCount.Text = tblsubjects.Rows.Count.ToString() + "题";
                lblTotalCount.Text = tblsubjects.Rows.Count.ToString() + "题";
                lblFinishCount.Text = "0题";
                BuildPaperSubjectsLabel(tblsubjects.Rows.Count);
                subjectShowPanel1.LoadSubjects(tblsubjects);
                BuildTypeCheck();
                BuildPaperSubjectsLabel(tblsubjects.Rows.Count);
                // Any row edits made after this point raise tblsubjects_RowChanged.
                tblsubjects.RowChanged += tblsubjects_RowChanged;
                if (_opType == 0 || _opType == 3)
                {
                    // A new one-second timer is created for modes 0 and 3; timer_Tick drives the
                    // countdown.
                    timer = new Timer();
                    timer.Interval = 1000;
                    timer.Tick += timer_Tick;
                    timer.Enabled = true;
                    if (_opType == 3)
                    {
                        // Rows already finished are styled and counted; e.g. 50 rows with 12
                        // finished show 38 not done and 12 finished.
                        DataRow[] rows = tblsubjects.Select("IsFinish=1");
                        foreach (DataRow row in rows)
                        {
                            SetResultGridCellStyle(row, false);
                        }
                        //已完成
                        lblUndoCount.Text = (tblsubjects.Rows.Count - rows.Length).ToString() + "题";
                        lblFinishCount.Text = rows.Length.ToString() + "题";
                    }
                }
                else if (_opType == 2)
                {
                    // In view mode submitting is disabled, and finished rows are styled with the
                    // true flag.
                    this.btnSumit.Enabled = false;//禁用交卷按钮
                    //加载用户已经完成试题
                    DataRow[] rows = tblsubjects.Select("IsFinish=1");
                    foreach (DataRow row in rows)
                    {
                        SetResultGridCellStyle(row, true);
                    }
                    lblUndoCount.Text = (tblsubjects.Rows.Count - rows.Length).ToString() + "题";
                    lblFinishCount.Text = rows.Length.ToString() + "题";
                    subjectShowPanel1.subjectList.Refresh();
                }
                panTools.Visible = true;
                btnSumit.Visible = true;
                btnExit.Visible = true;
                // Set last so that RepairScroll runs its adjustment exactly once for this load.
                _isFirstFetchSubjectType = true;
                RepairScroll();
            }
            catch { throw; }
            finally
            {
                AppFun.StopWaitDialog();
            }
        }

        /// <summary>
        /// 修正滚动条的位置
        /// </summary>
        private void RepairScroll()
        {
            if (_isFirstFetchSubjectType)
            {
                // Needs at least one item in subjectList; the last one is the item scrolled into
                // view.
                SubjectShowItem item = (SubjectShowItem)subjectShowPanel1.subjectList.Controls[subjectShowPanel1.subjectList.Controls.Count - 1];
                int lastValue = 0;
                // Scrolls to the last item repeatedly until the scroll value stops changing
                // between passes; if the value is already 0, the body does not run at all.
                while (lastValue != subjectShowPanel1.subjectList.VerticalScroll.Value)
                {
                    lastValue = subjectShowPanel1.subjectList.VerticalScroll.Value;
                    subjectShowPanel1.subjectList.VerticalScroll.Value = lastValue;
                    subjectShowPanel1.subjectList.ScrollControlIntoView(item);
                    subjectShowPanel1.subjectList.Update();
                }
                // Cleared so that any later call does nothing.
                _isFirstFetchSubjectType = false;
            }
        }

        /// <summary>
        /// 生成题型选项与题型筛选
        /// </summary>
        private void BuildTypeCheck()
        {
            List<SubjectType> lstSubjectType = subjectShowPanel1.SubjectTypeList;//获取已经排序的类型
            // Each button takes 110 pixels plus a 10-pixel gap, so the row is centered over the
            // panel; e.g. width 800 with 4 types gives an offset of (800 - 480 - 10) / 2 = 155.
            int startX = subjectShowPanel1.Left + (subjectShowPanel1.Width - 120 * lstSubjectType.Count - 10) / 2;
            int rows = 0;
            while (rows < lstSubjectType.Count)
            {
                ComponentFactory.Krypton.Toolkit.KryptonCheckButton checkButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
                checkButton.Anchor = AnchorStyles.Top;
                // Only the first button starts checked; all buttons join kryptonCheckSet1.
                checkButton.Checked = rows == 0;
                checkButton.Location = new System.Drawing.Point(startX, 108);
                checkButton.Name = "chkType" + rows.ToString();
                checkButton.Size = new System.Drawing.Size(110, 27);
                startX += (checkButton.Width + 10);
                checkButton.StateNormal.Back.Color1 = Color.White;
                checkButton.StateNormal.Back.Color2 = Color.Gainsboro;
                checkButton.StateNormal.Content.ShortText.Color1 = Color.Black;
                checkButton.StateNormal.Content.ShortText.Font = new Font("宋体", 9F);
                checkButton.StateCheckedNormal.Back.Color1 = Color.White;
                checkButton.StateCheckedNormal.Back.Color2 = Color.Gainsboro;
                checkButton.StateCheckedNormal.Content.ShortText.Color1 = Color.Black;
                checkButton.StateTracking.Back.Color1 = Color.White;
                checkButton.StateTracking.Back.Color2 = Color.Gainsboro;
                checkButton.StateTracking.Content.ShortText.Color1 = Color.Black;
                checkButton.StateTracking.Content.ShortText.Font = new Font("宋体", 9F, System.Drawing.FontStyle.Underline);
                checkButton.StateCommon.Back.Color1 = Color.AliceBlue;
                checkButton.StateCommon.Back.Color2 = Color.LightSteelBlue;
                checkButton.StateCommon.Border.Color1 = Color.SteelBlue;
                checkButton.StateCommon.Border.Color2 = Color.SteelBlue;
                checkButton.StateCommon.Content.ShortText.Color1 = Color.Navy;
                checkButton.StateCommon.Content.ShortText.Font = new Font("宋体", 9F);
                checkButton.TabIndex = 36;
                string ss = GetSubjectTypeName(lstSubjectType[rows]);
                // Text becomes "name(0/N)", where N is the number of rows of this TYPE;
                // RefreshSubjectTypeCount depends on the '(' and '/' positions.
                ss = ss + "(0/" + tblsubjects.Select("TYPE=" + ((int)lstSubjectType[rows]).ToString()).Length.ToString() + ")";
                checkButton.Values.Text = ss;
                // The type's integer value is stored in Tag, and RefreshSubjectTypeCount later
                // uses it to find this button.
                checkButton.Tag = (int)lstSubjectType[rows];//设置试题类别
                this.panBackground.Controls.Add(checkButton);
                this.kryptonCheckSet1.CheckButtons.Add(checkButton);
                checkButton.CheckedChanged += new EventHandler(chktype_CheckedChanged);
                rows++;
            }
        }

        /// <summary>
        /// 获取题型的名称
        /// </summary>
        /// <param name="subjectType"></param>
        /// <returns></returns>
        private string GetSubjectTypeName(SubjectType subjectType)
        {
            // Delegates to AppFun so the same names are shown as elsewhere.
            return AppFun.GetSubjectTypeName(subjectType);
        }

        /// <summary>
        /// 刷新选择的题型
        /// </summary>
        /// <param name="subjectType"></param>
        private void RefreshSubjectTypeCount(int subjectType)
        {
            ComponentFactory.Krypton.Toolkit.KryptonCheckButton typeButton = null;
            foreach (ComponentFactory.Krypton.Toolkit.KryptonCheckButton k in this.kryptonCheckSet1.CheckButtons)
            {
                // The first button whose Tag matches the type is used; if none matches, nothing
                // changes.
                if (Convert.ToInt32(k.Tag) == subjectType)
                {
                    typeButton = k;
                    break;
                }
            }
            if (typeButton != null)
            {
                // Replaces the text between '(' and '/' with the count of finished rows of this
                // type; e.g. "name(0/5)" with 3 finished becomes "name(3/5)".
                typeButton.Text = typeButton.Text.Substring(0, typeButton.Text.IndexOf('(') + 1)
                    + tblsubjects.Select("TYPE=" + subjectType.ToString() + " and IsFinish = 1").Length.ToString()
                    + typeButton.Text.Substring(typeButton.Text.IndexOf('/'));
            }
        }
    }
}
