/*
 * Builds a numbered question picker inside panSubjectList, one block per subject type, and maps a
 * type and position back to the cell showing that number. BuildPaperSubjectsLabel clears the panel
 * and then walks subjectShowPanel1.SubjectTypeList in order. For each type it stacks a title strip
 * and a read-only grid of link cells, seven numbers per row, counting on from the previous type.
 * GetGridCell finds a type's grid by the name BuildPaperSubjectsLabel gave it, "grd_" plus the
 * type id, so it only works after that method has run.
 */
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    public partial class TestPanel : UserControl
    {
        public void BuildPaperSubjectsLabel(int subjectCount)
        {
            if (this.panSubjectList.Controls.Count > 0)
            {
                // Walks backwards because each Remove shifts the later controls down, and disposes
                // each control so the old grids and panels free their handles.
                for (int i = this.panSubjectList.Controls.Count - 1; i >= 0; i--)
                {
                    Control ctl = this.panSubjectList.Controls[i];
                    this.panSubjectList.Controls.Remove(ctl);
                    ctl.Dispose();
                }
                this.panSubjectList.Controls.Clear();
            }

            // The caller's argument is discarded; from here subjectCount is the running top offset
            // where the next strip or grid is placed.
            subjectCount = 0;
            int _col = 7;
            // subjectNo is not reset per type, so numbering carries on across types: if the first
            // type has 10 subjects, the second type's grid starts at 11.
            int subjectNo = 0;
            foreach (SubjectType subjectType in this.subjectShowPanel1.SubjectTypeList)
            {
                System.Data.DataTable DT = new System.Data.DataTable();
                DT.BeginLoadData();
                List<DataGridViewColumn> LDataGridViewColumn = new List<DataGridViewColumn>();
                // Each of the seven display columns is paired with an int DataTable column of the
                // same name, and DataPropertyName ties the two together for binding.
                for (int i = 0; i < _col; i++)
                {
                    DataGridViewLinkColumn dlc = new DataGridViewLinkColumn();
                    // Link looks go on the cell template: under Mono the column's own setters need the
                    // column to be in a grid already.
                    ((DataGridViewLinkCell)dlc.CellTemplate).LinkColor = Color.Black;
                    dlc.DataPropertyName = "Column" + i.ToString();
                    dlc.HeaderText = "";
                    ((DataGridViewLinkCell)dlc.CellTemplate).LinkBehavior = LinkBehavior.HoverUnderline;
                    ((DataGridViewLinkCell)dlc.CellTemplate).VisitedLinkColor = Color.Black;
                    dlc.Width = 31;
                    dlc.Name = "Column" + i.ToString();
                    dlc.ReadOnly = true;
                    dlc.Resizable = DataGridViewTriState.True;
                    ((DataGridViewLinkCell)dlc.CellTemplate).TrackVisitedState = false;
                    LDataGridViewColumn.Add(dlc);
                    DT.Columns.Add("Column" + i.ToString(), typeof(int));
                }

                int sID = (int)subjectType;
                // Only the count of matching rows is used here; the sort order has no effect on
                // the result.
                int col = this.SubjectShowPanel.SubjectDataTable.Select("SubjectType=" + sID.ToString(), "SubjectIndex").Length;
                // Rounds up to whole rows: 10 subjects give 10/7 = 1, plus 1 for the remainder of
                // 3, so 2 rows.
                int row = col / _col + (col % _col == 0 ? 0 : 1);
                for (int r = 0; r < row; r++)
                {
                    DataRow drow = DT.NewRow();
                    for (int c = 0; c < DT.Columns.Count; c++)
                    {
                        // Stops at the type's last subject, so the trailing cells of the final row
                        // stay DBNull and show empty; with 10 subjects, row 1 holds 8, 9 and 10
                        // and four blank cells.
                        if (r * DT.Columns.Count + c + 1 > col)
                            break;
                        subjectNo++;
                        drow[c] = subjectNo;
                    }
                    DT.Rows.Add(drow);
                }
                DT.EndLoadData();

                KryptonLabel lblSubjectType = new KryptonLabel();
                lblSubjectType.LabelStyle = LabelStyle.NormalPanel;
                lblSubjectType.Location = new System.Drawing.Point(8, 8);
                lblSubjectType.Name = "lblSubjectType" + sID.ToString();
                lblSubjectType.Size = new System.Drawing.Size(72, 18);
                lblSubjectType.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(63, 100, 127);
                lblSubjectType.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                // The strip's caption comes from dalHelper for the current course and this type
                // id.
                lblSubjectType.Values.Text = dalHelper.GetSubjectTypeTitle(_courseid, sID);

                #region 题型panel
                KryptonPanel panel = new KryptonPanel();
                panel.Name = "panSubject_" + sID.ToString();
                panel.PanelBackStyle = PaletteBackStyle.GridBackgroundList;
                panel.Size = new System.Drawing.Size(this.panSubjectList.Width, 33);
                // The 33-pixel title strip sits at the current offset, and the offset then moves
                // past it so the grid goes directly underneath.
                panel.Location = new System.Drawing.Point(0, subjectCount);
                panel.StateCommon.Color1 = System.Drawing.Color.FromArgb(237, 242, 246);
                panel.StateCommon.Color2 = System.Drawing.Color.FromArgb(237, 242, 246);
                panel.StateNormal.Draw = InheritBool.True;
                this.panSubjectList.Controls.Add(panel);
                panel.Controls.Add(lblSubjectType);
                subjectCount += panel.Height;
                #endregion

                var grid = new KryptonDataGridView();
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeRows = false;
                grid.AllowUserToResizeColumns = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.ColumnHeadersHeight = 20;
                grid.ColumnHeadersVisible = false;
                grid.GridStyles.Style = DataGridViewStyle.Sheet;
                grid.GridStyles.StyleBackground = PaletteBackStyle.ControlClient;
                grid.GridStyles.StyleColumn = GridStyle.Sheet;
                grid.GridStyles.StyleDataCells = GridStyle.Sheet;
                grid.GridStyles.StyleRow = GridStyle.Sheet;
                grid.Location = new System.Drawing.Point(0, subjectCount);
                grid.Margin = new Padding(0);
                // This name is the key GetGridCell uses to find the grid again.
                grid.Name = "grd_" + sID.ToString();
                grid.ReadOnly = true;
                grid.RowHeadersVisible = false;
                grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
                DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The grid's font, as .NET takes it for a style without one (Mono does not).
                cellStyle.Font = grid.Font;
                cellStyle.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                cellStyle.WrapMode = DataGridViewTriState.True;
                grid.DefaultCellStyle = cellStyle;
                grid.RowTemplate.Height = 27;
                grid.ScrollBars = ScrollBars.Vertical;
                grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                grid.Size = new System.Drawing.Size(this.panSubjectList.Width - 2, 138);
                grid.StateCommon.Background.Color1 = Color.White;
                grid.StateCommon.BackStyle = PaletteBackStyle.ControlClient;
                grid.StateCommon.DataCell.Content.Padding = new Padding(0);
                grid.StateCommon.DataCell.Content.TextH = PaletteRelativeAlign.Center;
                grid.StateCommon.DataCell.Content.TextV = PaletteRelativeAlign.Center;
                grid.StateSelected.DataCell.Border.Color1 = Color.Black;
                grid.StateNormal.DataCell.Back.Color1 = Color.White;
                grid.StateNormal.DataCell.Back.Color2 = Color.White;
                grid.StateNormal.DataCell.Border.Color1 = Color.Black;
                // Clicks on a number's link are routed to grid_CellContentClick.
                grid.CellContentClick += grid_CellContentClick;
                grid.Columns.AddRange(LDataGridViewColumn.ToArray());
                grid.DataSource = DT;
                this.panSubjectList.Controls.Add(grid);
                // Replaces the 138-pixel height set earlier with one that fits every row plus 3
                // pixels, so 2 rows give 57, and the next type starts below that.
                grid.Height = row * grid.RowTemplate.Height + 3;
                subjectCount += grid.Height;
            }
        }

        private DataGridViewCell GetGridCell(int type, int index)
        {
            KryptonDataGridView grd = this.panSubjectList.Controls["grd_" + type.ToString()] as KryptonDataGridView;
            if (grd == null) return null;
            // The first cell holds the type's first number, so count is how many numbers came
            // before this type; a type starting at 11 gives 10.
            int count = Convert.ToInt32(grd.Rows[0].Cells[0].Value) - 1;
            int size = grd.ColumnCount;
            // Despite its name, col selects the row and cell the column. With count 10 and seven
            // columns, index 17 gives row 1, column 0, the cell showing 18, and index 10 gives the
            // first cell.
            int col = (index - count) / size;
            int cell = (index - count) % size;
            return grd.Rows[col].Cells[cell];
        }
    }
}
