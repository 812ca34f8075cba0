/*
 * Sets up a simulation-exam form for one paper and builds its left-hand question-number navigator.
 * The constructors store the paper id and an op type (0 when not given) and turn on double
 * buffering. BuildPaperSubjectsLabel walks the check buttons of kryptonCheckSet1, one per question
 * type named by its Tag, and counts that type's rows in tblsubjects. For each type it stacks a
 * caption panel and a grid of numbered link cells, eight per row, down panSubjectList. Question
 * numbers run on from one type to the next, and tblsubjects must be filled before the build runs.
 */
namespace MellaZa.Paper
{
    #region Using Directives
    using TALVITOR.BLLClient;
    using MellaZa.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    #endregion
    /// <summary>
    /// 模拟考试
    /// </summary>
    public partial class frmSimulationExam : Form
    {
        private CourseHelper dalHelper;//BLL部份
        /// <summary>
        /// Question table read by BuildPaperSubjectsLabel through Select on its SubjectType2
        /// column, so it must hold data before that method is called or the Select call throws a
        /// NullReferenceException.
        /// </summary>
        private DataTable tblsubjects = null; //用于存储习题试题的数据表        
        private DateTime dtBalance = DateTime.MinValue;
        private int _paperId;
        private int _opType;//这个写成0，无意义，只作为空参使用
        private int _useTotalSecond;
        private int _papertotalSecond;
        private bool _isFirstFetchSubjectType = true;
        private Timer timer;

        private System.ComponentModel.IContainer components;
        private KryptonPanel panLeft;
        private KryptonPanel panLeftTitle;
        private KryptonLabel lblLeftTitle;
        private KryptonLabel kryptonLabel1;
        private KryptonPanel panTools;
        private SubjectShowPanel subjectShowPanel1;
        private KryptonPanel panBackground;
        private KryptonPanel kryptonPanel2;
        private KryptonPanel kryptonPanel1;
        private KryptonCheckSet kryptonCheckSet1;
        private KryptonLabel lblTotalCount;
        private KryptonLabel kryptonLabel2;
        private KryptonLabel lblScore;
        private KryptonLabel lblScoreCaption;
        private KryptonLabel lblPaperName;
        private KryptonLabel lblTime;
        private KryptonLabel lblTimeCaption;
        private KryptonLabel lblTimeBalance;
        private KryptonLabel kryptonLabel14;
        private KryptonLabel lblUndoCount;
        private KryptonLabel kryptonLabel12;
        private KryptonLabel lblFinishCount;
        private KryptonLabel kryptonLabel10;
        private KryptonLinkLabel lnkZoomout;
        private KryptonLinkLabel lnkPrint;
        private KryptonLinkLabel lnkZoomin;
        private KryptonLinkLabel lnkCalc;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonLabel kryptonLabel3;
        private KryptonButton btnExit;
        private KryptonButton btnSumit;
        private KryptonPanel panSubjectList;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="paperId">试卷ID</param>
        public frmSimulationExam(int paperId) : this(paperId, 0)
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="paperId">试卷ID</param>
        public frmSimulationExam(int paperId, int opType)
        {
            // InitializeComponent comes first so the designer controls exist before the paint
            // styles and fields are set.
            InitializeComponent();

            // 双缓存，防止闪烁
            this.SetStyle(ControlStyles.UserPaint, true);
            // AllPaintingInWmPaint and DoubleBuffer together let the form paint off-screen in
            // WM_PAINT, which is what the comment above means by double buffering.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            this._paperId = paperId;
            this._opType = opType;
        }

        /// <summary>
        /// 按题型构建试题序号面板：每个题型一个标题面板和一个序号表格，每行8题
        /// </summary>
        public void BuildPaperSubjectsLabel(int subjectCount)
        {
            // The build runs only once: any control already in panSubjectList ends it, so
            // rebuilding for another paper needs the panel cleared first.
            if (panSubjectList.Controls.Count != 0)
            {
                return;
            }

            // index is the running vertical offset where the next panel or grid goes; j is the
            // question number, and it is not reset per type, so numbering goes on across types (a
            // first type with 19 questions leaves the second type starting at 20).
            int index = 0;
            int j = 0;
            foreach (KryptonCheckButton kpb in kryptonCheckSet1.CheckButtons)
            {
                #region 取资料
                DataTable dtgrid = new DataTable();
                dtgrid.BeginLoadData();

                #region 构建列头
                List<DataGridViewColumn> list = new List<DataGridViewColumn>();
                for (int r = 0; r < 8; r++)
                {
                    DataGridViewLinkColumn column = new DataGridViewLinkColumn();//初始化类对象
                    // The link look is set on the cell template: under Mono the column's own setters need the
                    // column to be in a grid already.
                    ((DataGridViewLinkCell)column.CellTemplate).LinkColor = Color.Black;
                    // DataPropertyName matches the name of the table column added below, which
                    // ties each link column to its SubjectIdx column when dtgrid becomes the
                    // DataSource.
                    column.DataPropertyName = "SubjectIdx" + r.ToString();//定义列的数据属性          
                    column.HeaderText = "";//设置标题
                    ((DataGridViewLinkCell)column.CellTemplate).LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
                    ((DataGridViewLinkCell)column.CellTemplate).ActiveLinkColor = Color.Black;
                    // Eight columns of 31 pixels make 248, which fits inside the 250-pixel grid
                    // width set further down.
                    column.Width = 31;
                    column.Name = "SubjectIdx" + r;//定义列模板的名称 
                    column.ReadOnly = true;
                    column.Resizable = DataGridViewTriState.True;
                    ((DataGridViewLinkCell)column.CellTemplate).TrackVisitedState = false;

                    list.Add(column);
                    //构建表格的columns
                    dtgrid.Columns.Add("SubjectIdx" + r.ToString(), typeof(int));
                }
                #endregion

                // The button's Tag must convert to an int question type; it also makes the
                // generated control names unique per type.
                int x = Convert.ToInt32(kpb.Tag);
                int y = tblsubjects.Select("SubjectType2=" + x.ToString()).Length;
                // Ceiling division into rows of eight, e.g. y = 19 gives 19 / 8 = 2 plus 1 for the
                // remainder 3, so 3 rows; y = 16 gives exactly 2; y = 0 gives no rows and an empty
                // grid.
                int rowCount = y / 8 + (y % 8 == 0 ? 0 : 1);

                for (int rowIdx = 0; rowIdx < rowCount; rowIdx++)
                {
                    DataRow dr = dtgrid.NewRow();
                    for (int k = 0; k < dtgrid.Columns.Count; k++)
                    {
                        //最后一行不满8个时留空
                        if (rowIdx * dtgrid.Columns.Count + k + 1 > y)
                        {
                            break;
                        }
                        // Pre-increment makes the first number 1 and carries the count forward for
                        // the next type.
                        dr[k] = ++j;
                    }
                    dtgrid.Rows.Add(dr);
                }

                dtgrid.EndLoadData();
                #endregion

                #region 标签,渲染背景色
                KryptonLabel gridLabel = new KryptonLabel();
                gridLabel.LabelStyle = LabelStyle.BoldPanel;
                gridLabel.Location = new Point(8, 8);
                gridLabel.Name = "gridLabel" + x.ToString();
                gridLabel.Size = new System.Drawing.Size(72, 18);
                gridLabel.StateCommon.ShortText.Color1 = Color.FromArgb(63, 100, 127);
                gridLabel.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                // The caption is the button text up to the first '('; a button text without '('
                // makes IndexOf return -1 and Substring throw ArgumentOutOfRangeException.
                gridLabel.Values.Text = kpb.Text.Substring(0, kpb.Text.IndexOf('('));
                #endregion

                #region 衔接面板
                KryptonPanel gridPanel = new KryptonPanel();
                gridPanel.Name = "gridP" + x.ToString();
                gridPanel.PanelBackStyle = PaletteBackStyle.GridBackgroundList;
                gridPanel.Size = new Size(250, 33);
                // The caption panel sits at the current offset, and its 33-pixel height is added
                // to index so the grid goes right under it.
                gridPanel.Location = new Point(0, index);
                gridPanel.StateCommon.Color1 = Color.FromArgb(237, 242, 246);
                gridPanel.StateCommon.Color2 = Color.FromArgb(237, 242, 246);
                gridPanel.StateNormal.Draw = InheritBool.True;

                panSubjectList.Controls.Add(gridPanel);
                gridPanel.Controls.Add(gridLabel);
                index = index + gridPanel.Height;
                #endregion

                //构建表格体
                KryptonDataGridView grid = new KryptonDataGridView();
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AllowUserToResizeColumns = false;
                grid.AllowUserToResizeRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.ColumnHeadersHeight = 20;
                grid.ColumnHeadersVisible = false;

                //设置属性
                grid.GridStyles.Style = DataGridViewStyle.Sheet;//网格样式
                grid.GridStyles.StyleBackground = PaletteBackStyle.ControlRibbon;
                grid.GridStyles.StyleColumn = GridStyle.Sheet;
                grid.GridStyles.StyleRow = GridStyle.Sheet;
                grid.GridStyles.StyleDataCells = GridStyle.Sheet;

                grid.Location = new Point(0, index);
                grid.Margin = new Padding(0);
                grid.Name = "idxgrid" + x.ToString();
                grid.ReadOnly = true;
                grid.RowHeadersVisible = false;
                grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;

                #region 显示行字体
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                style.ForeColor = Color.FromArgb(64, 64, 64);
                style.WrapMode = DataGridViewTriState.True;
                style.Font = grid.Font;
                grid.DefaultCellStyle = style;
                #endregion

                grid.RowTemplate.Height = 27;
                grid.ScrollBars = ScrollBars.Vertical;
                grid.SelectionMode = DataGridViewSelectionMode.CellSelect;

                #region 设置表格的最大宽高
                grid.Size = new Size(250, 138);
                #endregion

                grid.StateCommon.Background.Color1 = Color.White;
                grid.StateCommon.BackStyle = PaletteBackStyle.ControlRibbon;
                grid.StateCommon.DataCell.Content.Padding = new Padding(0);
                grid.StateCommon.DataCell.Content.TextH = PaletteRelativeAlign.Center;
                grid.StateCommon.DataCell.Content.TextV = PaletteRelativeAlign.Center;//设置垂直对齐
                grid.StateNormal.DataCell.Content.Color1 = Color.Black;
                grid.StateSelected.DataCell.Back.Color1 = Utility.ISelect_BackColor;//单元格被选择的背景颜色
                grid.StateSelected.DataCell.Back.Color2 = Utility.ISelect_BackColor;
                grid.StateSelected.DataCell.Content.Color1 = Color.Black;

                // Clicks on any cell, not just the link text, go to grid_CellContentClick.
                grid.CellClick += new DataGridViewCellEventHandler(grid_CellContentClick);
                // The link columns are added before DataSource is set so the data binds into these
                // styled columns.
                grid.Columns.AddRange(list.ToArray());
                grid.DataSource = dtgrid;

                panSubjectList.Controls.Add(grid);
                // Height is set after the grid is added to the panel and replaces the 138 set
                // earlier with a fit to the rows, e.g. 3 rows give 3 * 27 + 3 = 84 pixels, and an
                // empty type gives 3.
                grid.Height = rowCount * grid.RowTemplate.Height + 3;
                // Advancing index by the grid's final height places the next type's caption
                // directly below this grid.
                index = index + grid.Height;
            }
        }
    }
}
