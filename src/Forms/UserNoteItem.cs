/*
 * Draws one exercise item (index, title, optional images, question text, an answer bar and, on
 * demand, the answer and explanation) and hosts the input controls that fit the subject type.
 * Callers fill the content properties. While Redraw is on, changes to the type, option count or
 * stored answer rebuild or refill those inputs, which sit off-screen until the next background
 * paint places them in the bar. User input flows from the check buttons or text box through
 * UpdateMyAnswer into MyAnswer and out through AnswerChange. For the NEXTPAGE_SHOW_ANSWER show
 * time a row of function buttons is created; clicks dispatch on each button's current caption, and
 * the remember and collect actions go through a lazily created CourseHelper. Height is derived
 * from the laid-out content on every paint or through CalcDefaultHeight.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using TALVITOR.BLLClient;
using TALVITOR.Entity;
using MellaZa.Subject;
using TALVITOR.Utility;

using ComponentFactory.Krypton.Toolkit;

using MellaZa.Properties;

#endregion

namespace MellaZa.Forms
{
    /// <summary>
    /// The control sizes itself: each layout pass in DrawControl ends by setting Height to the
    /// bottom of the last element it laid out.
    /// </summary>
    public class UserNoteItem : UserControl
    {
        /// <summary>
        /// Created on first use by the remember and collect actions; those actions return before
        /// touching it when _subjectId is 0.
        /// </summary>
        private CourseHelper _dalCourse;
        private int _index = 0;
        private int _subjectId = 0;      //题目Id

        private string _title = string.Empty;       //标题
        private string _question = string.Empty;    //问题
        private string _answer = string.Empty;      //答案
        private int _answercount = 0;    //答案数
        private string _description = string.Empty; //解释

        /// <summary>
        /// The question image is drawn after the title and before the question text; the answer
        /// image follows the question text, above the bar, whether or not the answer is shown.
        /// </summary>
        private Image _imgQuestion = null;
        private Image _imgAnswer = null;

        /// <summary>
        /// When true, DrawControl adds the answer and explanation below the bar, and the show/hide
        /// button reads 隐藏答案.
        /// </summary>
        private bool _showAnswer = false;
        private bool _finish = false;

        private bool _rememberSubject = false;
        private bool _collectSubject = false;

        /// <summary>
        /// Extra pixels added below every text line that DrawString steps past, on top of the
        /// measured line height.
        /// </summary>
        private int lienspace = 5;

        /// <summary>
        /// Left indent that x returns to after each line, top padding before the index number, and
        /// the gap above the revealed answer block.
        /// </summary>
        private int _marginSize = 10;

        /// <summary>
        /// Holds the user's answer in the form UpdateMyAnswer produces: the checked button's text
        /// for single choice, the joined texts of the checked buttons for multiple choice, or the
        /// text box contents.
        /// </summary>
        private string _myanswer = string.Empty;
        private SubjectShowTime _showtime;
        /// <summary>
        /// Answer inputs in creation order; for lettered types position i belongs to letter 'A'+i,
        /// which ApplyMyAnswer relies on when it maps letters back to buttons.
        /// </summary>
        private List<Control> lstAnswer;
        private SubjectType _subjectType = SubjectType.None;

        /// <summary>
        /// Gates both painting and rebuilding: while false, OnPaintBackground draws nothing and the
        /// property setters skip BuildAnswer and ApplyMyAnswer.
        /// </summary>
        private bool _redraw = false;
        private KryptonButton btnRedo;
        private KryptonButton btnShowAnswer;
        private KryptonButton btnRemember;
        private KryptonButton btnWriteLog;
        private KryptonButton btnCollect;
        private KryptonButton btnErrorRecovery;
        private IContainer components = null;

        public event EventHandler AnswerChange;

        /// <summary>
        /// Setting true rebuilds the answer controls at once so they match the current type and
        /// count; setting false only suspends later rebuilds and painting.
        /// </summary>
        public bool Redraw
        {
            get { return _redraw; }
            set
            {
                _redraw = value;
                if (_redraw)
                {
                    BuildAnswer();
                }
            }
        }

        /// <summary>
        /// Changes the flag and caption without repainting; DoShowAnswer and DoHiddenAnswer are the
        /// paths that also call Refresh.
        /// </summary>
        public bool ShowAnswer
        {
            get { return _showAnswer; }
            set
            {
                _showAnswer = value;
                if (btnShowAnswer != null)
                    this.btnShowAnswer.Text = _showAnswer ? "隐藏答案" : "显示答案";
            }
        }

        /// <summary>
        /// True marks the item as done: the redo button becomes visible and every existing answer
        /// control is disabled; false reverses both.
        /// </summary>
        [DefaultValue(false)]
        public bool Finish
        {
            get { return _finish; }
            set
            {
                _finish = value;
                if (btnRedo != null)
                    btnRedo.Visible = _finish;

                // Before BuildAnswer has run there are no answer controls to enable or disable.
                if (lstAnswer == null) return;
                foreach (var b in lstAnswer)
                {
                    b.Enabled = _finish == false;
                }
            }
        }

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public int SubjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// An unchanged value returns early, so existing controls and their checked state survive;
        /// a new type rebuilds them only while Redraw is on.
        /// </summary>
        public SubjectType SubjectType
        {
            get { return _subjectType; }
            set
            {
                if (_subjectType == value) return;
                _subjectType = value;

                if (_redraw)
                {
                    BuildAnswer();
                }
            }
        }

        /// <summary>
        /// Every assignment runs BuildFunctionButton, which creates or tears down the six function
        /// buttons to match the new value.
        /// </summary>
        public SubjectShowTime ShowTime
        {
            get { return _showtime; }
            set { _showtime = value; BuildFunctionButton(); }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Question
        {
            get { return _question; }
            set { _question = value; }
        }

        public string Answer
        {
            get { return _answer; }
            set { _answer = value; }
        }

        /// <summary>
        /// Number of lettered options, e.g. 4 yields buttons A to D; an unchanged value keeps the
        /// current controls.
        /// </summary>
        public int AnswerCount
        {
            get { return _answercount; }
            set
            {
                if (_answercount == value) return;
                _answercount = value;
                if (_redraw)
                    BuildAnswer();
            }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public Image ImgQuestion
        {
            get { return _imgQuestion; }
            set { _imgQuestion = value; }
        }

        public Image ImgAnswer
        {
            get { return _imgAnswer; }
            set { _imgAnswer = value; }
        }

        /// <summary>
        /// The old answer is cleared before the new value is stored because clearing fires the
        /// controls' change handlers, which rewrite _myanswer; assigning afterwards makes the
        /// passed value win. With Redraw off the value is stored but not shown.
        /// </summary>
        public string MyAnswer
        {
            get { return _myanswer; }
            set
            {
                if (_myanswer.Length > 0)
                    ClearMyAnswer();

                _myanswer = value;

                if (_redraw)
                    ApplyMyAnswer();
            }
        }

        /// <summary>
        /// The caption doubles as the next action (取消记住 while remembered, 记住 otherwise), and
        /// btnFun_Click dispatches on that text.
        /// </summary>
        public bool RememberSubject
        {
            get { return _rememberSubject; }
            set
            {
                _rememberSubject = value;
                if (btnRemember != null)
                    this.btnRemember.Values.Text =
                        _rememberSubject ? "取消记住" : "记住";
            }
        }

        /// <summary>
        /// Same caption-as-state scheme as RememberSubject: 删除收藏 while collected, 收藏 otherwise.
        /// </summary>
        public bool CollectSubject
        {
            get { return _collectSubject; }
            set 
            {
                _collectSubject = value;
                if (btnCollect != null)
                    this.btnCollect.Values.Text =
                        _collectSubject ? "删除收藏" : "收藏";
            }
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and DoubleBuffer routes all drawing through paint
        /// messages into an off-screen buffer, avoiding flicker from the full redraw in
        /// OnPaintBackground. Because _redraw starts true, property setters used right after
        /// construction build controls immediately.
        /// </summary>
        public UserNoteItem()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            _title = string.Empty;
            _question = string.Empty;
            _answer = string.Empty;
            _description = string.Empty;
            _redraw = true;

            _myanswer = string.Empty;
            _subjectType = SubjectType.None;

            InitializeComponent();
        }

        /// <summary>
        /// Discards the current answer controls, creates new ones for _subjectType and
        /// _answercount, then replays any stored answer onto them.
        /// </summary>
        private void BuildAnswer()
        {
            if (lstAnswer == null)
            {
                lstAnswer = new List<Control>();
            }
            else if (lstAnswer.Count > 0)
            {
                // Only controls still hosted by this control are removed and disposed; the list is
                // cleared either way.
                foreach (Control c in lstAnswer)
                {
                    if (this.Controls.Contains(c))
                    {
                        this.Controls.Remove(c);
                        c.Dispose();
                    }
                }
                lstAnswer.Clear();
            }

            // A type whose underlying value is -1 gets no inputs, matching the title-only layout
            // DrawControl uses for it.
            if ((int)_subjectType == -1)
                return;

            // Lettered types with no options build nothing; FUNCTION_JUDGE and the text types
            // ignore the count.
            if (_answercount == 0 &&
                (_subjectType == SubjectType.READING_JUDGE ||
                 _subjectType == SubjectType.CLOZE ||
                 _subjectType == SubjectType.RADIO))
                return;

            switch (_subjectType)
            {
                case SubjectType.RADIO:
                case SubjectType.READING_JUDGE:
                case SubjectType.CLOZE:
                    // Letters are offsets from 'A': with a count of 3, i = 0, 1, 2 give captions
                    // "A .", "B .", "C .".
                    for (int i = 0; i < _answercount; i++)
                    {
                        char c = (char)('A' + i);
                        BuildCheckButton(c.ToString(), i);
                    }
                    break;
                case SubjectType.FUNCTION_JUDGE:
                    BuildCheckButton("√", 0);	//正确
                    BuildCheckButton("×", 1);	//错误
                    break;
                case SubjectType.BLANK:
                case SubjectType.COMPLETION:
                    BuildTextAnswer();
                    break;
            }

            // Reapplying after a rebuild restores the user's choice on the fresh controls; it
            // raises the same change handlers a user click would.
            if (_myanswer.Length > 0)
            {
                ApplyMyAnswer();
            }
        }

        /// <summary>
        /// Creates one styled option button, adds it to both Controls and lstAnswer, and parks it
        /// at (-100,-100) until DrawControl places it in the answer bar.
        /// </summary>
        private KryptonCheckButton BuildCheckButton(string caption, int index)
        {
            KryptonCheckButton btn = new KryptonCheckButton();
            btn.Location = new Point(-100, -100);
            btn.Name = "_" + index;
            btn.Size = new Size(60, 25);

            btn.StateCheckedNormal.Back.Color1 = Color.CornflowerBlue;
            btn.StateCheckedNormal.Back.Color2 = Color.SteelBlue;
            btn.StateCheckedNormal.Content.ShortText.Color1 = Color.White;
            btn.StateCommon.Content.ShortText.Font = new Font("微软雅黑", 11F);

            btn.StateNormal.Back.Color1 = Color.White;
            btn.StateNormal.Back.Color2 = Color.WhiteSmoke;
            btn.StateNormal.Content.DrawFocus = InheritBool.False;

            // RADIO uses radio-style images and every other type uses checkbox images, with the
            // checked image set for each checked state so the look follows Checked.
            Image img;
            if (_subjectType == SubjectType.RADIO)
                img = Resources.ui_radio_button_uncheck;
            else
                img = Resources.checkbox_unchecked_icon;

            Image imgChecked;
            if (_subjectType == SubjectType.RADIO)
                imgChecked = Resources.radio_button;
            else
                imgChecked = Resources.checkbox_checked;

            btn.TabStop = false;
            btn.Values.Image = img;
            btn.Values.ImageStates.ImageCheckedNormal = imgChecked;
            btn.Values.ImageStates.ImageCheckedPressed = imgChecked;
            btn.Values.ImageStates.ImageCheckedTracking = imgChecked;
            // The trailing " ." ends up in the stored answer text; ApplyMyAnswer reads only letter
            // or mark characters and skips the rest.
            btn.Values.Text = caption + " .";
            btn.CheckedChanged += new EventHandler(btncheck_CheckedChanged);

            // Single-answer types disallow unchecking by click, so a chosen option can be replaced
            // but not cleared; READING_JUDGE and CLOZE keep toggling for multiple picks.
            if (_subjectType != SubjectType.READING_JUDGE && 
                _subjectType != SubjectType.CLOZE)
                btn.AllowUncheck = false;

            this.Controls.Add(btn);
            lstAnswer.Add(btn);
            return btn;
        }

        /// <summary>
        /// Builds the single text box for BLANK and COMPLETION, which is always lstAnswer[0],
        /// parked at (-300,-100) until layout; its TextChanged feeds MyAnswer on every keystroke.
        /// </summary>
        private KryptonTextBox BuildTextAnswer()
        {
            KryptonTextBox btn = new KryptonTextBox();
            btn.StateCommon.Content.Font = new Font("微软雅黑", 11F);
            this.Controls.Add(btn);
            btn.Size = new Size(202, 21);
            btn.Location = new Point(-300, -100);
            btn.TabIndex = 0;
            btn.Name = "txt";
            lstAnswer.Add(btn);
            btn.TextChanged += new EventHandler(txt_TextChanged);
            return btn;
        }

        /// <summary>
        /// Resets the inputs without rebuilding them. Unchecking fires btncheck_CheckedChanged,
        /// which for multi-choice types recomputes _myanswer and raises AnswerChange; single-choice
        /// types return early on unchecked buttons.
        /// </summary>
        private void ClearMyAnswer()
        {
            if (lstAnswer == null) return;

            switch (_subjectType)
            {
                case SubjectType.RADIO:
                case SubjectType.READING_JUDGE:
                case SubjectType.FUNCTION_JUDGE:
                case SubjectType.CLOZE:
                    foreach (Control c in lstAnswer)
                    {
                        KryptonCheckButton btncur = c as KryptonCheckButton;
                        if (btncur == null) continue;

                        btncur.Checked = false;
                    }
                    break;
                case SubjectType.BLANK:
                case SubjectType.COMPLETION:
                    // Setting the text raises TextChanged, so _myanswer becomes empty and
                    // AnswerChange fires.
                    lstAnswer[0].Text = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Checks or fills the inputs from _myanswer. Each programmatic check runs
        /// btncheck_CheckedChanged, so _myanswer is recomputed from the controls and AnswerChange
        /// is raised.
        /// </summary>
        private void ApplyMyAnswer()
        {
            int iAnswer;
            char c_Answer;
            int iCurAnswer;

            if (_myanswer.Length == 0)
                return;
            if (lstAnswer == null)
                return;

            switch (_subjectType)
            {
                case SubjectType.RADIO:
                    // Only the first character counts: "C ." gives 'C' - 'A' = 2 and checks the
                    // third button; a character below 'A' or past the last button leaves the
                    // controls as they are.
                    iAnswer = _myanswer[0] - 'A';
                    if (iAnswer < 0)
                        return;

                    //刷新按钮
                    if (iAnswer >= lstAnswer.Count)
                        return;
                    ((KryptonCheckButton)lstAnswer[iAnswer]).Checked = true;
                    break;
                case SubjectType.FUNCTION_JUDGE:
                    // An answer starting with "√" (stored as the button text "√ .") checks the first
                    // button; any other text checks the second (×) button.
                    if (_myanswer[0] == '√')
                        ((KryptonCheckButton)lstAnswer[0]).Checked = true;
                    else
                        ((KryptonCheckButton)lstAnswer[1]).Checked = true;
                    break;
                case SubjectType.BLANK:
                case SubjectType.COMPLETION:
                    lstAnswer[0].Text = _myanswer;
                    break;
                case SubjectType.READING_JUDGE:
                case SubjectType.CLOZE:
                    //回撒用户答案
                    string answers = _myanswer;
                    // Each character is tried as a letter: for "A .C .", 'A' checks button 0 and
                    // 'C' checks button 2, while the spaces and periods fall below 'A' and are
                    // skipped.
                    for (int i = 0; i < answers.Length; i++)
                    {
                        c_Answer = answers[i];
                        iCurAnswer = c_Answer - 'A';
                        if (iCurAnswer < 0 || iCurAnswer >= lstAnswer.Count)
                            continue;

                        ((KryptonCheckButton)lstAnswer[iCurAnswer]).Checked = true;
                    }

                    break;
            }
        }

        /// <summary>
        /// Rebuilds _myanswer from the current control state; it is the inverse of ApplyMyAnswer.
        /// </summary>
        private void UpdateMyAnswer()
        {
            switch (_subjectType)
            {
                case SubjectType.RADIO:
                case SubjectType.FUNCTION_JUDGE:
                    // Takes the first checked button's text; if none is checked, _myanswer keeps
                    // its previous value.
                    for (int i = 0; i < lstAnswer.Count; i++)
                    {
                        KryptonCheckButton btncur = lstAnswer[i] as KryptonCheckButton;
                        if (btncur == null || !btncur.Checked)
                            continue;

                        _myanswer = lstAnswer[i].Text;
                        break;
                    }
                    break;
                case SubjectType.BLANK:
                case SubjectType.COMPLETION:
                    _myanswer = lstAnswer[0].Text;
                    break;
                case SubjectType.READING_JUDGE:
                case SubjectType.CLOZE:

                    // Joins the texts of all checked buttons in list order, so checking C and then
                    // A still puts A's text before C's; with none checked the answer becomes
                    // empty.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < lstAnswer.Count; i++)
                    {
                        KryptonCheckButton btncur = lstAnswer[i] as KryptonCheckButton;
                        if (btncur == null || !btncur.Checked)
                            continue;

                        sb.Append(lstAnswer[i].Text);
                    }

                    _myanswer = sb.ToString();
                    break;
            }
        }

        /// <summary>
        /// Enforces one choice for single-answer types, then publishes the new answer. Any
        /// exception is swallowed, including one thrown by an AnswerChange subscriber.
        /// </summary>
        private void btncheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_subjectType != SubjectType.READING_JUDGE &&
                    _subjectType != SubjectType.CLOZE)
                {
                    KryptonCheckButton btn;
                    btn = sender as KryptonCheckButton;
                    // For single types, unchecked events stop here, which keeps the unchecking
                    // loop below from producing extra updates and events.
                    if (!btn.Checked)
                        return;

                    // Unchecking the other buttons re-enters this handler once per button, and
                    // each of those calls returns at the check above.
                    foreach (Control c in lstAnswer)
                    {
                        if (c == btn)
                            continue;

                        KryptonCheckButton btncur = c as KryptonCheckButton;
                        if (btncur == null || !btncur.Checked)
                            continue;

                        btncur.Checked = false;
                    }
                }

                UpdateMyAnswer();

                if (AnswerChange != null)
                {
                    AnswerChange(this, new EventArgs());
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on every text change, including those made by ApplyMyAnswer and ClearMyAnswer.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            UpdateMyAnswer();
            if (AnswerChange != null)
            {
                AnswerChange(this, new EventArgs());
            }
        }

        /// <summary>
        /// Creates the six function buttons only for NEXTPAGE_SHOW_ANSWER and removes and disposes
        /// them for any other show time.
        /// </summary>
        private void BuildFunctionButton()
        {
            if (_showtime != SubjectShowTime.NEXTPAGE_SHOW_ANSWER)
            {
                // A null btnShowAnswer means the buttons were never created, so there is nothing
                // to remove.
                if (btnShowAnswer == null) return;

                this.Controls.Remove(this.btnRedo);
                this.Controls.Remove(this.btnShowAnswer);
                this.Controls.Remove(this.btnRemember);
                this.Controls.Remove(this.btnWriteLog);
                this.Controls.Remove(this.btnCollect);
                this.Controls.Remove(this.btnErrorRecovery);

                // The fields keep pointing at the disposed buttons; the IsDisposed check below is
                // what lets a later switch back to NEXTPAGE_SHOW_ANSWER create a fresh set.
                this.btnShowAnswer.Dispose();
                this.btnRemember.Dispose();
                this.btnWriteLog.Dispose();
                this.btnCollect.Dispose();
                this.btnErrorRecovery.Dispose();
                this.btnRedo.Dispose();
                return;
            }

            // If the buttons already exist and are alive, the existing set is kept so no
            // duplicates are added.
            if (btnShowAnswer != null && !btnShowAnswer.IsDisposed)
                return;

            // All buttons start off-screen and DrawControl right-aligns them in the answer bar
            // during paint; initial captions come from the current flags, so the first click
            // dispatches to the matching action.
            this.btnRedo = new KryptonButton();
            this.btnShowAnswer = new KryptonButton();
            this.btnRemember = new KryptonButton();
            this.btnWriteLog = new KryptonButton();
            this.btnCollect = new KryptonButton();
            this.btnErrorRecovery = new KryptonButton();

            //
            // btnRedo
            //
            this.btnRedo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRedo.Location = new Point(-100, -100);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(61, 25);
            this.btnRedo.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnRedo.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnRedo.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnRedo.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnRedo.TabIndex = 0;
            this.btnRedo.TabStop = false;
            // Redo is visible only once Finish is true.
            this.btnRedo.Visible = _finish;
            this.btnRedo.Values.Text = "重做";
            this.btnRedo.Click += new System.EventHandler(this.btnFun_Click);

            //
            // btnShowAnswer
            //
            this.btnShowAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnShowAnswer.Location = new Point(-100, -100);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.Size = new System.Drawing.Size(61, 25);
            this.btnShowAnswer.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnShowAnswer.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnShowAnswer.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnShowAnswer.TabIndex = 0;
            this.btnShowAnswer.TabStop = false;
            this.btnShowAnswer.Values.Text = _showAnswer ? "隐藏答案" : "显示答案";
            this.btnShowAnswer.Click += new System.EventHandler(this.btnFun_Click);

            //
            // btnRemember
            //
            this.btnRemember.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRemember.Location = new Point(-100, -100);
            this.btnRemember.Name = "btnRemember";
            this.btnRemember.Size = new System.Drawing.Size(61, 25);
            this.btnRemember.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnRemember.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnRemember.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnRemember.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnRemember.TabIndex = 1;
            this.btnRemember.TabStop = false;
            this.btnRemember.Values.Text = _rememberSubject ? "取消记住" : "记住";
            this.btnRemember.Click += new System.EventHandler(this.btnFun_Click);

            //
            // btnWriteLog
            //
            this.btnWriteLog.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnWriteLog.Location = new Point(-100, -100);
            this.btnWriteLog.Name = "btnWriteLog";
            this.btnWriteLog.Size = new System.Drawing.Size(41, 25);
            this.btnWriteLog.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnWriteLog.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnWriteLog.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnWriteLog.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnWriteLog.TabIndex = 2;
            this.btnWriteLog.TabStop = false;
            this.btnWriteLog.Values.Text = "笔记";
            this.btnWriteLog.Click += new System.EventHandler(this.btnFun_Click);

            //
            // btnCollect
            //
            this.btnCollect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCollect.Location = new Point(-100, -100);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(61, 25);
            this.btnCollect.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnCollect.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnCollect.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnCollect.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnCollect.TabIndex = 4;
            this.btnCollect.TabStop = false;
            this.btnCollect.Values.Text = _collectSubject? "删除收藏":"收藏";
            this.btnCollect.Click += new System.EventHandler(this.btnFun_Click);

            //
            // btnErrorRecovery
            //
            this.btnErrorRecovery.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnErrorRecovery.Location = new Point(-100, -100);
            this.btnErrorRecovery.Name = "btnErrorRecovery";
            this.btnErrorRecovery.Size = new System.Drawing.Size(41, 25);
            this.btnErrorRecovery.StateCommon.Content.DrawFocus = InheritBool.False;
            this.btnErrorRecovery.StateNormal.Back.Color1 = System.Drawing.Color.White;
            this.btnErrorRecovery.StateNormal.Back.Color2 = System.Drawing.Color.White;
            this.btnErrorRecovery.StateNormal.Content.DrawFocus = InheritBool.False;
            this.btnErrorRecovery.TabIndex = 5;
            this.btnErrorRecovery.TabStop = false;
            this.btnErrorRecovery.Values.Text = "纠错";
            this.btnErrorRecovery.Click += new System.EventHandler(this.btnFun_Click);

            this.Controls.Add(this.btnErrorRecovery);
            this.Controls.Add(this.btnCollect);
            this.Controls.Add(this.btnWriteLog);
            this.Controls.Add(this.btnRemember);
            this.Controls.Add(this.btnShowAnswer);
            this.Controls.Add(this.btnRedo);
        }

        /// <summary>
        /// Dispatches on the clicked button's current caption, so one button runs opposite actions
        /// as its text toggles; e.g. 显示答案 shows the answer and relabels itself 隐藏答案. Exceptions
        /// from the actions, such as from CourseHelper, are reported in a message box.
        /// </summary>
        private void btnFun_Click(object sender, EventArgs e)
        {
            try
            {
                KryptonButton btn = sender as KryptonButton;
                string btnName = btn.Text;
                if (btnName == null) return;

                #region 按钮处理

                switch (btnName)
                {
                    case "隐藏答案": DoHiddenAnswer(); break;  //隐藏答案
                    case "笔记": DoWriteLog(); break;    //笔记
                    case "显示答案": DoShowAnswer(); break;  //显示答案
                    case "记住": DoRememberSubject(); break; //记住
                    case "取消记住": DoCancelRememberSubject(); break;    //取消记住
                    case "纠错": DoErrorRecovery(); break;   //错误纠正
                    case "收藏": DoCollectSubject(); break; //收藏
                    case "删除收藏": DoDeleteCollectSubject(); break; //删除收藏
                    case "重做": DoRedoAnswer(); break;  //重做
                }
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Makes the item answerable again through the Finish setter (re-enabling inputs and hiding
        /// redo) and hides the answer if it is shown; the chosen answer itself is left in place.
        /// </summary>
        private void DoRedoAnswer()
        {
            if (_finish)
            {
                Finish = false;
            }

            if (_showAnswer)
            {
                DoHiddenAnswer();
            }
        }

        /// <summary>
        /// Refresh repaints immediately, so the answer block appears and Height grows at once.
        /// </summary>
        private void DoShowAnswer()
        {
            _showAnswer = true;
            this.btnShowAnswer.Values.Text = "隐藏答案";
            this.Refresh();
        }

        /// <summary>
        /// After the repaint the answer block is dropped and Height shrinks back to end at the bar.
        /// </summary>
        private void DoHiddenAnswer()
        {
            _showAnswer = false;
            this.btnShowAnswer.Values.Text = "显示答案";
            this.Refresh();
        }

        /// <summary>
        /// Does nothing without a subject id. Otherwise it records the remember through
        /// CourseHelper and then sets the flag, which relabels the button; if the helper throws,
        /// the flag stays unchanged and btnFun_Click shows the error.
        /// </summary>
        private void DoRememberSubject()
        {
            if (_subjectId == 0) return;

                if (_dalCourse == null)
                    _dalCourse = new CourseHelper();

                _dalCourse.DoRememberSubject(_subjectId);

            RememberSubject = true;
        }

        private void DoCancelRememberSubject()
        {
            if (_subjectId == 0) return;
            if (_dalCourse == null)
                _dalCourse = new CourseHelper();

            _dalCourse.DoCancelRememberSubject(_subjectId);
            RememberSubject = false;
        }

        private void DoWriteLog()
        {
        }
        private void DoReadLog()
        { }

        /// <summary>
        /// Collecting records the subject both as collected and as remembered through the helper
        /// before setting the flag.
        /// </summary>
        private void DoCollectSubject()
        {
            if (_subjectId == 0)
                return;

                if (_dalCourse == null)
                    _dalCourse = new CourseHelper();

                _dalCourse.DoCollectSubject(_subjectId);
                _dalCourse.DoRememberSubject(_subjectId);

            CollectSubject = true;
        }

        /// <summary>
        /// Reverses both collection and remembering through the helper before clearing the flag.
        /// </summary>
        private void DoDeleteCollectSubject()
        {
            if (_subjectId == 0)
                return;

                if (_dalCourse == null)
                    _dalCourse = new CourseHelper();
                _dalCourse.DoDeleteCollectSubject(_subjectId);
                _dalCourse.DoCancelRememberSubject(_subjectId);

            CollectSubject = false;
        }

        /// <summary>
        /// Opens the error form modally for the current subject id; it is shown only if the form is
        /// not already disposed once its constructor returns.
        /// </summary>
        private void DoErrorRecovery()
        {
            frmWriteError f = new frmWriteError(_subjectId);
            if (!f.IsDisposed)
            {
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Runs a layout pass in calc mode to set Height from the content; the Graphics from
        /// CreateGraphics is disposed after the pass.
        /// </summary>
        public void CalcDefaultHeight()
        {
            using (Graphics g = CreateGraphics())
                DrawControl(g, true);
        }

        /// <summary>
        /// Overload that uses a Graphics the caller owns and disposes.
        /// </summary>
        public void CalcDefaultHeight(Graphics g)
        {
            DrawControl(g, true);
        }

        /// <summary>
        /// All drawing happens here rather than in OnPaint; while Redraw is false even the base
        /// background is skipped. Pixel units make measured sizes match control coordinates.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pea)
        {
            if (!_redraw) return;
            base.OnPaintBackground(pea);
            Graphics g = pea.Graphics;
            g.PageUnit = GraphicsUnit.Pixel;
            DrawControl(g, false);
        }

        /// <summary>
        /// Walks the content top to bottom, advancing y after each piece, and finishes by setting
        /// Height to the final y. In calc mode the bar fill, control placement, images and border
        /// are skipped, but y advances by the same amounts.
        /// </summary>
        private void DrawControl(Graphics g, bool justCalcSize)
        {
            Font fnt;
            fnt = this.Font;
            StringFormat fmt = new StringFormat(StringFormatFlags.LineLimit);
            fmt.LineAlignment = StringAlignment.Near;
            fmt.Trimming = StringTrimming.None;
            int x;
            int y;

            //无题型时只显示标题栏
            if ((int)_subjectType == -1)
            {
                // Title-only layout: a GhostWhite strip with the title at x = 3; the height is set
                // to 30 in both modes.
                if (!justCalcSize)
                {
                    x = 3;
                    y = _marginSize;
                    using (Brush brushBack = new SolidBrush(Color.GhostWhite))
                        g.FillRectangle(brushBack, new Rectangle(
                            0, 0, Width, 30));
                    using (Font fntTitle = new Font("微软雅黑", 10F, FontStyle.Bold))
                    using (Brush brushTitle = new SolidBrush(Color.Sienna))
                        DrawString(g, fmt, fntTitle, brushTitle,
                            false, _title, ref x, ref y, false, false);
                }
                fmt.Dispose();
                Height = 30;
                return;
            }

            x = _marginSize;
            y = _marginSize;
            Brush brush = new SolidBrush(this.ForeColor);

            // The index, e.g. "3.", is drawn in bold blue and x advances by its width so the title
            // follows on the same line; the title then moves on to a new line.
            string strIndex = _index + "." ;
            using (Font fntIndex = new Font(fnt, FontStyle.Bold))
            using (Brush brushIndex = new SolidBrush(Color.Blue))
                DrawString(g, fmt, fntIndex, brushIndex, 
                    false, strIndex, ref x, ref y, false, justCalcSize);
            DrawString(g, fmt, fnt, brush, false, _title, ref x, ref y, true, justCalcSize);

            // Images are drawn at the current x, which is back at the left margin after the
            // title's line break.
            if (_imgQuestion != null)
                DrawImage(g, _imgQuestion, x, ref y, justCalcSize);

            DrawString(g, fmt, fnt, brush, true, _question, ref x, ref y, true, justCalcSize);

            if (_imgAnswer != null)
                DrawImage(g, _imgAnswer, x, ref y, justCalcSize);

            Font fntBar = new Font("微软雅黑", 10F);
            // A 5-pixel gap precedes the 33-pixel answer bar.
            y += 5;
            int barHeight = 33;

            if (!justCalcSize)
            {
                using (Brush brushBar = new SolidBrush(Color.WhiteSmoke))
                    g.FillRectangle(brushBar, new Rectangle(0, y, Width, barHeight));

                x = 2;
                // Centres the label vertically: if fntBar.Height were 19, labelY = y + (33 - 19) /
                // 2 + 1 = y + 8.
                int labelY = y + (barHeight - fntBar.Height) / 2 + 1;
                using (Brush brushGray = new SolidBrush(Color.Gray))
                    DrawString(g, fmt, fntBar, brushGray, false, "答案", ref x, ref labelY, false, false);
                x += 5;

                //答案控件
                if (lstAnswer != null && lstAnswer.Count > 0)
                {
                    // All inputs use the first control's centring: a 25-pixel check button gets
                    // answerY = y + 4, and each next control starts 2 pixels after the previous
                    // one's right edge.
                    int answerY = y + (barHeight - lstAnswer[0].Height) / 2;
                    for (int i = 0; i < lstAnswer.Count; i++)
                    {
                        lstAnswer[i].Location = new Point(x, answerY);
                        x += lstAnswer[i].Width + 2;
                    }
                }

                //功能按钮
                if (_showtime == SubjectShowTime.NEXTPAGE_SHOW_ANSWER &&
                    btnShowAnswer != null && !btnShowAnswer.IsDisposed)
                {
                    // Buttons are placed right to left with 2-pixel gaps: with Width 600, 纠错 lands
                    // at x 555, 收藏 at 492, 笔记 at 449, 记住 at 386, the show/hide button at 323 and
                    // 重做 at 260, all 4 pixels below the bar top.
                    int btnY = y + 4;
                    int btnX = Width - btnErrorRecovery.Width - 4;
                    btnErrorRecovery.Location = new Point(btnX, btnY);
                    btnX -= btnCollect.Width + 2;
                    btnCollect.Location = new Point(btnX, btnY);
                    btnX -= btnWriteLog.Width + 2;
                    btnWriteLog.Location = new Point(btnX, btnY);
                    btnX -= btnRemember.Width + 2;
                    btnRemember.Location = new Point(btnX, btnY);
                    btnX -= btnShowAnswer.Width + 2;
                    btnShowAnswer.Location = new Point(btnX, btnY);
                    btnX -= btnRedo.Width + 2;
                    btnRedo.Location = new Point(btnX, btnY);
                }
            }

            //显示答案的情况
            if (_showAnswer)
            {
                // The answer text starts at x after the 答案 label, so every answer line is indented
                // by the label's width.
                y += barHeight + _marginSize;
                x = _marginSize;
                Brush brushLabel = new SolidBrush(Color.Brown);
                DrawString(g, fmt, fnt, brushLabel, false, "答案", ref x, ref y, false, justCalcSize);
                DrawString(g, fmt, fnt, brush, true, _answer, ref x, ref y, true, justCalcSize);
                // The 解析 section is drawn only when a description exists.
                if (_description.Length > 0)
                {
                    x = _marginSize;
                    DrawString(g, fmt, fnt, brushLabel, false, "解析", ref x, ref y, false, justCalcSize);
                    DrawString(g, fmt, fnt, brush, true, _description, ref x, ref y, true, justCalcSize);
                }
                brushLabel.Dispose();
            }
            else
            {
                y += barHeight;
            }

            // Height always tracks the layout; changing it raises Resize, and UserNoteItem_Resize
            // then invalidates the control if it is visible.
            Height = y;

            if (!justCalcSize)
            {
                // The border is inset by one pixel so its right and bottom edges stay inside the
                // client area.
                using (Pen p = new Pen(Color.LightGray, 1f))
                    g.DrawRectangle(p, 1, 1, Width - 2, Height - 2);
            }
            brush.Dispose();
            fntBar.Dispose();
            fmt.Dispose();
        }

        /// <summary>
        /// Draws the image at (x, y) and moves y below it. Images wider than 640 pixels are
        /// replaced by a thumbnail from ImageHelper.BuildThumbnailImage with 640 passed; its height
        /// is used and it is disposed afterwards, while the caller's image is left alone.
        /// </summary>
        private void DrawImage(Graphics g, Image img, int x, ref int y, bool justCalcSize)
        {
            if (img != null)
            {
                Image thumb = null;
                if (img.Width > 640)
                {
                    img = thumb = ImageHelper.BuildThumbnailImage(img, 640);
                }

                if (!justCalcSize)
                    g.DrawImage(img, x, y);

                y += img.Height;
                if (thumb != null)
                    thumb.Dispose();
            }
        }

        /// <summary>
        /// Single mode measures and draws one string, then either starts a new line (x back to the
        /// margin, y down by the height plus lienspace) or stays on the line with x advanced by the
        /// measured width. Multi mode splits on '\n', stacks each piece at the same x (two 20-pixel
        /// lines move y down 50), and ends with x at the margin.
        /// </summary>
        private void DrawString(Graphics g, StringFormat fmt, Font fnt, Brush brush, bool multi, string drawString, ref int x, ref int y, bool moveNewLineAfterDraw, bool justCalcSize)
        {
            SizeF sfTitle;
            if (multi == false)
            {
                sfTitle = g.MeasureString(drawString, fnt, 0, fmt);
                g.DrawString(drawString, fnt, brush, x, y);
                if (moveNewLineAfterDraw)
                {
                    x = _marginSize;
                    y = y + ((int)sfTitle.Height + lienspace);
                    return;
                }

                x = x + (int)sfTitle.Width;
                return;
            }

            string[] fs = drawString.Split('\n');

            foreach (string s in fs)
            {
                sfTitle = g.MeasureString(s, fnt, 0, fmt);
                g.DrawString(s, fnt, brush, x, y);
                y = y + ((int)sfTitle.Height + lienspace);
            }

            x = _marginSize;
        }

        /// <summary>
        /// Repaints on resize so the bar width and the right-aligned function buttons follow the
        /// new size.
        /// </summary>
        private void UserNoteItem_Resize(object sender, EventArgs e)
        {
            if (Visible)
            {
                Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the 15-point body font that DrawControl uses for the title, question and answer
        /// text, and hooks Resize to trigger repaints.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserNoteItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.Name = "UserNoteItem";
            this.Size = new System.Drawing.Size(118, 25);
            this.Resize += new System.EventHandler(this.UserNoteItem_Resize);
            this.ResumeLayout(false);
        }
    }
}
