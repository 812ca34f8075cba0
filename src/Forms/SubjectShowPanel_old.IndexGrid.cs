/*
 * Builds and maintains a grid of numbered link cells that serves as the question index, and ties
 * it to the question list view dvList. BuildSubjectsIndexLabel creates the grid lazily and fills
 * the table tblSubjectIndex with sequential numbers. The number of cells depends on how many
 * 35-pixel columns and template-height rows fit in the grid, and no number exceeds dvList.Count.
 * Picking a numbered cell loads that question and moves the orange highlight off the previously
 * picked cell, which is remembered in beforeCell. In single mode a resize that changes the fit
 * rebuilds the index, re-pages and refetches the current question. Edits to question rows refresh
 * cell styles and the finished and unfinished counters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Data;
using System.Drawing;
using HtmlRenderer;
using MellaZa.Entity;
using MellaZa.Helper;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MellaZa.Properties;
using MellaZa.Code;

namespace MellaZa.Forms
{
    /// <summary>
    /// 题目展示面板
    /// </summary>
    public partial class SubjectShowPanel_old: UserControl
    {
        #region 初始化
        /// <summary>
        /// 构建题目列表
        /// </summary>
        private void BuildGrid()
        {
            // The grid is created here only once, and its size is taken from panSubjectIndex, so
            // the panel must already be laid out.
            grid = new KryptonDataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeColumns = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.ColumnHeadersHeight = 20;
            grid.ColumnHeadersVisible = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grid.Location = new Point(20, 10);
            grid.Margin = new Padding(0);
            grid.Name = "grid";
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;

            //索引条
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.FromArgb(64, 64, 64);
            cellStyle.WrapMode = DataGridViewTriState.True;
            grid.RowsDefaultCellStyle = cellStyle;
            grid.RowTemplate.Height = 30;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grid.Location = new Point(10, 35);
            // The grid fills the panel width minus an equal margin on each side and the height
            // below its top. Example: panel 300 wide with Left 10 gives a width of 280.
            grid.Size = new Size(this.panSubjectIndex.Width - 2 * grid.Left, panSubjectIndex.Height - grid.Top);

            //设置表格的背景色（透明）
            grid.StateCommon.Background.Color1 = Color.Transparent;
            grid.StateCommon.BackStyle = PaletteBackStyle.PanelAlternate;
            grid.StateCommon.DataCell.Content.Padding = new Padding(0);
            grid.StateCommon.DataCell.Content.TextH = PaletteRelativeAlign.Center;
            grid.StateCommon.DataCell.Content.TextV = PaletteRelativeAlign.Center;
            grid.StateNormal.DataCell.Content.Color1 = Color.Black;
            grid.StateSelected.DataCell.Back.Color1 = Color.White;
            grid.StateSelected.DataCell.Back.Color2 = Color.White;
            grid.StateSelected.DataCell.Content.Color1 = Color.Black;

            // Resize drives rebuilding of the index when anchoring changes the grid size, and
            // CurrentCellChanged drives question navigation.
            grid.Resize += new EventHandler(grid_Resize);
            grid.CurrentCellChanged += new EventHandler(grid_CurrentCellChanged);
            grid.CellLeave += new DataGridViewCellEventHandler(grid_CellLeave);
            panSubjectIndex.Controls.Add(grid);
        }

        /// <summary>
        /// 初始化编号控件
        /// </summary>
        private void BuildSubjectsIndexLabel()
        {
            // The first call creates the grid and reveals the index panel, so callers never need
            // to build it first.
            if (this.grid == null)
            {
                BuildGrid();
                panSubjectIndex.Visible = true;
            }
            int w = 35; //每个编号控件宽度
            // Five pixels are reserved before dividing. Example: width 290 and height 155 with
            // 30-pixel rows give cw = 285/35 = 8 and ch = 150/30 = 5.
            int cw = (grid.Width - 5) / w;//每行放置个数
            int ch = (grid.Height - 5) / grid.RowTemplate.Height;//显示的行数
            if (cw < 1 || ch < 1)
            {
                return;
            }
            // An unchanged layout keeps the existing table. This holds because rows cannot be
            // user-added, so Rows.Count matches the built row count.
            if (grid.Rows.Count == ch && grid.Columns.Count == cw)
            {
                return;
            }
            int curTotal = ch * cw;//当前显示的个数
            int startID = 1;//编号起始值
            if (tblSubjectIndex != null)
            {
                if (tblSubjectIndex.Rows.Count > 0)
                {
                    // Keeping the first number of the old table means a rebuild continues from the
                    // same starting question instead of jumping back to 1.
                    startID = tblSubjectIndex.Rows[0][0].ToInt();
                }
                tblSubjectIndex.Dispose();
            }
            // Columns are cleared before the new link columns are added, so the DataPropertyName
            // bindings below match the new table's column names one to one.
            grid.Columns.Clear();
            tblSubjectIndex = new DataTable();
            tblSubjectIndex.BeginLoadData();
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            //根据计算出的宽度和高度创建列和行
            for (int i = 0; i < cw; i++)
            {
                DataGridViewLinkColumn col = new DataGridViewLinkColumn();
                col.ActiveLinkColor = Color.Black;
                col.DataPropertyName = "Index" + i.ToString();
                col.HeaderText = "";
                col.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                col.LinkColor = Color.Black;
                col.MinimumWidth = w;
                col.Name = "Index" + i.ToString();
                col.ReadOnly = true;
                col.Resizable = DataGridViewTriState.True;
                col.TrackVisitedState = false;
                cols.Add(col);
                tblSubjectIndex.Columns.Add("Index" + i.ToString(), typeof(int));
            }
            // Because curTotal is ch * cw, the remainder is zero and rowCount equals ch. Example:
            // 40 / 8 gives 5 rows.
            int rowCount = curTotal / cw + (curTotal % cw == 0 ? 0 : 1);
            for (int j = 0; j < rowCount; j++)
            {
                DataRow row = tblSubjectIndex.NewRow();
                for (int i = 0; i < tblSubjectIndex.Columns.Count; i++)
                {
                    // Cells are numbered row by row. Example: with 8 columns and startID 1, row 2,
                    // column 3 gets 2*8+3+1 = 20.
                    int id = j * tblSubjectIndex.Columns.Count + i + startID;
                    // Numbers past the list length are not assigned and stay DBNull, which shows
                    // as an empty cell. Example: with 18 questions, cells 19 to 40 are blank.
                    if (id <= dvList.Count)//为每个单元格赋值
                    {
                        row[i] = id;
                    }
                }
                tblSubjectIndex.Rows.Add(row);
            }
            tblSubjectIndex.EndLoadData();
            grid.Columns.AddRange(cols.ToArray());
            // Binding happens after the columns are added, so the grid does not auto-generate its
            // own columns for the table.
            grid.DataSource = tblSubjectIndex;
        }
        #endregion
        #region 方法
        /// <summary>
        /// 状态发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The previous cell's orange highlight is cleared before the new cell is marked.
                if (beforeCell != null)
                {
                    SetGridEmptyCellStyle(beforeCell.RowIndex, beforeCell.ColumnIndex, false);
                }

                var curCell = grid.CurrentCell;
                // Blank cells beyond the last question have an empty value and are ignored, so
                // beforeCell still points at the last real pick.
                if (curCell != null && Convert.ToString(curCell.Value).Length > 0)
                {
                    SetGridEmptyCellStyle(curCell.RowIndex, curCell.ColumnIndex, true);
                    // Cell numbers are one-based, while dvList and LoadCurPageSubjuctList take
                    // zero-based indexes. Example: cell 20 loads index 19.
                    int index = curCell.Value.ToInt()-1;
                    LoadCurPageSubjuctList(index, index);
                    beforeCell = curCell;
                }
            }
            catch
            { }
        }

        void grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// 编号标签大小改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void grid_Resize(object sender, EventArgs e)
        {
            try
            {
                // Only single mode reacts to resizing. A height of 60 or less, or a grid with no
                // columns yet, is skipped to avoid rebuilding on transient tiny sizes.
                if (_isSingleModle)
                {
                    if (grid.Height <= 60 || grid.Columns.Count <= 0)
                    {
                        return;
                    }
                    int widthCellCount = 35; //每个编号控件宽度

                    int cw = (grid.Width - 5) / widthCellCount;//当前宽度能放几个
                    int ch = (grid.Height - 5) / grid.RowTemplate.Height;//当前高度能放几行
                    if (cw < 1 || ch < 1)
                    {
                        return;
                    }
                    // The rebuild runs only when the new fit differs from the current grid
                    // dimensions. Resizes that keep the same rows and columns leave the index as
                    // it is.
                    if (grid.Rows.Count != ch || grid.Columns.Count != cw)
                    {
                        // The current question index is captured before rebuilding, so
                        // FetchSubjectByIndex can return to it once the index and pages are
                        // recreated.
                        int curID = _curSubjectIndex;
                        BuildSubjectsIndexLabel();
                        InitPages();
                        FetchSubjectByIndex(curID, false);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 编号列表状态变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tblsubjects_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Only edits to existing rows, such as saving an answer, refresh styling and counts.
            // Added or deleted rows are ignored here.
            if (e.Action == DataRowAction.Change)
            {
                try
                {
                    SetGridResultCellStyle(e.Row, true);
                    CalcSubjectCountInSingleMode();

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 计算并显示当前科目的状态信息
        /// </summary>
        private void CalcSubjectCountInSingleMode()
        {
            // Answered rows are counted in tblList under the same filter as dvList, so finishCount
            // and totalCount refer to the same set. Example: the filter "X" becomes "IsUserAnswer
            // = true AND X".
            int finishCount = tblList.Select("IsUserAnswer = true" + (this.dvList.RowFilter.Length > 0 ? " AND " + this.dvList.RowFilter : "")).Length;
            int totalCount = this.dvList.Count;
            this.lblTotalCount.Text = totalCount.ToString() + "道";
            this.lblFinishCount.Text = finishCount.ToString() + "道";
            // Unfinished is derived as the total minus the finished count. Example: 40 total and
            // 12 answered show 28.
            this.lblUndoCount.Text = (totalCount - finishCount).ToString() + "道";
        }

        /// <summary>
        /// 设置编号标签选择状态样式
        /// </summary>
        /// <param name="cell"></param>
        private void SetGridCurrentCellStyle(DataGridViewCell cell)
        {
            SetGridEmptyCellStyle(cell.RowIndex, cell.ColumnIndex, true);
        }

        /// <summary>
        /// 设置编号标签的选择状态
        /// </summary>
        /// <param name="r"></param>
        /// <param name="c"></param>
        /// <param name="selected"></param>
        private void SetGridEmptyCellStyle(int r, int c, bool selected)
        {
            try
            {
                // Blank cells have no question behind them and are skipped before any index
                // lookup.
                if (Convert.ToString(grid.Rows[r].Cells[c].Value).Length > 0)
                {
                    int index = grid.Rows[r].Cells[c].Value.ToInt() - 1;
                    // Only questions with an empty UserAnswer get the orange (selected) or white
                    // (unselected) background. Answered cells are left untouched here.
                    // SelectionBackColor is set as well so the colour stays the same while the
                    // cell is current.
                    if (Convert.ToString(dvList[index]["UserAnswer"]).Length == 0)
                    {
                        DataGridViewLinkCell cell = grid.Rows[r].Cells[c] as DataGridViewLinkCell;
                        Color color = selected ? Color.FromArgb(255, 174, 64) : Color.White;
                        cell.Style.BackColor = color;
                        cell.Style.SelectionBackColor = color;
                    }
                }
            }
            catch
            { }
        }
        #endregion
    }
}
