/*
 * Holds the state of one displayed question control and keeps its answer controls in step with
 * that state. Setting SubjectType or AnswerCount calls BuildAnswer, but only while _redraw is
 * true. BuildAnswer reuses the existing buttons when their count and type still match; otherwise
 * it disposes them and builds new ones in panFun. ShowTime switches the answer buttons between
 * answering and result views. MyAnswer clears the old answer from the controls, applies the new
 * one and sets Finish.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SubjectShowItem : UserControl
    {
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                _index = value;
            }
        }
        public int SubjectId
        {
            get
            {
                return _subjectId;
            }
            set
            {
                _subjectId = value;
            }
        }
        public SubjectType SubjectType
        {
            get
            {
                return _subjectType;
            }
            set
            {
                // An unchanged type returns early, so no rebuild happens. While _redraw is false
                // the field is updated but the existing buttons are left as they are.
                if (_subjectType == value)
                {
                    return;
                }
                _subjectType = value;
                if (!_redraw)
                {
                    return;
                }
                BuildAnswer();
            }
        }
        public SubjectShowTime ShowTime
        {
            get
            {
                return _showtime;
            }
            set
            {
                if (_showtime == value)
                {
                    return;
                }
                _showtime = value;
                // Function buttons are rebuilt on every real change. The early returns below only
                // skip toggling the answer buttons.
                BuildFunctionButton();
                if (_subjectType == SubjectType.Unknow)
                {
                    return;
                }
                if (this.lstAnswer == null)
                {
                    return;
                }
                if (this.lstAnswer.Count <= 0)
                {
                    return;
                }
                bool showingResult = _showtime == SubjectShowTime.Result;
                // For types other than Multi and Uncertain, the first button stands for all of
                // them. If it is already enabled while answering, or already disabled in Result,
                // nothing is done. Multi and Uncertain always run the loop.
                if (this.lstAnswer[0].Enabled == !showingResult && _subjectType != SubjectType.Multi && _subjectType != SubjectType.Uncertain)
                {
                    return;
                }
                if (_subjectType == SubjectType.Multi || _subjectType == SubjectType.Uncertain)
                {
                    // In Result, a checked button stays enabled but is unchecked, and unchecked
                    // buttons are disabled. Outside Result, checked buttons stay checked and every
                    // unchecked button is enabled.
                    foreach (Control control in this.lstAnswer)
                    {
                        if ((control as KryptonCheckButton).Checked)
                        {
                            control.Enabled = true;
                            (control as KryptonCheckButton).Checked = !showingResult;
                        }
                        else
                        {
                            control.Enabled = !showingResult;
                        }
                    }
                }
                else
                {
                    // Other types simply enable every answer control while answering and disable
                    // them all in Result.
                    foreach (Control control in this.lstAnswer)
                    {
                        control.Enabled = !showingResult;
                    }
                }
            }
        }
        public decimal SubjectScore
        {
            get
            {
                return _subjectScore;
            }
            set
            {
                _subjectScore = value;
            }
        }
        public string SubjectTypeTitle
        {
            get
            {
                return _subjectTypeTitle;
            }
            set
            {
                _subjectTypeTitle = value;
            }
        }
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }
        public string Question
        {
            get
            {
                return _question;
            }
            set
            {
                _question = value;
            }
        }
        public string Answer
        {
            get
            {
                return _answer;
            }
            set
            {
                _answer = value;
            }
        }
        public int AnswerCount
        {
            get
            {
                return _answercount;
            }
            set
            {
                if (_answercount == value)
                {
                    return;
                }
                _answercount = value;
                if (!_redraw)
                {
                    return;
                }
                BuildAnswer();
            }
        }
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        public string MyNoteText
        {
            get
            {
                return _mynote;
            }
            set
            {
                _mynote = value;
            }
        }
        public string MyAnswer
        {
            get
            {
                return _myanswer;
            }
            set
            {
                // The previous answer is removed from the controls only when it is non-empty,
                // before the new value is stored and applied. Reading Length relies on the
                // constructor starting the field as an empty string.
                if (this._myanswer.Length > 0)
                {
                    ClearMyAnswer();
                }
                _myanswer = value;
                ApplyMyAnswer();
                // Finish is updated only once the finish button exists, and is true exactly when
                // the new answer is non-empty.
                if (btnFinishAnswer == null)
                {
                    return;
                }
                Finish = _myanswer.Length > 0;
            }
        }
        public bool RememberSubject
        {
            get
            {
                return _rememberSubject;
            }
            set
            {
                _rememberSubject = value;
            }
        }
        public bool CollectSubject
        {
            get
            {
                return _collectSubject;
            }
            set
            {
                _collectSubject = value;
                // The button label flips so it offers the opposite action to the current state.
                // The field is still set when the button does not exist yet.
                if (btnCollect != null)
                {
                    btnCollect.Values.Text = _collectSubject ? "取消收藏" : "收藏";
                }
            }
        }
        private bool _selected;
        /// <summary>
        /// 是否为当前（选中的）试题
        /// </summary>
        [Browsable(false)]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }
        private bool _userSelectedAnswerIsCorrect;
        /// <summary>
        /// 用户的答案是否正确（清除答案时复位）
        /// </summary>
        [Browsable(false)]
        public bool UserSelectedAnswerIsCorrect
        {
            get
            {
                return _userSelectedAnswerIsCorrect;
            }
            set
            {
                _userSelectedAnswerIsCorrect = value;
            }
        }
        public SubjectShowItem()
        {
            // The string fields start empty before InitializeComponent runs. Setters such as
            // MyAnswer read Length on them.
            _subjectTypeTitle = string.Empty;
            _title = string.Empty;
            _question = string.Empty;
            _answer = string.Empty;
            _description = string.Empty;
            _mynote = string.Empty;
            _myanswer = string.Empty;
            _subjectBackColor = Color.Transparent;
            _subjectType = SubjectType.Unknow;
            // With _redraw true, later SubjectType and AnswerCount assignments rebuild the answer
            // buttons at once.
            _redraw = true;
            InitializeComponent();
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer together make WinForms paint
            // through an off-screen buffer, which cuts flicker when the control is redrawn.
            base.SetStyle(ControlStyles.UserPaint, value: true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
            base.SetStyle(ControlStyles.DoubleBuffer, value: true);
            // Clicks on the control's own surface hand focus to its parent container.
            this.MouseClick += SubjectShowItem_Html_MouseClick;
        }

        private void SubjectShowItem_Html_MouseClick(object sender, MouseEventArgs e)
        {
            Parent.Focus();
        }

        private void BuildAnswer()
        {
            int singleIndex;
            int multiIndex;
            if (lstAnswer == null)
            {
                lstAnswer = new List<Control>();
            }
            else if (lstAnswer.Count > 0)
            {
                // The reuse test reads the Tag of the first button as the SubjectType it was built
                // for. For example, four Single buttons with a new type of Multi fail the test and
                // are rebuilt. When the test passes, only the finish button is rebuilt and the
                // answer is reapplied, even if it is empty.
                if (lstAnswer.Count == _answercount && _subjectType != SubjectType.Unknow && (SubjectType)lstAnswer[0].Tag == _subjectType)
                {
                    BuildFinishAnswer();
                    ApplyMyAnswer();
                    return;
                }
                foreach (Control control in lstAnswer)
                {
                    // Only controls still hosted in panFun are removed and disposed, but the list
                    // is cleared in every case, so no stale control stays in lstAnswer.
                    if (panFun.Controls.Contains(control))
                    {
                        panFun.Controls.Remove(control);
                        control.Dispose();
                    }
                }
                lstAnswer.Clear();
            }
            // An Unknow type ends with an empty list and no finish button.
            if (_subjectType == SubjectType.Unknow)
            {
                return;
            }
            // Choice types with zero options build nothing. TrueOrFalse and the text-answer types
            // do not depend on the answer count.
            if (_answercount == 0 && (_subjectType == SubjectType.Multi || _subjectType == SubjectType.Uncertain || _subjectType == SubjectType.Single))
            {
                return;
            }
            switch (_subjectType)
            {
                case SubjectType.Single:
                    for (singleIndex = 0; singleIndex < _answercount; singleIndex++)
                    {
                        // Option letters count up from 65, the code for 'A'. Index 0 gives "A" and
                        // index 3 gives "D".
                        char c = (char)(65 + singleIndex);
                        BuildCheckButton(c.ToString(), singleIndex);
                    }
                    break;
                case SubjectType.Multi:
                case SubjectType.Uncertain:
                    for (multiIndex = 0; multiIndex < _answercount; multiIndex++)
                    {
                        // Multi and Uncertain use the same letter labels as Single. Their
                        // difference appears only in the ShowTime handling above.
                        BuildCheckButton(((char)(65 + multiIndex)).ToString(), multiIndex);
                    }
                    break;
                case SubjectType.TrueOrFalse:
                    // "正确" gets index 0 and "错误" index 1; UpdateMyAnswer stores them as "对"/"错"
                    // and ApplyMyAnswer checks index 0 for "对".
                    BuildCheckButton("正确", 0);
                    BuildCheckButton("错误", 1);
                    break;
                case SubjectType.FillBlank:
                case SubjectType.Essay:
                case SubjectType.Material:
                    // Fill-in, essay and material questions get one text answer area instead of
                    // buttons.
                    BuildTextAnswer();
                    break;
            }
            // The finish button is built after the answer controls. A saved answer is applied only
            // when non-empty, unlike the reuse path above.
            BuildFinishAnswer();
            if (_myanswer.Length > 0)
            {
                ApplyMyAnswer();
            }
        }
    }
}
