using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 把数据表显示到表格：按表的列生成表格列，列标题可另设，可在最前加一列勾选框
    /// </summary>
    public class XtraGrid
    {
        private readonly KryptonDataGridView _grid;
        private readonly DataTable _table;
        private readonly Dictionary<string, string> _captions = new Dictionary<string, string>();

        public XtraGrid(KryptonDataGridView grid, DataTable table)
        {
            _grid = grid;
            _table = table;
        }

        /// <summary>
        /// 是否在最前加一列勾选框
        /// </summary>
        public bool WithCheckbox { get; set; }

        /// <summary>
        /// 设置列标题（Load 时生效）
        /// </summary>
        public void SetColumnCaption(string columnName, string caption)
        {
            _captions[columnName] = caption;
        }

        public void Load()
        {
            _grid.AutoGenerateColumns = true;
            _grid.DataSource = _table;
            // The name check keeps a second Load call from inserting another checkbox column.
            if (WithCheckbox && !_grid.Columns.Contains("colCheck"))
            {
                DataGridViewCheckBoxColumn check = new DataGridViewCheckBoxColumn();
                check.Name = "colCheck";
                check.HeaderText = string.Empty;
                check.Width = 30;
                // Index 0 puts the checkbox before the columns generated from the table.
                _grid.Columns.Insert(0, check);
            }
            // Captions are applied after binding because the columns only exist once the table is
            // bound; names with no matching column are skipped.
            foreach (KeyValuePair<string, string> caption in _captions)
            {
                if (_grid.Columns.Contains(caption.Key))
                {
                    _grid.Columns[caption.Key].HeaderText = caption.Value;
                }
            }
        }
    }
}
