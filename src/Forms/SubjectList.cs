/*
 * Runs a scrolling, double-buffered panel that stacks SubjectShowItem controls one above another,
 * one per question or section title. The add methods fill the item list alList and reuse or add
 * child controls by the same position, so both collections are expected to line up index for
 * index. Question content comes from CourseHelper rows through LoadSubjectInfo, and RedrawItemList
 * places the items top to bottom with a 5-pixel gap. A rebuild runs BeginUpdate, then
 * AddSubjectItem or AddTitleItem calls, then FillSubjectList and EndUpdate. Display settings such
 * as ShowAnswer, single mode and font zoom are pushed to every item and followed by a relayout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using TALVITOR.Utility;
using TALVITOR.DBUtility;
using System.Data;

namespace MellaZa.Forms
{
    public class SubjectList : ComponentFactory.Krypton.Toolkit.KryptonPanel
    {
        /// <summary>
        /// Items in display order; index n here is expected to be child control n of the panel,
        /// which AddSubjectItem, AddTitleItem and RemoveItem all depend on.
        /// </summary>
        private SubjectCollection alList;
        private DataTable tblSubject;
        private CourseHelper dalHelper;

        private SubjectShowTime _showtime = SubjectShowTime.WITHANSWER;
        private bool _showanswer;
        /// <summary>
        /// Gates relayout from item Resize events in newItem_Resize; Clear turns it off so hiding
        /// and moving controls does not trigger a relayout for each one.
        /// </summary>
        private bool _redraw = true;
        private bool isfirstShow;//无参数时是否第一次显示
        private bool _isSingleModle;
        /// <summary>
        /// Setting true immediately recalculates every item's height and restacks the list; setting
        /// false only stops Resize-driven relayout.
        /// </summary>
        public bool Redraw
        {
            set
            {
                _redraw = value;

                if (value)
                    RedrawItemList(true);
            }
            get
            {
                return _redraw;
            }
        }
        /// <summary>
        /// Read by LoadSubjectInfo, so a change affects only items loaded afterwards, unlike
        /// SetSubjectViewMode.
        /// </summary>
        [DefaultValue(SubjectShowTime.WITHANSWER)]
        public SubjectShowTime ShowTime
        {
            set
            {
                _showtime = value;
            }
            get
            {
                return _showtime;
            }
        }
        /// <summary>
        /// Title items (SubjectType.None) are skipped, and newly loaded items pick up the stored
        /// value in LoadSubjectInfo.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowAnswer
        {
            set
            {
                _showanswer = value;
                foreach (SubjectShowItem item in alList)
                {
                    if (item.SubjectType == SubjectType.None) continue;

                    item.ShowAnswer = value;
                }
            }
            get
            {
                return _showanswer;
            }
        }

        [Browsable(false)]
        public CourseHelper dalCourseHelper
        {
            get
            {
                return dalHelper;
            }
            set
            {
                dalHelper = value;
            }
        }

        public event AfterRemoveItemHandler AfterRemoveItem;
        public event EventHandler MouseClickItem;

        public SubjectList()
            : base()
        {
            isfirstShow = true;

            this.AutoScroll = true;
            this.StateCommon.Color1 = Color.White;
            this.StateCommon.Color2 = Color.White;

            alList = new SubjectCollection();
            tblSubject = new DataTable();
            tblSubject.Columns.Add("Column1", typeof(int));
            tblSubject.Columns.Add("Column2", typeof(int));
            tblSubject.Columns.Add("Column3", typeof(long));

            // Double buffering with user paint avoids flicker while many child items are moved
            // during a relayout.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }
        /// <summary>
        /// 获得子项目构成的Collectton
        /// </summary>
        public SubjectCollection Items
        {
            get
            {
                return alList;
            }
        }
        /// <summary>
        /// 清除所有子项目
        /// </summary>
        /// <param name="jusetSetFlag">是否只设置Flag指定需要清除，而不实际执行清除</param>
        public void Clear(bool jusetSetFlag)
        {
            // Relayout is suspended while controls are hidden and moved, and restored at the end.
            _redraw = false;

            SubjectShowItem subItem;
            foreach (Control c in this.Controls)
            {
                if (c is SubjectShowItem)
                {
                    subItem = c as SubjectShowItem;
                    subItem.Redraw = false;
                    // With the flag, items stay visible and are only marked NeedClear, so
                    // ClearNeedClearItems can hide them later; either way alList is emptied and
                    // the controls remain children for reuse.
                    if (jusetSetFlag)
                    {
                        subItem.NeedClear = true;
                    }
                    else
                    {
                        subItem.Visible = false;
                        // Moving a hidden item far above the view keeps it out of the scroll range
                        // until it is reused.
                        subItem.Top = -1000;
                    }
                    subItem.Redraw = true;
                }
                else
                {
                    c.Visible = false;
                    c.Top = 0;
                }
            }

            alList.Clear();

            tblSubject.Clear();

            this.VerticalScroll.Value = 0;

            // The scroll value is assigned a second time if it did not read back as zero after the
            // first assignment.
            if (this.VerticalScroll.Value != 0)
            {
                this.VerticalScroll.Value = 0;
            }
            _redraw = true;
        }
        /// <summary>
        /// 开始重建列表：暂停布局并清除所有子项目（控件留作复用），直到 EndUpdate
        /// </summary>
        public void BeginUpdate()
        {
            this.SuspendLayout();
            Clear(false);
        }

        /// <summary>
        /// 子项目添加完毕：计算各项的高度（排列在 EndUpdate 时进行）
        /// </summary>
        public void FillSubjectList()
        {
            // Only heights are computed here; positions are set when EndUpdate calls
            // RedrawItemList.
            foreach (SubjectShowItem item in alList)
            {
                item.CalcDefaultHeight();
            }
        }

        /// <summary>
        /// 结束重建列表：恢复布局并排列各项。重建时列表是隐藏的，RedrawItemList 遇到隐藏的项目就停止，
        /// 所以在列表重新显示之后排列
        /// </summary>
        public void EndUpdate()
        {
            this.ResumeLayout();
            RedrawItemList(false);
        }

        /// <summary>
        /// 是否有试题项目可显示；设为 false 时清除所有子项目
        /// </summary>
        [Browsable(false)]
        public bool ShowCollection
        {
            get { return alList.Count > 0; }
            set
            {
                // Setting true does nothing; only false has an effect.
                if (!value)
                    Clear(false);
            }
        }

        /// <summary>
        /// 单题模式：各试题项目按单题方式显示（选项可以直接单击作答）
        /// </summary>
        [Browsable(false)]
        public bool IsSingleModle
        {
            get { return _isSingleModle; }
            set
            {
                _isSingleModle = value;
                foreach (SubjectShowItem item in alList)
                {
                    // Title items have no options, so single mode is not applied to them.
                    if (item.SubjectType == SubjectType.None) continue;
                    item.ShowSingleMode = value;
                }
            }
        }

        /// <summary>
        /// 设为当前试题：滚动到该项目并标为选中，其他项目取消选中
        /// </summary>
        public void SetCurrentItem(SubjectShowItem currentItem)
        {
            foreach (SubjectShowItem item in alList)
            {
                item.Selected = item == currentItem;
            }
            // Scrolls the panel so the chosen item is in view after the selection flags are
            // updated.
            this.ScrollControlIntoView(currentItem);
        }

        /// <summary>
        /// 所有项目取消选中
        /// </summary>
        public void ClearSelection()
        {
            foreach (SubjectShowItem item in alList)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// Hides the items that Clear(true) only marked, so the old content stays on screen until
        /// this point.
        /// </summary>
        public void ClearNeedClearItems()
        {
            foreach (Control c in this.Controls)
            {
                if (c is SubjectShowItem && (c as SubjectShowItem).NeedClear)
                {
                    c.Visible = false;
                }
            }
        }

        /// <summary>
        /// Unlike the ShowTime setter, this also updates every existing child control, including
        /// hidden ones kept for reuse.
        /// </summary>
        public void SetSubjectViewMode()
        {
            this._showtime = SubjectShowTime.WITHOUTANSWER;
            foreach (Control c in this.Controls)
            {
                if (c is SubjectShowItem)
                {
                    (c as SubjectShowItem).ShowTime = SubjectShowTime.WITHOUTANSWER;
                }
            }
        }

        /// <summary>
        /// Stacks items from the current scroll offset so positions are in client coordinates; e.g.
        /// width 600 with the scrollbar shown gives items 575 wide, and item heights 120 and 80 at
        /// scroll 0 give tops 0 and 125, with the next at 210.
        /// </summary>
        public void RedrawItemList(bool calcItemHeigth)
        {
            this.Invalidate();
            int top = -this.VerticalScroll.Value;
            int width = this.Width - 10;
            if (this.VerticalScroll.Visible)
            {
                width -= 15;
            }

            for (int i = 0; i < alList.Count; i++)
            {
                // Stops at the first hidden item, so it and every later item keep their old
                // positions.
                if (!alList[i].Visible)
                {
                    return;
                }
                if (calcItemHeigth)
                {
                    alList[i].CalcDefaultHeight();
                }
                // Top and Width are assigned only when they differ, which avoids extra Resize
                // events and repaints.
                if (top != alList[i].Top)
                {
                    alList[i].Top = top;
                }
                if (width != alList[i].Width)
                {
                    alList[i].Width = width;
                }
                top += alList[i].Height + 5;
            }
        }


        /// <summary>
        /// Loads the question with no answer of the user and with single mode off.
        /// </summary>
        public SubjectShowItem AddSubjectItem(int subjectId, int index)
        {
            return AddSubjectItem(subjectId, index, string.Empty, false);
        }
        public SubjectShowItem AddSubjectItem(int subjectId, int index, string myAnswer, bool isSingleMode)
        {
            SubjectShowItem newItem;
            bool resize = false;
            // When Clear left more child controls than list items, the control at the next
            // position is reused; that child must be a SubjectShowItem, otherwise the as-cast
            // yields null and the next line throws.
            if (alList.Count < Controls.Count)
            {
                newItem = this.Controls[alList.Count] as SubjectShowItem;

                // A reused control may still show the answer and carry the NeedClear mark from its
                // previous use.
                newItem.ShowAnswer = false;
                newItem.NeedClear = false;
                resize = true;
            }
            else
            {
                newItem = new SubjectShowItem();
                newItem.Width = this.Width - 10;
                newItem.Location = new Point(5, -300);
                newItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                newItem.Resize += new EventHandler(newItem_Resize);
            }

            newItem.Redraw = false;
            // Index is shown 1-based while Name uses the 0-based value: index 0 gives Index 1 and
            // Name subject0.
            newItem.Index = index + 1;
            newItem.Name = "subject" + index.ToString();
            newItem.ForeColor = Program.SubjectForeColor;
            newItem.SubjectBackColor = Program.SubjectBackColor;
            newItem.Font = (Font)Program.SubjectFont;
            newItem.TabIndex = 0;
            this.LoadSubjectInfo(newItem, subjectId);
            // Set after LoadSubjectInfo, because loading resets MyAnswer to empty and would
            // overwrite the passed answer.
            newItem.ShowSingleMode = isSingleMode;
            newItem.MyAnswer = myAnswer;

            alList.Add(newItem);
            if (!resize)
            {
                this.Controls.Add(newItem);
                newItem.Resize += new EventHandler(newItem_Resize);
            }
            else
                newItem.Visible = true;
            // LoadSubjectInfo returns early without turning Redraw back on when the question row
            // is missing, so it is switched on here.
            if (!newItem.Redraw)
                newItem.Redraw = true;
            newItem.LayoutSubjectToForm(true);

            return newItem;
        }
        /// <summary>
        /// Adds a section heading that reuses the same control type; SubjectType.None makes the
        /// answer and single-mode setters skip it.
        /// </summary>
        public SubjectShowItem AddTitleItem(string caption)
        {
            SubjectShowItem newItem;
            bool resize = false;
            if (alList.Count < Controls.Count)
            {
                newItem = this.Controls[alList.Count] as SubjectShowItem;

                newItem.ShowAnswer = false;
                newItem.NeedClear = false;
                resize = true;
            }
            else
            {
                newItem = new SubjectShowItem();
                newItem.Width = this.Width - 10;
                newItem.Location = new Point(5, -300);
                newItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            }

            // SubjectId 0 marks a title item, which is why ReloadSuject rejects id 0.
            newItem.SubjectId = 0;
            newItem.MyAnswer = string.Empty;
            newItem.SubjectType = SubjectType.None;
            newItem.Title = caption;
            alList.Add(newItem);
            // A newly created item gets a full layout (true), while a reused one gets the lighter
            // layout (false).
            newItem.LayoutSubjectToForm(!resize);
            if (!resize)
            {
                this.Controls.Add(newItem);
                newItem.Resize += new EventHandler(newItem_Resize);
            }
            else
                newItem.Visible = true;

            return newItem;
        }
        /// <summary>
        /// Reapplies the program-wide colors and font to every item, then recomputes heights and
        /// restacks, since a font change alters item heights.
        /// </summary>
        public void RefreshSubjectFont()
        {
            if (alList == null) return;

            foreach (SubjectShowItem item in alList)
            {
                item.ForeColor = Program.SubjectForeColor;
                item.SubjectBackColor = Program.SubjectBackColor;
                item.Font = (Font)Program.SubjectFont;
                item.LayoutSubjectToForm(false);
            }
            this.RedrawItemList(true);
        }
        /// <summary>
        /// Fills one item from the first row returned for the question id and creates a
        /// CourseHelper on first use if none was assigned.
        /// </summary>
        private void LoadSubjectInfo(SubjectShowItem subjectItem, int subjectId)
        {
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }
            //////////////////////题目信息
            DataTable tblSubjectInfo = dalHelper.LoadSubjuectInfo(subjectId);
            // A missing question becomes a title-style item showing a fixed message; its other
            // fields are left as they were.
            if (tblSubjectInfo.Rows.Count == 0)
            {
                subjectItem.SubjectType = SubjectType.None;
                subjectItem.Title = "题目不存在";
                return;
            }

            subjectItem.Redraw = false;
            DataRow dr = tblSubjectInfo.Rows[0];

            subjectItem.SubjectId = subjectId;
            subjectItem.MyAnswer = string.Empty;
            subjectItem.Answer = VariableHelper.DecryptToString(TypeConvert.ToString(dr["sr_Answer"]));
            subjectItem.AnswerCount = TypeConvert.ToInt(dr["sr_AnserCount"]);
            subjectItem.Question = VariableHelper.DecryptToString(TypeConvert.ToString(dr["sr_Subject"]));
            subjectItem.ShowAnswer = this._showanswer;
            subjectItem.ShowTime = _showtime;

            // For other show times the remember and collect flags are not read and keep their
            // previous values.
            if (_showtime == SubjectShowTime.WITHANSWER || _showtime == SubjectShowTime.WITHOUTANSWER)
            {
                subjectItem.RememberSubject = TypeConvert.ToBool(dr["sr_Remember"]);
                subjectItem.CollectSubject = TypeConvert.ToBool(dr["sr_Collect"]);
            }

            subjectItem.Description = VariableHelper.DecryptToString(TypeConvert.ToString(dr["sr_Info"]));
            subjectItem.MyNoteText = dalHelper.GetSubjectMyNotetext(subjectId);
            subjectItem.SubjectType = (SubjectType)TypeConvert.ToInt(dr["sr_ParentType"]);
            subjectItem.Title = VariableHelper.DecryptToString(TypeConvert.ToString(dr["sr_Title"]));

            string typeTitle = TypeConvert.ToString(dr["sr_TypeTitle"]);

            // An empty type title in the row falls back to the standard name for the question
            // type.
            if (typeTitle.Length > 0)
            {
                subjectItem.SubjectTypeTitle = typeTitle;
            }
            else
            {
                subjectItem.SubjectTypeTitle = AppFun.GetSubjectTypeName(subjectItem.SubjectType);
            }

            subjectItem.SubjectScore = TypeConvert.ToDecimal(dr["sr_Score"]);//题目分值修正
            // A stored score of 0 is replaced by the default score for the question type.
            if (subjectItem.SubjectScore == 0)
            {
                subjectItem.SubjectScore = AppFun.GetSubjectDefaultScore(subjectItem.SubjectType);
            }

            subjectItem.Redraw = true;
        }

        /// <summary>
        /// 刷新指定的题目对象
        /// </summary>
        /// <param name="subjectId"></param>
        /// <returns></returns>
        public SubjectShowItem ReloadSuject(int subjectId)
        {
            SubjectShowItem needfind = null;
            // Id 0 belongs to title items, which have no row to reload.
            if (subjectId == 0)
                return null;

            foreach (SubjectShowItem item in alList)
            {
                if (item.SubjectId == subjectId)
                {
                    needfind = item;
                    break;
                }
            }

            if (needfind != null)
            {
                // Reloads the row into the existing item in place, so its position in the list
                // does not change.
                LoadSubjectInfo(needfind, subjectId);
                needfind.Invalidate();
                return needfind;
            }

            return null;
        }

        /// <summary>
        /// 查找指定的题目对象
        /// </summary>
        /// <param name="subjectId"></param>
        /// <returns></returns>
        public SubjectShowItem FindSubject(int subjectId)
        {
            SubjectShowItem needfind = null;

            // Returns the first item with a matching id; an id of 0 would match the first title
            // item.
            foreach (SubjectShowItem item in alList)
            {
                if (item.SubjectId == subjectId)
                {
                    needfind = item;
                    break;
                }
            }

            if (needfind != null)
            {
                return needfind;
            }

            return null;
        }

        private void newItem_Resize(object sender, EventArgs e)
        {
            if (!_redraw)
                return;
            RedrawItemList(false);
        }


        /// <summary>
        /// Removes with both flags set to true.
        /// </summary>
        public void RemoveItem(int index)
        {
            RemoveItem(index, true, true);
        }
        /// <summary>
        /// 移除指定的题目
        /// </summary>
        /// <param name="index"></param>
        public void RemoveItem(int index, bool SelectNextAfterDelete, bool DeleteFile)
        {
            int i = index;
            // Shifting is needed only when the removed control is not the last child.
            bool hideMutiAnswer = i < this.Controls.Count - 1;

            Control item = this.Controls[index];
            if (hideMutiAnswer)
            {
                // Working from the end backwards, each later control takes its predecessor's
                // location, so the gap closes before removal; with children A, B, C and index 0, C
                // moves to B's spot and B to A's.
                for (int j = this.Controls.Count - 1; j > i; j--)
                {
                    this.Controls[j].Location = this.Controls[j - 1].Location;
                }
            }
            this.Controls.Remove(item);

            // The same index is used for Controls and alList, so this holds only while both
            // collections line up.
            alList.RemoveAt(index);
        }

        /// <summary>
        /// 放大字体
        /// </summary>
        public void ZoomOut()
        {
            // Grows the font by 2 points with a ceiling of 20: size 19 becomes 21, which is
            // clamped to 20, and any size above 20 is left unchanged.
            if (this.Font.Size > 20)
            {
                return;
            }
            float size = this.Font.Size + 2;
            if (size > 20)
            {
                size = 20;
            }
            this.Font = new Font(this.Font.FontFamily, size);

            if (alList != null)
            {
                foreach (SubjectShowItem item in alList)
                {
                    // Every item is given the panel's new font, which replaces the program-wide
                    // font set by AddSubjectItem.
                    item.Font = this.Font;
                    item.LayoutSubjectToForm(false);
                }
            }

            RedrawItemList(true);
        }
        /// <summary>
        /// 缩小字体
        /// </summary>
        public void ZoomIn()
        {
            // Shrinks the font by 2 points with a floor of 9: size 10 becomes 8, which is clamped
            // to 9, and any size below 9 is left unchanged.
            if (this.Font.Size < 9)
            {
                return;
            }
            float size = this.Font.Size - 2;
            if (size < 9)
            {
                size = 9;
            }
            this.Font = new Font(this.Font.FontFamily, size);

            if (alList != null)
            {
                foreach (SubjectShowItem item in alList)
                {
                    item.Font = this.Font;
                    item.LayoutSubjectToForm(false);
                }
            }

            // Heights are recalculated because the smaller font changes each item's text layout.
            RedrawItemList(true);
        }
    }
}
