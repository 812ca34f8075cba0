/*
 * Builds the answer controls for a question, keeps the `_myanswer` string in step with them, and
 * can push a stored answer back into them or clear them. Choice-type questions get one check
 * button per option, and text-type questions get one text box; all of them go into `lstAnswer` in
 * the order they are built. User changes flow through the CheckedChanged and TextChanged handlers
 * into `UpdateMyAnswer`, then out through the `AnswerChange` event. `ApplyMyAnswer` and
 * `ClearMyAnswer` change the controls with the shared `_loading` flag set, so the check-button
 * handler can tell programmatic changes from clicks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using TALVITOR.Entity;
using MellaZa.Properties;

namespace MellaZa.Forms
{
    public partial class SubjectShowItem : UserControl
    {
        #region 播放声音

        /// <summary>
        /// 播放声音
        /// </summary>
        private void PlaySound(string typename)
        {
            // Any failure while locating or playing the sound is swallowed, so a missing sound
            // file never interrupts answering.
            try
            {
                // The relative path has the form `<typename>\sounds\<typename>.wav` and is
                // resolved to a full name before use.
                string soundfile = FileHelper.GetFullFileName(
                    typename + @"\sounds\" + typename + ".wav");

                // An empty result means there is no file to play, so playback is skipped.
                if (!String.IsNullOrEmpty(soundfile))
                {
                    WavFilePlayer player = new WavFilePlayer();
                    player.PlaySound(soundfile);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region btncheck_CheckedChanged

        private void btncheck_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // For types other than multiple choice and check subject, the buttons behave like
                // a radio group: checking one unchecks the rest.
                if (_subjectType != TALVITOR.Entity.SubjectType.MultipleChoice
                   && _subjectType != TALVITOR.Entity.SubjectType.CheckSubject)
                {
                    KryptonCheckButton btn = sender as KryptonCheckButton;
                    // Unchecking does nothing here. Each sibling unchecked by the loop below
                    // re-enters this handler and leaves at this return, so the loop does not
                    // recurse further.
                    if (!btn.Checked) // no uncheck
                        return;
                    foreach (Control ctrl in lstAnswer)
                    {
                        if (!(ctrl is KryptonCheckButton) || ctrl == btn)
                            continue;
                        (ctrl as KryptonCheckButton).Checked = false;
                    }
                }
                // `_loading` is set while `ApplyMyAnswer` or `ClearMyAnswer` changes the buttons,
                // so the sound, answer update and event happen only for user clicks.
                if (!_loading)
                {
                    PlaySound("标准提示音");
                    UpdateMyAnswer();
                    if (null != AnswerChange)
                        AnswerChange(this, new EventArgs());
                    // In list view every click finishes the subject. In single-item view only
                    // single choice and judge finish at once, because a multiple-choice answer may
                    // need several clicks.
                    if (!_showSingleItem
                        || (_subjectType == TALVITOR.Entity.SubjectType.SingleChoice ||
                            _subjectType == TALVITOR.Entity.SubjectType.JudgeSubject))
                    {
                        DoFinishAnswerTheSubject();
                    }
                }
                else
                {
                    // During loading in single-item view, every button set to checked calls this.
                    // A restored multi-select answer therefore finishes once per selected option.
                    if (_showSingleItem && ((KryptonCheckButton)sender).Checked)
                        DoFinishAnswerTheSubject();
                }
            }
            catch
            {
            }
        }
        #endregion

        #region txt_textchanged

        /// <summary>
        /// Text answers update on every change, with no sound and no finish step. `_loading` is not
        /// checked here, so text set by `ApplyMyAnswer` or `ClearMyAnswer` also raises
        /// `AnswerChange`.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            UpdateMyAnswer();
            if (null != AnswerChange)
                AnswerChange(this, new EventArgs());
        }
        #endregion

        #region UpdateMyAnswer

        private void UpdateMyAnswer()
        {
            // The answer comes from the first checked button's text, which is the caption plus a
            // dot, for example "B.".
            if (_subjectType == TALVITOR.Entity.SubjectType.SingleChoice ||
               _subjectType == TALVITOR.Entity.SubjectType.JudgeSubject)
            {
                // If no button is checked, `_myanswer` keeps its previous value.
                for (int i = 0; i < lstAnswer.Count; i++)
                    if (((KryptonCheckButton)lstAnswer[i]).Checked)
                    {
                        _myanswer = ((KryptonCheckButton)lstAnswer[i]).Values.Text.ToString();
                        if (_subjectType == TALVITOR.Entity.SubjectType.JudgeSubject)
                        {
                            // Judge answers are reduced to "对" or "错" when the button text
                            // contains the matching word; `ApplyMyAnswer` later looks only for
                            // "对".
                            if (_myanswer.Contains("正确"))
                                _myanswer = "对";
                            else if (_myanswer.Contains("错误"))
                                _myanswer = "错";
                        }
                        break;
                    }

            }
            else if (_subjectType == TALVITOR.Entity.SubjectType.QA ||
                _subjectType == TALVITOR.Entity.SubjectType.Article ||
                _subjectType == TALVITOR.Entity.SubjectType.FillBlankSubject)
            {
                // Text-type questions have a single text box, built first, at index 0.
                _myanswer = lstAnswer[0].Text;
            }
            else if (_subjectType == TALVITOR.Entity.SubjectType.MultipleChoice ||
                _subjectType == SubjectType.CheckSubject)
            {
                // Checked captions are joined in list order; for example, the first and third
                // options give "A.C.".
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < lstAnswer.Count; i++)
                    if (((KryptonCheckButton)lstAnswer[i]).Checked)
                    {
                        sb.Append(((KryptonCheckButton)lstAnswer[i]).Values.Text.ToString());
                    }
                _myanswer = sb.ToString();
            }
            return;
        }
        #endregion


        #region ApplyMyAnswer

        /// <summary>
        /// Copies `_myanswer` back into the controls. An empty answer leaves them untouched.
        /// </summary>
        private void ApplyMyAnswer()
        {
            if (_myanswer.Length == 0)
                return;
            // Here `oldLoading` means "this call set the flag", so the flag is cleared afterwards
            // only if it was clear on entry.
            bool oldLoading = false;
            if (!_loading)
            {
                _loading = true;
                oldLoading = true;
            }
            try
            {
                switch (_subjectType)
                {
                    case SubjectType.SingleChoice:
                        {
                            // Only the first character counts; for example, "C." gives 2 and
                            // checks the third button. Out-of-range letters are ignored.
                            int b = _myanswer[0] - 'A';
                            if (b >= 0 && b < lstAnswer.Count)
                                ((KryptonCheckButton)lstAnswer[b]).Checked = true;

                        }
                        break;
                    case SubjectType.MultipleChoice:
                    case SubjectType.CheckSubject:
                        {
                            string ss = _myanswer;
                            // The dots from "A.C." give negative offsets and fail the range check,
                            // so only the letters select buttons.
                            for (int i = 0; i < ss.Length; i++)
                            {
                                char a = ss[i];
                                int b = a - 'A';
                                if (b >= 0 && b < lstAnswer.Count)
                                    ((KryptonCheckButton)lstAnswer[b]).Checked = true;
                            }
                            // After submission, unchosen options are disabled, and chosen ones
                            // stay enabled but are taken out of the tab order.
                            if (_showtime == SubjectShowTime.AfterSubmitted)
                            {
                                foreach (Control ctrl in lstAnswer)
                                {
                                    if (!((KryptonCheckButton)ctrl).Checked)
                                    {
                                        ctrl.Enabled = false;
                                        continue;
                                    }
                                    ctrl.Enabled = true;
                                    ((KryptonCheckButton)ctrl).TabStop = false;
                                }
                            }
                        }
                        break;
                    case SubjectType.JudgeSubject:
                        // Any answer that does not contain "对" checks the second button.
                        if (_myanswer.Contains("对"))
                        {
                            ((KryptonCheckButton)lstAnswer[0]).Checked = true;
                        }
                        else
                        {
                            ((KryptonCheckButton)lstAnswer[1]).Checked = true;
                        }
                        break;
                    case SubjectType.FillBlankSubject:
                    case SubjectType.QA:
                    case SubjectType.Article:
                        {
                            lstAnswer[0].Text = _myanswer;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
                // The exception is rethrown unchanged; the `finally` block still restores
                // `_loading`.
                throw;
            }
            finally
            {
                if (oldLoading)
                    _loading = false;
            }
        }

        #endregion

        #region Build Control


        /// <summary>
        /// The box is created outside the visible area, and its `Tag` records the subject type.
        /// </summary>
        private KryptonTextBox BuildTextAnswer()
        {
            KryptonTextBox txt = new KryptonTextBox();
            txt.Location = new Point(-300, -100);
            txt.Name = "txt";
            txt.Size = new Size(400, 21);
            txt.StateCommon.Content.Font = new Font("宋体", 11F);
            txt.TabIndex = 0;
            txt.Tag = _subjectType;
            txt.AutoSize = false;
            txt.WordWrap = false;
            // Article and QA answers get a multiline box with scroll bars, while fill-in-the-blank
            // stays single-line.
            if (_subjectType == SubjectType.Article || _subjectType == SubjectType.QA)
            {
                txt.Multiline = true;
                txt.ScrollBars = ScrollBars.Both;
            }
            // Adding the box to `lstAnswer` is what lets the text branches read and write
            // `lstAnswer[0]`.
            this.panFun.Controls.Add(txt);
            lstAnswer.Add(txt);
            txt.TextChanged += new EventHandler(txt_TextChanged);
            if (_showtime == SubjectShowTime.AfterSubmitted)
            {
                txt.ReadOnly = true;
            }
            return txt;

        }

        /// <summary>
        /// The caption is also a resource key. Without a "_Tracking" image the caption is shown as
        /// extra text; with one, images replace the drawn background and border.
        /// </summary>
        private KryptonCheckButton BuildCheckButton(string caption, int index)
        {
            KryptonCheckButton btncheck = new KryptonCheckButton();
            btncheck.Location = new Point(-100, -100);
            btncheck.Name = "btncheck" + index.ToString();
            btncheck.Size = new Size(65, 40);
            btncheck.TabIndex = 43;
            btncheck.Values.ExtraText = "";
            btncheck.AutoSize = false;
            btncheck.StateCommon.Content.DrawFocus = InheritBool.False;
            btncheck.OverrideFocus.Content.DrawFocus = InheritBool.False;
            btncheck.OverrideDefault.Content.DrawFocus = InheritBool.False;

            Image image = Resources.ResourceManager.GetObject(caption) as Image;
            Image imageTracking = Resources.ResourceManager.GetObject(caption + "_Tracking") as Image;
            if (imageTracking == null)
            {
                btncheck.Values.ExtraText = caption + ".";
            }
            else
            {
                btncheck.StateCommon.Back.Draw = InheritBool.False;
                btncheck.StateCommon.Border.Draw = InheritBool.False;
                btncheck.Values.Image = image;
                btncheck.Values.ImageStates.ImageTracking = imageTracking;
                btncheck.Values.ImageStates.ImageCheckedNormal = imageTracking;
                btncheck.Values.ImageStates.ImageCheckedTracking = imageTracking;
            }
            // The text is always the caption plus a dot, which `UpdateMyAnswer` stores as the
            // answer.
            btncheck.Values.Text = caption + ".";
            btncheck.Tag = _subjectType;
            btncheck.Cursor = Cursors.Hand;
            btncheck.CheckedChanged += new EventHandler(btncheck_CheckedChanged);

            // Only multi-select buttons stay in the tab order.
            if (_subjectType != SubjectType.MultipleChoice
                && _subjectType != SubjectType.CheckSubject)
            {
                btncheck.TabStop = false;
            }
            // After submission the buttons are shown disabled; `ApplyMyAnswer` may re-enable
            // chosen multi-select options.
            if (_showtime == SubjectShowTime.AfterSubmitted)
            {
                btncheck.Enabled = false;
            }

            this.panFun.Controls.Add(btncheck);
            lstAnswer.Add(btncheck);
            return btncheck;
        }

        #endregion

        #region events
        /// <summary>
        /// 鼠标悬停到某一位置
        /// </summary>
        private void txt_MouseEnter(object sender, EventArgs e)
        {
            // Hovering gives an editable box the focus, unless it already has it.
            KryptonTextBox txt = sender as KryptonTextBox;
            if (txt.Focused)
                return;

            if (!txt.ReadOnly)
                txt.Focus();
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        private void txt_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the box moves focus to the show-answer button.
            btnShowAnswer.Focus();
        }
        #endregion

        /// <summary>
        /// Unchecks every button or empties the text box, with `_loading` set so the check-button
        /// handler skips the sound, the answer update and the event.
        /// </summary>
        private void ClearMyAnswer()
        {
            // Unlike `ApplyMyAnswer`, here `oldLoading` holds the flag's prior value, and the flag
            // is reset only if it was clear before.
            bool oldLoading = _loading;
            if (!oldLoading)
                _loading = true;
            switch (_subjectType)
            {
                case SubjectType.None:
                    return;
                case SubjectType.SingleChoice:
                case SubjectType.MultipleChoice:
                case SubjectType.CheckSubject:
                case SubjectType.JudgeSubject:
                    {
                        // Every control in `lstAnswer` is cast to a check button, so this branch
                        // expects only buttons in the list.
                        foreach (Control ctrl in lstAnswer)
                        {
                            ((KryptonCheckButton)ctrl).Checked = false;
                        }

                    }
                    break;
                case SubjectType.FillBlankSubject:
                case SubjectType.Article:
                case SubjectType.QA:
                    {
                        lstAnswer[0].Text = string.Empty;
                    }
                    break;
                default:
                    break;
            }
            if (!oldLoading)
                _loading = false;
        }

        /// <summary>
        /// Turning the mouse wheel over the box moves focus to the parent control.
        /// </summary>
        private void txt_MouseWheel(object sender, MouseEventArgs e)
        {
            this.Parent.Focus();
        }
    }
}
