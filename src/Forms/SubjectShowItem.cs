/*
 * Declares the fields, properties and events of a WinForms user control that shows one question,
 * with its title and description in HTML labels, a list of answer controls and a row of Krypton
 * buttons. The property setters write straight into those child controls. The buttons and the
 * answer list can be null, so the setters check them before use, but both HTML labels are used
 * without a check. _subjectType and _showtime pick which branch the Finish and ShowSingleMode
 * setters take, so they need to be set first. The events are declared here and not raised in this
 * part of the class.
 */
using System;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using HtmlRenderer;
using Newtonsoft.Json.Linq;

namespace MellaZa.Forms
{
    public partial class SubjectShowItem : UserControl
    {

        #region 私有变量

        /// <summary>
        /// 学习帮助类
        /// </summary>
        private CourseHelper _dalCourse;

        /// <summary>
        /// Backs Redraw and also decides whether ShowAnswer calls RefreshShowItem.
        /// </summary>
        private bool _redraw;
        /// <summary>
        /// 是否需要重新绘制
        /// </summary>
        public bool Redraw
        {
            get
            {
                return _redraw;
            }
            set
            {
                _redraw = value;
                // BuildAnswer runs each time true is assigned, even if the flag was already true;
                // assigning false only stores the flag.
                if (_redraw)
                {
                    BuildAnswer();
                }
            }
        }

        /// <summary>
        /// 题序号
        /// </summary>
        private int _index;

        /// <summary>
        /// 题库表Id
        /// </summary>
        private int _subjectId;

        /// <summary>
        /// 题目分值
        /// </summary>
        private decimal _subjectScore;

        /// <summary>
        /// 题型标题
        /// </summary>
        private string _subjectTypeTitle;

        /// <summary>
        /// 试题标题
        /// </summary>
        private string _title;

        /// <summary>
        /// 问题
        /// </summary>
        private string _question;

        /// <summary>
        /// 答案
        /// </summary>
        private string _answer;

        /// <summary>
        /// 答案个数
        /// </summary>
        private int _answercount;

        /// <summary>
        /// 解析
        /// </summary>
        private string _description;

        /// <summary>
        /// 我的批注状态
        /// </summary>
        private string _mynote;

        /// <summary>
        /// Read by the Finish and ShowSingleMode setters to choose how the answer controls and
        /// buttons are changed.
        /// </summary>
        private SubjectType _subjectType;

        private bool _showAnswer;
        /// <summary>
        /// 显示或隐藏答案区域
        /// </summary>
        public bool ShowAnswer
        {
            get
            {
                return _showAnswer;
            }
            set
            {
                _showAnswer = value;
               
                // The button text comes from language key SUBJECTSHOWITEM1 while the answer is
                // shown and SUBJECTSHOWITEM2 while it is hidden.
                if(btnShowAnswer!=null)
                    btnShowAnswer.Text = _showAnswer ? AppFun.GetLanguageText("SUBJECTSHOWITEM1") : AppFun.GetLanguageText("SUBJECTSHOWITEM2");
                // htmDescription has no null check, so the description label must already exist
                // before ShowAnswer is assigned.
                htmDescription.Visible = value;

                // When _redraw is false, only the flag, the button text and the description
                // visibility change.
                if (_redraw)
                    RefreshShowItem();
            }
        }

        /// <summary>
        /// 答题区域背景色
        /// </summary>
        private Color _subjectBackColor;
        /// <summary>
        /// 答题区域背景色
        /// </summary>
        [Browsable(false)]
        public Color SubjectBackColor
        {
            get { return _subjectBackColor; }
            set
            {
                // The color is passed to both HTML labels, which must already exist; the control's
                // own BackColor is left as it is.
                _subjectBackColor = value;
                htmSubjectTitle.BackColor = value;
                htmDescription.BackColor = value;
            }
        }

        private int funPanelHeight;

        /// <summary>
        /// 是否完成
        /// </summary>
        private bool _finish;
        /// <summary>
        /// 答案是否确认
        /// </summary>
        [DefaultValue(false)]
        public bool Finish
        {
            get
            {
                return _finish;
            }
            set
            {
                _finish = value;
                // The redo button is visible only while the answer is finished.
                if (btnRedo != null)
                    btnRedo.Visible = _finish;

                if (btnFinishAnswer != null)
                {
                    // Key SUBJECTSHOWITEM4 is used once finished and SUBJECTSHOWITEM3 before that.
                    btnFinishAnswer.Text = _finish ? AppFun.GetLanguageText("SUBJECTSHOWITEM4") : AppFun.GetLanguageText("SUBJECTSHOWITEM3");
                }

                // Until the answer controls are built, setting Finish updates only the buttons.
                if (lstAnswer == null)
                    return;

                if (_finish)
                {
                    foreach (var item in lstAnswer)
                    {
                        // A checked option keeps its check and stays enabled, so the given
                        // answer stays shown and stored; only unchecked options, and controls
                        // that are not check buttons, get disabled.
                        if (item is KryptonCheckButton && (item as KryptonCheckButton).Checked)
                        {
                            item.Enabled = true;
                        }
                        else
                        {
                            item.Enabled = false;
                        }
                    }
                }
                else if (_subjectType == SubjectType.Radio || _subjectType == SubjectType.Composite)
                {
                    // For Radio and Composite subjects, clearing Finish unchecks and enables every
                    // option (a composite answer is a text box, which is only enabled).
                    foreach (var item in lstAnswer)
                    {
                        if (item is KryptonCheckButton) (item as KryptonCheckButton).Checked = false;
                        item.Enabled = true;
                    }
                }
                else
                {
                    // This branch is reached only with _finish false and a type other than Radio
                    // or Composite, so every control is enabled. For example, a Judge subject
                    // keeps whatever was checked, whereas Radio and Composite are cleared above.
                    foreach (var control in lstAnswer)
                    {
                        control.Enabled = !_finish;
                    }
                }
            }
        }

        /// <summary>
        /// 答题区域的文本颜色。
        /// 注意：修改文字颜色时并不会更改选项的颜色
        /// </summary>
        [Browsable(false)]
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                // The base value is set first so that the getter and the two labels agree; answer
                // option controls keep their own color.
                base.ForeColor = value;
                htmSubjectTitle.ForeColor = value;
                htmDescription.ForeColor = value;
            }
        }

        [Browsable(false)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                // The font also goes to both HTML labels; answer option controls are not changed
                // here.
                base.Font = value;
                htmSubjectTitle.Font = value;
                htmDescription.Font = value;
            }
        }

        /// <summary>
        /// 需要清理
        /// </summary>
        private bool _needClear;
        /// <summary>
        /// 需要清理
        /// </summary>
        [Browsable(false)]
        public bool NeedClear
        {
            // NeedClear is a plain stored flag; none of the setters shown here read it.
            get { return _needClear; }
            set { _needClear = value; }
        }

        /// <summary>
        /// 我的答案
        /// </summary>
        private string _myanswer;

        /// <summary>
        /// 是否正在加载答案数据中
        /// </summary>
        private bool _loading;

        /// <summary>
        /// 是否需要记录日志
        /// </summary>
        private bool _rememberSubject;

        /// <summary>
        /// 是否收藏集合
        /// </summary>
        private bool _collectSubject;

        /// <summary>
        /// 显示题目的样式
        /// </summary>
        private bool _showSingleItem;
        /// <summary>
        /// 显示题目的样式
        /// </summary>
        [DefaultValue(false)]
        public bool ShowSingleMode
        {
            get
            {
                return _showSingleItem;
            }
            set
            {
                _showSingleItem = value;

                // In single mode the show-answer button is hidden, and the finish button is kept.
                if (_showSingleItem)
                {
                    //题目页面存在“显示答案”按钮
                    if (btnShowAnswer != null)
                    {
                        btnShowAnswer.Visible = false;
                    }
                }
                //练习模式下的判断题、填空题和简答题
                else if (_showtime == SubjectShowTime.Practice
                    && (_subjectType == SubjectType.Judge || _subjectType == SubjectType.Completion || _subjectType == SubjectType.ShortAnswer))
                {
                    if (btnShowAnswer != null)
                    {
                        btnShowAnswer.Visible = false;
                    }
                }
                else
                {
                    // In every other case the finish button is removed and its field set to null.
                    // From then on, the null checks in the Finish setter skip its text update.
                    FormUtil.RemoveControl(btnFinishAnswer);
                    btnFinishAnswer = null;

                    if (btnShowAnswer != null)
                    {
                        btnShowAnswer.Visible = true;
                    }
                }

                if (lstAnswer == null)
                    return;

                // All answer controls are enabled whatever Finish holds, so assigning
                // ShowSingleMode after Finish = true undoes the disabling that Finish applied.
                foreach (var control in lstAnswer)
                {
                    control.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Compared with SubjectShowTime.Practice by the ShowSingleMode setter, so it needs to be
        /// set before that property.
        /// </summary>
        private SubjectShowTime _showtime;

        /// <summary>
        /// 答案控件集合
        /// </summary>
        private List<Control> lstAnswer;

        /// <summary>
        /// The redo button field, null-checked by the Finish setter.
        /// </summary>
        private KryptonButton btnRedo;
        private KryptonButton btnShowAnswer;
        private KryptonButton btnWriteLog;
        private KryptonButton btnCollect;
        private KryptonButton btnErrorRecovery;
        /// <summary>
        /// Null after the ShowSingleMode setter removes it, so any use of this field must check for
        /// null.
        /// </summary>
        private KryptonButton btnFinishAnswer;
        private Graphics gMesaure;
        /// <summary>
        /// Container that holds this control's components.
        /// </summary>
        private IContainer components;
        private HtmlLabel htmSubjectTitle;
        private KryptonPanel panFun;
        private HtmlLabel htmDescription;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonBorderEdge kryptonBorderEdge5;
        private KryptonLabel lblAnswerCaption;
        private KryptonBorderEdge kryptonBorderEdge6;

        #endregion

        #region 事件

        /// <summary>
        /// 对题目的选型发生了改变
        /// </summary>
        public event EventHandler AnswerChange;

        /// <summary>
        /// 完成
        /// </summary>
        public event EventHandler AnswerFinish;

        /// <summary>
        /// 取消记住这题
        /// </summary>
        public event EventHandler AfterCancelRememberSubject;

        /// <summary>
        /// 显示答案
        /// </summary>
        public event EventHandler AnswerShown;
        #endregion
    }
}
