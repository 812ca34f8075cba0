using System.Windows.Forms;

namespace TALVITOR.Utility
{
    public static class ControlExtensions
    {
        /// <summary>
        /// 设置控件的文字；可在后台线程中调用（经控件所在的界面线程设置）
        /// </summary>
        public static void SetPropertyValue(this Control control, string text)
        {
            if (control.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has set the text.
                control.Invoke(new MethodInvoker(delegate { control.Text = text; }));
            }
            else
            {
                control.Text = text;
            }
        }

        /// <summary>
        /// 按上级编号建树：parentField 为上级编号列，keyField 为本级编号列（节点 Name），textField 为节点文字，tagField 为节点 Tag；
        /// 上级编号不在表中的行挂在 parentNode 下，已在树中的编号不再加入（可按另一上级编号列再调用一次）。
        /// itemFormat_Is_CodeAndName 为 true 时文字为“{编号}文字”；multiGrade 为 false 时全部挂在 parentNode 下
        /// </summary>
        public static void LoadTree(this TreeView tree, TreeNode parentNode, System.Data.DataTable table, string parentField, string keyField, string textField, string tagField, bool itemFormat_Is_CodeAndName, bool multiGrade)
        {
            System.Collections.Generic.Dictionary<string, TreeNode> nodes = new System.Collections.Generic.Dictionary<string, TreeNode>();
            System.Collections.Generic.List<System.Data.DataRow> rows = new System.Collections.Generic.List<System.Data.DataRow>();
            System.Collections.Generic.HashSet<string> keys = new System.Collections.Generic.HashSet<string>();
            foreach (System.Data.DataRow row in table.Rows)
            {
                // All keys are gathered first, so a row whose parent comes later in the table
                // waits for that parent instead of going under parentNode.
                keys.Add(TypeConvert.ToString(row[keyField]));
                rows.Add(row);
            }
            // Nodes already under parentNode are indexed by Name. Rows with those keys are
            // skipped, and new rows can hang beneath those nodes.
            AddTreeNodes(parentNode.Nodes, nodes);
            tree.BeginUpdate();
            try
            {
                bool added = true;
                // Each pass places the rows whose parent is now in the tree. For rows C (parent
                // B), B (parent A) and A (no parent), in that order, it takes three passes. Rows
                // still left when a pass adds nothing, such as a parent cycle, are dropped.
                while (added && rows.Count > 0)
                {
                    added = false;
                    // A copy is iterated because rows shrinks inside the loop.
                    foreach (System.Data.DataRow row in rows.ToArray())
                    {
                        string key = TypeConvert.ToString(row[keyField]);
                        string parent = TypeConvert.ToString(row[parentField]);
                        TreeNode owner = parentNode;
                        if (nodes.ContainsKey(key))
                        {
                            rows.Remove(row);
                            continue;
                        }
                        // A row that names itself as parent, or whose parent is not in the table,
                        // goes under parentNode.
                        if (multiGrade && keys.Contains(parent) && parent != key)
                        {
                            if (!nodes.TryGetValue(parent, out owner))
                            {
                                continue;
                            }
                        }
                        string text = TypeConvert.ToString(row[textField]);
                        // Nodes.Add(key, text) sets Name to the key, which is how a later call
                        // finds this node again.
                        TreeNode node = owner.Nodes.Add(key, itemFormat_Is_CodeAndName ? "{" + key + "}" + text : text);
                        node.Tag = row[tagField];
                        nodes[key] = node;
                        rows.Remove(row);
                        added = true;
                    }
                }
                parentNode.Expand();
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        // 已在树中的节点：Name -> 节点
        private static void AddTreeNodes(TreeNodeCollection list, System.Collections.Generic.Dictionary<string, TreeNode> nodes)
        {
            foreach (TreeNode node in list)
            {
                // Nodes without a Name cannot be matched by key and are not indexed.
                if (node.Name.Length > 0)
                {
                    nodes[node.Name] = node;
                }
                AddTreeNodes(node.Nodes, nodes);
            }
        }
    }
}
