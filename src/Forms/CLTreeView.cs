/*
 * Builds a TreeView hierarchy from DataTable rows, finds nodes by their Tag, and swaps node images
 * as nodes expand and collapse. FillTreeNode nests rows under earlier rows whose code is a prefix
 * of theirs. BuildNodes instead recurses on a parent-id column. The isloading flag and the
 * BeginUpdate/EndUpdate pair bracket each fill, so a call that arrives while a fill is running
 * returns without changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public class CLTreeView : TreeView
    {
        /// <summary>
        /// Set for the whole of a fill and cleared in its finally block; both FillTreeNode
        /// overloads return immediately while it is true.
        /// </summary>
        private bool isloading = false;
        /// <summary>
        /// Only the value 0 is tested, when choosing between image 2 and image 3 for selectable
        /// rows; the default of -1 always yields image 2.
        /// </summary>
        private int _courseType = -1;
        public int CourseType
        {
            get { return _courseType; }
            set { _courseType = value; }
        }
        
        public CLTreeView()
        {
            // Keeps the selected node highlighted when the control loses focus.
            this.HideSelection = false;
            this.AfterExpand += new TreeViewEventHandler(CLTreeView_AfterExpand);
            this.AfterCollapse += new TreeViewEventHandler(CLTreeView_AfterCollapse);
        }

        /// <summary>
        /// Resets any node that is collapsed to image 0, which replaces an image 2 or 3 that
        /// FillTreeNode assigned.
        /// </summary>
        void CLTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;
        }

        void CLTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
        }

        /// <summary>
        /// Any exception thrown while the base class handles a window message is discarded, so
        /// message processing carries on.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            try
            {
                base.WndProc(ref m);
            }
            catch { }
        }

        /// <summary>
        /// Clears the tree and, when caption is non-empty, adds a root node with an empty Tag. It
        /// then fills all rows beneath that node, or at root level when caption is empty.
        /// </summary>
        public void FillTreeNode(string caption, DataTable tblList, string codeField, string nameField, string idField, bool itemFormat_Is_CodeAndName, bool multiGrade)
        {
            if (isloading)
            {
                return;
            }
            TreeNode topnode = null;
            if (this.Nodes.Count > 0)
            {
                this.Nodes.Clear();
            }
            if (caption.Length > 0)
            {
                topnode = this.Nodes.Add(string.Empty, caption);
                topnode.Tag = string.Empty;
                topnode.ImageIndex = 0;
                topnode.SelectedImageIndex = 0;
            }
            FillTreeNode(topnode, tblList, string.Empty, codeField, nameField, idField, itemFormat_Is_CodeAndName, multiGrade);
        }

        
        /// <summary>
        /// With multiGrade, rows must arrive parent-before-child. For the codes 01, 0101, 010101
        /// and 02, the walk places 0101 under 01 and 010101 under 0101. For 02 it climbs past
        /// 010101, 0101 and 01, whose codes are at least as long, reaches null, and adds 02 at the
        /// top.
        /// </summary>
        public void FillTreeNode(TreeNode topNode, DataTable tblList, string filterSql, string codeField, string nameField, string idField, bool itemFormat_Is_CodeAndName, bool multiGrade)
        {
            if (isloading)
            {
                return;
            }
            isloading = true;
            this.BeginUpdate();
            try
            {
                TreeNode prenode = null;
                bool isFromCourse = tblList.Columns.Contains("CanSelect");
                string curcode = string.Empty;
                DataRow[] rows = tblList.Select(filterSql);
                bool IskongJi = tblList.Columns.Contains("IsKongJi");
                foreach (DataRow row in rows)
                {
                    // Uses the name column as the code when codeField is empty.
                    curcode = TypeConvert.ToString(row[codeField.Length > 0 ? codeField : nameField]);
                    string nodeText = itemFormat_Is_CodeAndName ? "{" + TypeConvert.ToString(row[codeField]) + "}" + TypeConvert.ToString(row[nameField]) : TypeConvert.ToString(row[nameField]);
                    if (multiGrade)
                    {
                        // Climbs from the last added node until it reaches one with a shorter
                        // code, which is the candidate parent.
                        while (prenode != null && prenode.Name.Length >= curcode.Length)
                        {
                            prenode = prenode.Parent;
                        }
                        if (prenode == null)
                        {
                            if (topNode == null)
                            {
                                prenode = this.Nodes.Add(nodeText);
                            }
                            else
                            {
                                prenode = topNode.Nodes.Add(nodeText);
                            }
                        }
                        else
                        {
                            // Skips a row whose code does not start with the candidate parent's
                            // code. For example, with prenode 01 the code 0201 gives IndexOf 2 and
                            // is dropped, and prenode stays 01 for the next row.
                            if(curcode.IndexOf(prenode.Name)!=0)
                                continue;
                            prenode = prenode.Nodes.Add(nodeText);
                        }
                    }
                    else
                    {
                        // The single-level path adds under topNode, or at the root when there is
                        // no top node.
                        prenode = topNode == null ? this.Nodes.Add(nodeText) : topNode.Nodes.Add(nodeText);
                    }
                    // Name holds the code so that the prefix walk on later rows can compare
                    // against it.
                    prenode.Name = curcode;
                    // Tag is the id value when idField is given, otherwise the code; FindTreeNode
                    // matches on Tag.
                    if (idField.Length > 0)
                    {
                        prenode.Tag = row[idField];
                    }
                    else
                    {
                        prenode.Tag = curcode;
                    }
                    // Selectable rows get image 2. They get image 3 only when CourseType is 0, the
                    // table has an IsKongJi column, and that row's IsKongJi is false. All other
                    // rows get image 0.
                    if (isFromCourse && TypeConvert.ToBool(row["CanSelect"]))
                    {
                        if (_courseType == 0 && IskongJi!=false && !TypeConvert.ToBool(row["IsKongJi"]))
                        {
                            prenode.ImageIndex = 3;
                            prenode.SelectedImageIndex = 3;
                        }
                        else
                        {
                            prenode.ImageIndex = 2;
                            prenode.SelectedImageIndex = 2;
                        }
                    }
                    else
                    {
                        prenode.ImageIndex = 0;
                        prenode.SelectedImageIndex = 0;
                    }
                }
                // Expanding raises AfterExpand, which switches this node to image 1.
                if(topNode!=null)
                    topNode.Expand();                
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even when a row throws, so the control is not left suspended and later
                // fills are not blocked.
                this.EndUpdate();
                isloading = false;
            }           
        }

        /// <summary>
        /// Searches depth-first in Nodes order, testing each node before its children. It returns
        /// the first node whose Tag, converted to a string, equals idValue, or null when none does.
        /// </summary>
        public TreeNode FindTreeNode(string idValue)
        {
            TreeNode tmpnode = null, node = null;
            foreach (TreeNode topnode in this.Nodes)
            {
                if (TypeConvert.ToString(topnode.Tag) == idValue)
                {
                    node = topnode;
                    break;
                }
                else if (topnode.Nodes.Count > 0)
                {
                    tmpnode = FindTreeNode(topnode, idValue);
                    if (tmpnode != null)
                    {
                        node = tmpnode;
                        break;
                    }
                }
            }
            return node;
        }
        private TreeNode FindTreeNode(TreeNode parentNode, string idValue)
        {
            TreeNode tmpnode = null, node = null;
            foreach (TreeNode topnode in parentNode.Nodes)
            {
                if (TypeConvert.ToString(topnode.Tag) == idValue)
                {
                    node = topnode;
                    break;
                }
                else if (topnode.Nodes.Count > 0)
                {
                    tmpnode = FindTreeNode(topnode, idValue);
                    if (tmpnode != null)
                    {
                        node = tmpnode;
                        break;
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// BuildNodes gives every node it creates this image. Expanding or collapsing a node still
        /// switches it to image 1 or 0.
        /// </summary>
        private int _defaultImageIndex = 0;
        /// <summary>
        /// BuildNodes 所建节点的图标
        /// </summary>
        public int DefaultImageIndex
        {
            get { return _defaultImageIndex; }
            set { _defaultImageIndex = value; }
        }

        /// <summary>
        /// 按上级编号建树：filterSql（如 "iparentid=0"）选出 parentNode 下的行，按 sortField 排序；节点的 Name 与 Tag 为 idField 的值。
        /// multiGrade 为 true 时，以 filterSql 中 "=" 前的列为上级编号列，逐级建下级节点
        /// </summary>
        public void BuildNodes(TreeNode parentNode, DataTable tblList, string filterSql, string sortField, string nameField, string idField, bool itemFormat_Is_CodeAndName, bool multiGrade)
        {
            TreeNodeCollection nodes = parentNode == null ? this.Nodes : parentNode.Nodes;
            // filterSql must contain '='. The text before it names the parent column, so
            // "iparentid=0" gives iparentid.
            string parentField = filterSql.Substring(0, filterSql.IndexOf('=')).Trim();
            foreach (DataRow row in tblList.Select(filterSql, sortField))
            {
                string id = TypeConvert.ToString(row[idField]);
                // The id serves as both the node key and the braced prefix of the display text.
                TreeNode node = nodes.Add(id, itemFormat_Is_CodeAndName ? "{" + id + "}" + TypeConvert.ToString(row[nameField]) : TypeConvert.ToString(row[nameField]));
                node.Tag = row[idField];
                node.ImageIndex = _defaultImageIndex;
                node.SelectedImageIndex = _defaultImageIndex;
                if (multiGrade)
                {
                    // Each child level filters on the parent column equal to this row's id,
                    // inserted unquoted. Parent links must not form a cycle, or the recursion
                    // never ends.
                    BuildNodes(node, tblList, parentField + "=" + id, sortField, nameField, idField, itemFormat_Is_CodeAndName, true);
                }
            }
        }

    }
}
