/*
 * Builds the row of function buttons for a question display and routes their clicks.
 * BuildFunctionButton creates each button once, skins it through SetButtonProperty, and adds it to
 * panFun only when _showtime and _subjectType allow it. In single-item mode the buttons start
 * off-screen at (-100,-100); otherwise they are anchored top-right. Every button shares
 * btnFun_Click, which chooses an action from the button caption. For the show-answer and finish
 * buttons it uses _showAnswer and _finish instead. The show, hide, remember and cancel actions
 * update control state and raise AnswerShown or AfterCancelRememberSubject to listeners.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public partial class SubjectShowItem : UserControl
    {
        #region 构建界面
        /// <summary>
        /// 构建功能按钮(隐藏/显示解释,做笔记,收藏题目,取消记录,出错纠正)
        /// </summary>
        private void BuildFunctionButton()
        {
            // Each button is built only while its field is null, so later calls keep the existing
            // instance, its caption and its single Click subscription. This stops a second handler
            // from firing twice per click.
            if (btnShowAnswer == null)
            {
                btnShowAnswer = new KryptonButton();
                if (_showSingleItem)
                {
                    // A button in single-item mode gets no anchor and sits outside the visible
                    // area at (-100,-100). Its final placement is left to other layout code.
                    btnShowAnswer.Location = new Point(-100, -100);
                }
                else
                {
                    btnShowAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
                // The first caption mirrors _showAnswer. After that, DoShowAnswer and
                // DoHiddenAnswer keep it in step with the flag.
                btnShowAnswer.Text = _showAnswer ? "隐藏解释" : "显示解释";
                btnShowAnswer.Click += new EventHandler(btnFun_Click);
            }
            // Skin and size are applied on every call, including for an existing button. The
            // button joins panFun only in Test or Practice, and only for multi-select,
            // single-select or true/false items.
            SetButtonProperty(btnShowAnswer, "btn_showanswer");
            btnShowAnswer.Size = new Size(88, 32);
            //
            if ((_showtime == SubjectShowTime.Test || _showtime == SubjectShowTime.Practice) && ((_subjectType == SubjectType.MultiSelect)
                || (_subjectType == SubjectType.SingleSelect) || (_subjectType == SubjectType.TrueOrFalse)))
            {
                //隐藏/显示解析 按钮
                panFun.Controls.Add(btnShowAnswer);
            }

            //笔记 按钮
            if (btnWriteLog == null)
            {
                btnWriteLog = new KryptonButton();
                if (_showSingleItem)
                {
                    btnWriteLog.Location = new Point(-100, -100);
                }
                else
                {
                    btnWriteLog.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
                btnWriteLog.Text = "我的笔记";
                btnWriteLog.Click += new EventHandler(btnFun_Click);
            }
            SetButtonProperty(btnWriteLog, "btn_writelog");
            btnWriteLog.Size = new Size(67, 32);
            // Note, collect and error-recovery buttons share one visibility rule: Test, Practice
            // or Review, for any subject type.
            if ((_showtime == SubjectShowTime.Test || _showtime == SubjectShowTime.Practice) || (_showtime == SubjectShowTime.Review))
            {
                //笔记 按钮
                panFun.Controls.Add(btnWriteLog);
            }

            //收藏题目
            if (btnCollect == null)
            {
                btnCollect = new KryptonButton();
                if (_showSingleItem)
                {
                    btnCollect.Location = new Point(-100, -100);
                }
                else
                {
                    btnCollect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
                // The caption depends on _collectSubject, so the same button dispatches to either
                // DoCollectSubject or DoDeleteCollectSubject.
                btnCollect.Text = _collectSubject ? "取消收藏" : "收藏题目";
                btnCollect.Click += new EventHandler(btnFun_Click);
            }
            SetButtonProperty(btnCollect, "btn_collect");
            btnCollect.Size = new Size(92, 32);
            if ((_showtime == SubjectShowTime.Test || _showtime == SubjectShowTime.Practice) || (_showtime == SubjectShowTime.Review))
            {
                //收藏 按钮
                panFun.Controls.Add(btnCollect);
            }
            // The redo button is created only inside this condition, so btnRedo stays null for
            // other modes and subject types.
            if ((_showtime == SubjectShowTime.Test || _showtime == SubjectShowTime.Practice)
                && ((_subjectType == SubjectType.MultiSelect) || (_subjectType == SubjectType.SingleSelect) || (_subjectType == SubjectType.TrueOrFalse)))
            { //重新做这道题的按钮
                if (btnRedo == null)
                {
                    btnRedo = new KryptonButton();
                    if (_showSingleItem)
                    {
                        btnRedo.Location = new Point(-100, -100);
                    }
                    else
                    {
                        btnRedo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    }
                    // btnFun_Click sends this caption to DoRedoAnswer.
                    btnRedo.Text = "取消记录";
                    btnRedo.Click += new EventHandler(btnFun_Click);
                }
                SetButtonProperty(btnRedo, "btn_restart");
                btnRedo.Size = new Size(67, 32);

                panFun.Controls.Add(btnRedo);
            }
            //出错纠正
            if (btnErrorRecovery == null)
            {
                btnErrorRecovery = new KryptonButton();
                if (_showSingleItem)
                {
                    btnErrorRecovery.Location = new Point(-100, -100);
                }
                else
                {
                    btnErrorRecovery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                }
                btnErrorRecovery.Text = "出错纠正";
                btnErrorRecovery.Click += new EventHandler(btnFun_Click);
            }
            SetButtonProperty(btnErrorRecovery, "btn_errorrecovery");
            btnErrorRecovery.Size = new Size(83, 32);
            if ((_showtime == SubjectShowTime.Test || _showtime == SubjectShowTime.Practice) || (_showtime == SubjectShowTime.Review))
            {
                //出错纠正按钮
                panFun.Controls.Add(btnErrorRecovery);
            }
            //手动完成试题(简答,看图答题)
            BuildFinishAnswer();
        }

        /// <summary>
        /// Resources are looked up as imgName for the normal image and imgName plus "_hover" and
        /// "_down" for the other states. For example, "btn_collect" reads btn_collect,
        /// btn_collect_hover and btn_collect_down. A missing or non-image resource yields a null
        /// image through the as cast.
        /// </summary>
        private void SetButtonProperty(KryptonButton btn, string imgName)
        {
            // With back, border and focus drawing turned off, only the state images and caption
            // show.
            btn.StateCommon.Back.Draw = InheritBool.False;
            btn.StateCommon.Border.Draw = InheritBool.False;
            btn.StateCommon.Content.DrawFocus = InheritBool.False;
            btn.OverrideFocus.Content.DrawFocus = InheritBool.False;
            btn.OverrideDefault.Content.DrawFocus = InheritBool.False;
            btn.TabStop = false;
            btn.Values.Image = Properties.Resources.ResourceManager.GetObject(imgName) as Image;
            btn.Values.ImageStates.ImageTracking = Properties.Resources.ResourceManager.GetObject(imgName + "_hover") as Image;
            btn.Values.ImageStates.ImagePressed = Properties.Resources.ResourceManager.GetObject(imgName + "_down") as Image;
        }

        /// <summary>
        /// 构建手动完成题目按钮
        /// </summary>
        private void BuildFinishAnswer()
        {
            // A button already built is never rebuilt, even if _showtime or _subjectType has
            // changed since.
            if (btnFinishAnswer != null)
            {
                return;
            }
            if (_showtime != SubjectShowTime.Test)
            {
                return;
            }
            // Outside single-item mode, only fill-blank, simple-answer and observe-image items get
            // the finish button. In single-item mode, every subject type in Test gets one.
            if (!_showSingleItem && _subjectType != SubjectType.FillBlank && _subjectType != SubjectType.SimpleAnswer && _subjectType != SubjectType.ObserveImgAnswer)
            {
                return;
            }
            btnFinishAnswer = new KryptonButton();
            // Unlike the other buttons, this one is never anchored and always starts off-screen.
            btnFinishAnswer.Location = new Point(-100, -100);
            btnFinishAnswer.Name = "btnFinishAnswer";
            btnFinishAnswer.StateCommon.Back.Draw = InheritBool.False;
            btnFinishAnswer.StateCommon.Border.Draw = InheritBool.False;
            btnFinishAnswer.StateCommon.Content.DrawFocus = InheritBool.False;
            btnFinishAnswer.Size = new Size(67, 32);
            btnFinishAnswer.TabIndex = 0;
            btnFinishAnswer.TabStop = false;
            btnFinishAnswer.Values.Image = Properties.Resources.ResourceManager.GetObject("FormFnc17") as Image;
            btnFinishAnswer.Values.ImageStates.ImageTracking = Properties.Resources.ResourceManager.GetObject("FormFnc17Hover") as Image;
            btnFinishAnswer.Values.ImageStates.ImagePressed = Properties.Resources.ResourceManager.GetObject("FormFnc17Down") as Image;
            // Single-select and true/false items can only reach this line in single-item mode,
            // where the button is added but disabled. For example, a single-item true/false
            // question in Test gets a greyed finish button.
            btnFinishAnswer.Enabled = _subjectType != SubjectType.SingleSelect && _subjectType != SubjectType.TrueOrFalse;
            btnFinishAnswer.Text = "完成解答";
            btnFinishAnswer.Click += new EventHandler(btnFun_Click);
            panFun.Controls.Add(btnFinishAnswer);
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// 按钮事件
        /// </summary>
        private void btnFun_Click(object sender, EventArgs e)
        {
            try
            {
                // A sender that is not a KryptonButton leaves btn null, so reading Text throws and
                // ends in the catch below.
                KryptonButton btn = sender as KryptonButton;
                string btnText = btn.Text;
                // The show-answer and finish buttons also get captions from language ids (the
                // ShowAnswer and Finish setters), so for them the case follows the state that
                // their captions are set from.
                if (btn == btnShowAnswer)
                    btnText = _showAnswer ? "隐藏解释" : "显示解释";
                else if (btn == btnFinishAnswer)
                    btnText = _finish ? "重新做题" : "完成解答";
                // Captions that match no case do nothing. "笔记记录" and "保存笔记" are set nowhere in
                // this code, so those cases depend on captions assigned elsewhere.
                switch (btnText)
                {
                    case "显示解释":
                        DoShowAnswer();
                        break;
                    case "隐藏解释":
                        DoHiddenAnswer();
                        break;
                    case "笔记记录":
                        DoRememberSubject();
                        break;
                    case "保存笔记":
                        DoCancelRememberSubject();
                        break;
                    case "我的笔记":
                        DoWriteLog(0);
                        break;
                    // Both the short and the full collect caption lead to the same action.
                    case "收藏":
                    case "收藏题目":
                        DoCollectSubject();
                        break;
                    case "取消收藏":
                        DoDeleteCollectSubject();
                        break;
                    case "出错纠正":
                        DoErrorRecovery();
                        break;
                    // Three captions share DoRedoAnswer, so the finish button in its finished
                    // state, the redo button and a fill-blank caption all reset the answer.
                    case "重新做题":
                    case "取消记录":
                    case "完成填空":
                        DoRedoAnswer();
                        break;
                    case "完成解答":
                        DoFinishAnswerTheSubject();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in an action is logged and swallowed, so a click never propagates an
                // exception to the form.
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 显示答案
        /// </summary>
        private void DoShowAnswer()
        {
            // The flag is set before the event so that AnswerShown handlers already see the answer
            // as shown.
            _showAnswer = true;
            btnShowAnswer.Text = "隐藏解释";
            // While _loading, the state and caption change but no event is raised and no relayout
            // happens.
            if (!_loading && AnswerShown != null)
            {
                AnswerShown(this, new EventArgs());
            }
            //
            if (!_loading)
            {
                RefreshShowItem();
            }
        }

        private void RefreshShowItem()
        {
            // Show and hide both relayout through this one method.
            CalcDefaultHeight(false);
        }

        /// <summary>
        /// 隐藏答案解释
        /// </summary>
        private void DoHiddenAnswer()
        {
            // Hiding raises no event, unlike DoShowAnswer.
            _showAnswer = false;
            btnShowAnswer.Text = "显示解释";
            //
            if (!_loading)
            {
                RefreshShowItem();
            }
        }

        /// <summary>
        /// 记录该题
        /// </summary>
        private void DoRememberSubject()
        {
            // A subject id of 0 makes remembering a no-op: no helper call, flag change or
            // statistic.
            if (_subjectId == 0)
            {
                return;
            }
            // The CourseHelper is created on first use and reused by later remember and cancel
            // calls.
            if (_dalCourse == null)
            {
                _dalCourse = new CourseHelper();
            }
            _dalCourse.DoRememberSubject(_subjectId);
            // The flag is set only after the helper call returns. If that call throws,
            // RememberSubject stays unchanged and the exception reaches btnFun_Click's catch.
            RememberSubject = true;
            StatisticsHelper.AddOperation("保存记录", 1);
        }

        /// <summary>
        /// 取消记录该题
        /// </summary>
        private void DoCancelRememberSubject()
        {
            // Same zero-id guard as DoRememberSubject, so nothing is cancelled and no event fires.
            if (_subjectId == 0)
            {
                return;
            }
            if (_dalCourse == null)
            {
                _dalCourse = new CourseHelper();
            }
            _dalCourse.DoCancelRememberSubject(_subjectId);
            RememberSubject = false;
            //
            if (AfterCancelRememberSubject != null)
            {
                // The event fires after the helper call and the flag update, so handlers see
                // RememberSubject already false.
                AfterCancelRememberSubject(this, new EventArgs());
            }
            // The statistic is recorded last, so it is skipped if any earlier step throws.
            StatisticsHelper.AddOperation("取消记录", 1);
        }
        #endregion
    }
}
