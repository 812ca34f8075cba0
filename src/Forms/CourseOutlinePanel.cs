/*
 * Shows a course outline as a tree on the left and the selected entry's content in an embedded
 * browser on the right. LoadOutlineList loads the outline rows, optionally filtered by the saved
 * district setting, fills the tree and selects the first node. That selection raises AfterSelect,
 * which calls LoadOutlineText to render the row. The table tblOutline is shared with MovePage,
 * which finds neighbouring entries in it, so paging only works after a list has been loaded.
 * Toolbar links zoom the browser, toggle full screen by moving this control onto its form, and
 * swap their icons on mouse state.
 */
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using MellaZa.Subject;
using TALVITOR.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    /// <summary>
    /// 课程目录展示面版
    /// </summary>
    public class CourseOutlinePanel : UserControl
    {
        /// <summary>
        /// Set by LoadOutlineList and reused by lnkChangeDistrict_LinkClicked to reload the same
        /// course.
        /// </summary>
        private int _courseid = 0;
        public int CourseId { get { return _courseid; } }
        CourseHelper dalHelper;
        /// <summary>
        /// Rows of the loaded outline, keyed by CourseOutlineId once loaded so that Rows.Find in
        /// MovePage can locate the selected node's row.
        /// </summary>
        private DataTable tblOutline = null;
        /// <summary>
        /// Browser zoom in percent, moved in steps of 10 and kept between 50 and 150; from 100,
        /// five increases reach 150 and a sixth does nothing.
        /// </summary>
        private int zoomRate = 100;
        /// <summary>
        /// Stays -1 until a list is loaded. A value of 0 restricts LoadOutlineText to public rows
        /// and, for users with LoginUserId &lt;= 0, limits MovePage to rows with a DistrictID.
        /// </summary>
        private int _courseType = -1;
        /// <summary>
        /// Non-null only while in full screen; it holds the container to return to and doubles as
        /// the full-screen flag.
        /// </summary>
        private Control ctlParent;
        private Point location_bak = Point.Empty;
        private Size size_bak = Size.Empty;

        private System.ComponentModel.IContainer components;
        private KryptonPanel panLeft;
        private CLTreeView tlOutline;
        private KryptonPanel panLeftTitle;
        private KryptonLabel lblLeftTitle;
        private KryptonPanel panSubClass;
        private ImageList imageList1;
        private KryptonPanel panDistrict;
        private KryptonPanel panSplit;
        private MyBrowser wb;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonLabel kryptonLabel1;
        private KryptonLinkLabel btnNextPage;
        private KryptonLinkLabel btnPrePage;
        private KryptonLinkLabel btnScreen;
        private KryptonLinkLabel lnkZoomin;
        private KryptonLinkLabel lnkZoomout;
        private KryptonLinkLabel lnkPrint;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;

        public CourseOutlinePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        ///加载目录树
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="courseType"></param>
        public void LoadOutlineList(int courseId, int courseType)
        {
            // LoadOutlineText uses dalHelper without a null check, so it depends on this method
            // having run first.
            if (dalHelper == null)
                dalHelper = new CourseHelper();

            if (((frmMain)Program.frmm).IsBook)
                lblLeftTitle.Text = "教材目录";
            else
                lblLeftTitle.Text = "知识点";

            _courseid = courseId;
            _courseType = courseType;
            tlOutline.CourseType = courseType;

            string districtids = string.Empty;
            // The district strip is shown only when the course outline has district data.
            if (dalHelper.ExistDistrictInCourseOutline(courseId))
            {
                string districtName = CusSettingHelper.GetSettingValue("District");
                // An empty setting counts as "全部", which applies no filter; any other name becomes
                // a filter expression, so "A" gives DistrictName='A'.
                if (districtName.Length == 0)
                    districtName = "全部";
                if (districtName != "全部")
                    districtids = string.Concat("DistrictName='", districtName, "'");
                panDistrict.Visible = true;
                // The tree ends at the top of the district strip, or else runs to the bottom of
                // panLeft.
                tlOutline.Height = panDistrict.Top - tlOutline.Top;
                lblDistrict.Text = string.Concat("分类：", districtName);
                lblDistrict.Tag = districtName;
            }
            else
            {
                tlOutline.Height = panLeft.Height - tlOutline.Top;
                panDistrict.Visible = false;
            }

            tblOutline = dalHelper.LoadCourseOutlineList(courseId, districtids);

            //导入章节内容
            if (tlOutline.Nodes.Count > 0)
            {
                // Removes the two placeholder nodes added in InitializeComponent and any nodes
                // from a previous load.
                tlOutline.Nodes.Clear();
            }
            tlOutline.FillTreeNode(null, tblOutline, "", "OutlineCode", "OutlineTitle", "CourseOutlineId", false, true);
            // The key is set after filling so that MovePage can call Rows.Find by CourseOutlineId.
            tblOutline.PrimaryKey = new DataColumn[] { tblOutline.Columns["CourseOutlineId"] };

            if (tlOutline.Nodes.Count > 0)
            {
                // Selecting the new first node raises AfterSelect, which loads its content into
                // the browser.
                tlOutline.SelectedNode = tlOutline.Nodes[0];
                tlOutline.Nodes[0].Expand();
            }
            else
            {
                // An empty outline leaves the browser blank instead of showing stale content.
                wb.Navigate(string.Empty);
            }
        }

        /// <summary>
        /// 显示大纲内容
        /// </summary>
        /// <param name="node"></param>
        public void LoadOutlineText(TreeNode node)
        {
            string condition = string.Empty;
            // The node's Tag is used as the CourseOutlineId in the query condition.
            condition = string.Concat("CourseOutlineId=", node.Tag.ToString());

            // For course type 0, non-public rows are excluded, so such nodes fall through to the
            // no-content branch.
            if (_courseType == 0)
                condition = string.Concat(condition, " and IsPublic=", dalHelper.GetBooleanValueInSql(true));

            DataTable tbl = dalHelper.LoadCourseOutlineData(condition);

            if (tbl.Rows.Count > 0)
            {
                DataRow r = tbl.Rows[0];
                // ItemID picks the rendering. With 0 the browser navigates to the decrypted URL,
                // with 1 the decrypted HTML is passed through BuildHtml, and with any other value
                // the decrypted text is used as is.
                int itemType = TypeConvert.ToInt(r["ItemID"]);
                if (itemType == 0)
                {
                    wb.Navigate(VariableHelper.DecryptToString(r["ItemUrl"]));
                    return;
                }
                if (itemType == 1)
                    wb.DocumentText = BuildHtml(VariableHelper.DecryptToString(r["ItemLong"]));
                else
                    wb.DocumentText = VariableHelper.DecryptToString(r["ItemLong"]);
            }
            else
            {
                wb.Navigate(string.Empty);
                // The message is shown only for leaf nodes; parent nodes with no content of their
                // own just clear the browser.
                if (node.Nodes.Count == 0)
                    AppFun.ShowErrorMessage("该目录下暂无内容", "系统提示");
            }
        }

        private string BuildHtml(string text)
        {
            // Both spellings of the image name are rewritten to downloadkp.gif, and all other text
            // is left unchanged.
            text = text.Replace("downloadkpGif.gif", "downloadkp.gif");
            text = text.Replace("downloadkpgif.gif", "downloadkp.gif");
            return text;
        }

        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Exceptions from loading are reported as a message box rather than propagating
                // out of the event handler.
                LoadOutlineText(e.Node);
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, "提示");
            }
        }

        private void lnkZoomout_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (zoomRate >= 150)
                    return;
                zoomRate += 10;
                wb.Zoom(zoomRate);
            }
            catch
            {
            }
        }

        private void lnkZoomin_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (zoomRate <= 50)
                    return;
                zoomRate -= 10;
                wb.Zoom(zoomRate);
            }
            catch
            {
            }
        }

        private void btnScreen_Click(object sender, EventArgs e)
        {
            if (ctlParent == null)
            {
                // Maximizing first means f.Size, read below, is the maximized size.
                if ((ParentForm as BaseMainForm).WindowState != FormWindowState.Maximized)
                    (ParentForm as BaseMainForm).WindowState = FormWindowState.Maximized;

                // Position, size and container are saved so the second click can restore them.
                location_bak = Location;
                size_bak = Size;
                ctlParent = Parent;
                Form f = ParentForm;

                //折叠左侧导航
                wb.Width = wb.Width + panLeft.Width;
                wb.Left = wb.Left - panLeft.Width;
                panLeft.Visible = false;

                // Adding this control to the form's Controls moves it out of its current parent.
                f.Controls.Add(this);
                Location = new Point(0, 0);
                Size = f.Size;
                BringToFront();
                btnScreen.Text = "取消全屏";
                // The new Tag makes SetButtonImage load the cancel-screen icon variants.
                btnScreen.Tag = "btncancelscreen";
                btnScreen.Values.Image = Properties.Resources.cancelscreen;
            }
            else
            {
                //恢复左侧导航
                panLeft.Visible = true;
                // Undoes the widening done on entering full screen, in reverse order.
                wb.Left = wb.Left + panLeft.Width;
                wb.Width = wb.Width - panLeft.Width;

                ctlParent.Controls.Add(this);
                Location = location_bak;
                Size = size_bak;
                // Clearing ctlParent makes the next click enter full screen again.
                ctlParent = null;
                BringToFront();
                btnScreen.Text = "全屏";
                btnScreen.Tag = "btnscreen";
                btnScreen.Values.Image = Properties.Resources.screen;
            }
        }

        private void KnowledgeNewPanel_Load(object sender, EventArgs e)
        {
        }

        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSelectDistrict frmDic = new frmSelectDistrict(true);
                if (frmDic.IsDisposed == false && frmDic.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the list is reloaded, which rereads the "District" setting and
                    // rebuilds the tree.
                    LoadOutlineList(_courseid, _courseType);
                }
            }
            catch
            {
            }
        }

        #region "供教材页面跳转"
        /// <summary>
        /// Moves to the entry whose OutlineCode is the smallest code above the current one (next)
        /// or the largest code below it (previous), comparing codes as strings. From "0102", next
        /// might give "010201" or "0103". Selecting the found node raises AfterSelect to load its
        /// content. Errors are ignored.
        /// </summary>
        private void MovePage(bool next)
        {
            try
            {
                if (tlOutline.SelectedNode == null)
                    return;
                int from = TypeConvert.ToInt(tlOutline.SelectedNode.Tag);
                DataRow current = tblOutline.Rows.Find(from);
                if (current == null)
                    return;
                string code = TypeConvert.ToString(current["OutlineCode"]);
                object st = tblOutline.Compute(
                    (next ? "MIN(" : "MAX(") + "OutlineCode)",
                    string.Concat(new string[] { "OutlineCode", next ? ">" : "<", "'", code, "' ",
                        _courseType == 0 && TALVITOR.DBUtility.LoginInformation.LoginUserId <= 0 ? "and DistrictID<>''" : "" }));
                // When no neighbour exists, Compute yields no value, the string is empty and
                // nothing moves.
                string target = TypeConvert.ToString(st);
                if (target.Length <= 0)
                    return;
                DataRow[] rs = tblOutline.Select(string.Concat("OutlineCode='", target, "'"));
                // A code found in the table may have no node in the tree, in which case the
                // selection stays put.
                TreeNode t = tlOutline.FindTreeNode(rs[0]["CourseOutlineId"].ToString());

                if (t != null)
                    tlOutline.SelectedNode = t;
            }
            catch
            {
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            MovePage(true);
        }

        private void btnPrePage_Click(object sender, EventArgs e)
        {
            MovePage(false);
        }
        #endregion

        #region "打印"
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                wb.ShowPrintDialog(string.Empty);
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Mouse enter and mouse up show the hot icon, leave shows the base icon, and down shows
        /// the pressed icon.
        /// </summary>
        private void lnkBack_MouseEnter(object sender, EventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        private void lnkBack_MouseLeave(object sender, EventArgs e)
        {
            SetButtonImage(sender, 0);
        }

        private void lnkBack_MouseDown(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 2);
        }

        private void lnkBack_MouseUp(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        /// <summary>
        /// 功能按钮，鼠标动作时改变按钮图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="status">鼠标状态</param>
        private void SetButtonImage(object sender, int status)
        {
            try
            {
                KryptonLinkLabel lv = sender as KryptonLinkLabel;
                string key = "";
                Image img = null;

                if (lv == null)
                    return;
                key = TypeConvert.ToString(lv.Tag);
                if (key.Length == 0)
                    return;

                // The resource key is the link's Tag plus a suffix; status 0 uses the Tag
                // unchanged. For example, "btnprint" with status 2 becomes "btnprint_down".
                switch (status)
                {
                    case 1:
                        key += "_hot";
                        break;
                    case 2:
                        key += "_down";
                        break;
                }

                img = MellaZa.Properties.Resources.ResourceManager.GetObject(key) as Image;

                // A missing resource leaves the current image unchanged.
                if (img != null)
                    lv.Values.Image = img;
            }
            catch
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components such as imageList1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires tlOutline.AfterSelect to tlChapter_AfterSelect and attaches
        /// the same four mouse handlers to all six toolbar links.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseOutlinePanel));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点1");
            this.panLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lblLeftTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panDistrict = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tlOutline = new CLTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.btnScreen = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btnNextPage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btnPrePage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.panSplit = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wb = new MyBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).BeginInit();
            this.panLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).BeginInit();
            this.panLeftTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).BeginInit();
            this.panDistrict.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).BeginInit();
            this.panSubClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSplit)).BeginInit();
            this.SuspendLayout();
            // 
            // panLeft
            // 
            this.panLeft.Controls.Add(this.panLeftTitle);
            this.panLeft.Controls.Add(this.panDistrict);
            this.panLeft.Controls.Add(this.tlOutline);
            this.panLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panLeft.Location = new System.Drawing.Point(0, 0);
            this.panLeft.Name = "panLeft";
            this.panLeft.Size = new System.Drawing.Size(230, 536);
            this.panLeft.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.panLeft.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.panLeft.TabIndex = 5;
            // 
            // panLeftTitle
            // 
            this.panLeftTitle.Controls.Add(this.kryptonLabel1);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge4);
            this.panLeftTitle.Controls.Add(this.kryptonBorderEdge1);
            this.panLeftTitle.Controls.Add(this.lblLeftTitle);
            this.panLeftTitle.Location = new System.Drawing.Point(0, 0);
            this.panLeftTitle.Name = "panLeftTitle";
            this.panLeftTitle.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.panLeftTitle.Size = new System.Drawing.Size(230, 41);
            this.panLeftTitle.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panLeftTitle.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.panLeftTitle.TabIndex = 9;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 22);
            this.kryptonLabel1.StateNormal.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.StateNormal.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.kryptonLabel1.StateNormal.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonLabel1.TabIndex = 9;
            this.kryptonLabel1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonLabel1.Values.Image")));
            this.kryptonLabel1.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.kryptonLabel1.Values.Text = "";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(230, 1);
            this.kryptonBorderEdge4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(230, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // lblLeftTitle
            // 
            this.lblLeftTitle.AutoSize = false;
            this.lblLeftTitle.Location = new System.Drawing.Point(30, 14);
            this.lblLeftTitle.Name = "lblLeftTitle";
            this.lblLeftTitle.Size = new System.Drawing.Size(66, 18);
            this.lblLeftTitle.StateNormal.ShortText.Color1 = System.Drawing.Color.Gray;
            this.lblLeftTitle.StateNormal.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLeftTitle.TabIndex = 8;
            this.lblLeftTitle.Values.Text = "知识点";
            // 
            // panDistrict
            // 
            this.panDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panDistrict.Controls.Add(this.lblDistrictCaption);
            this.panDistrict.Controls.Add(this.lblDistrict);
            this.panDistrict.Controls.Add(this.lnkChangeDistrict);
            this.panDistrict.Location = new System.Drawing.Point(0, 502);
            this.panDistrict.Name = "panDistrict";
            this.panDistrict.Size = new System.Drawing.Size(230, 33);
            this.panDistrict.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panDistrict.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Sigma;
            this.panDistrict.TabIndex = 27;
            this.panDistrict.Visible = false;
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(15, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrictCaption.TabIndex = 16;
            this.lblDistrictCaption.Values.Image = global::MellaZa.Properties.Resources.location;
            this.lblDistrictCaption.Values.Text = "";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(38, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 17;
            this.lblDistrict.Values.Text = "分类";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(146, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 18;
            this.lnkChangeDistrict.Values.Text = "更换分类";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // tlOutline
            // 
            this.tlOutline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlOutline.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlOutline.CourseType = -1;
            this.tlOutline.FullRowSelect = true;
            this.tlOutline.HideSelection = false;
            this.tlOutline.ImageIndex = 0;
            this.tlOutline.ImageList = this.imageList1;
            this.tlOutline.ItemHeight = 23;
            this.tlOutline.Location = new System.Drawing.Point(0, 40);
            this.tlOutline.Name = "tlOutline";
            treeNode1.Name = "节点0";
            treeNode1.Text = "节点0";
            treeNode2.Name = "节点1";
            treeNode2.Text = "节点1";
            this.tlOutline.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tlOutline.SelectedImageIndex = 0;
            this.tlOutline.Size = new System.Drawing.Size(228, 462);
            this.tlOutline.StateImageList = this.imageList1;
            this.tlOutline.TabIndex = 3;
            this.tlOutline.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tlChapter_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panSubClass
            // 
            this.panSubClass.Controls.Add(this.kryptonBorderEdge3);
            this.panSubClass.Controls.Add(this.kryptonBorderEdge2);
            this.panSubClass.Controls.Add(this.btnScreen);
            this.panSubClass.Controls.Add(this.lnkZoomin);
            this.panSubClass.Controls.Add(this.lnkZoomout);
            this.panSubClass.Controls.Add(this.lnkPrint);
            this.panSubClass.Controls.Add(this.btnNextPage);
            this.panSubClass.Controls.Add(this.btnPrePage);
            this.panSubClass.Dock = System.Windows.Forms.DockStyle.Top;
            this.panSubClass.Location = new System.Drawing.Point(232, 0);
            this.panSubClass.Name = "panSubClass";
            this.panSubClass.Size = new System.Drawing.Size(686, 41);
            this.panSubClass.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panSubClass.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.panSubClass.TabIndex = 6;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 40);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(686, 1);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(686, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // btnScreen
            // 
            this.btnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScreen.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.btnScreen.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnScreen.LinkVisited = true;
            this.btnScreen.Location = new System.Drawing.Point(621, 5);
            this.btnScreen.Name = "btnScreen";
            this.btnScreen.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnScreen.Size = new System.Drawing.Size(63, 30);
            this.btnScreen.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.btnScreen.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnScreen.TabIndex = 62;
            this.btnScreen.Tag = "btnscreen";
            this.btnScreen.Values.Image = global::MellaZa.Properties.Resources.btnscreen;
            this.btnScreen.Values.Text = "全屏";
            this.btnScreen.LinkClicked += new System.EventHandler(this.btnScreen_Click);
            this.btnScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.btnScreen.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.btnScreen.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.btnScreen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkZoomin
            // 
            this.lnkZoomin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkZoomin.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomin.LinkVisited = true;
            this.lnkZoomin.Location = new System.Drawing.Point(558, 5);
            this.lnkZoomin.Name = "lnkZoomin";
            this.lnkZoomin.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomin.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomin.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkZoomin.TabIndex = 61;
            this.lnkZoomin.Tag = "btnzoomout";
            this.lnkZoomin.Values.Image = global::MellaZa.Properties.Resources.btnzoomout;
            this.lnkZoomin.Values.Text = "缩小";
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            this.lnkZoomin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomin.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomin.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkZoomout
            // 
            this.lnkZoomout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomout.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkZoomout.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomout.LinkVisited = true;
            this.lnkZoomout.Location = new System.Drawing.Point(495, 5);
            this.lnkZoomout.Name = "lnkZoomout";
            this.lnkZoomout.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomout.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkZoomout.TabIndex = 60;
            this.lnkZoomout.Tag = "btnzoomin";
            this.lnkZoomout.Values.Image = global::MellaZa.Properties.Resources.btnzoomin;
            this.lnkZoomout.Values.Text = "放大";
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            this.lnkZoomout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkZoomout.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkZoomout.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkZoomout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // lnkPrint
            // 
            this.lnkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPrint.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.lnkPrint.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkPrint.LinkVisited = true;
            this.lnkPrint.Location = new System.Drawing.Point(432, 5);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkPrint.Size = new System.Drawing.Size(63, 30);
            this.lnkPrint.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lnkPrint.TabIndex = 59;
            this.lnkPrint.Tag = "btnprint";
            this.lnkPrint.Values.Image = global::MellaZa.Properties.Resources.btnprint;
            this.lnkPrint.Values.Text = "打印";
            this.lnkPrint.Visible = false;
            this.lnkPrint.LinkClicked += new System.EventHandler(this.btnPrint_Click);
            this.lnkPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.lnkPrint.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.lnkPrint.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.lnkPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // btnNextPage
            // 
            this.btnNextPage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.btnNextPage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnNextPage.LinkVisited = true;
            this.btnNextPage.Location = new System.Drawing.Point(77, 5);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnNextPage.Size = new System.Drawing.Size(65, 30);
            this.btnNextPage.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.btnNextPage.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnNextPage.TabIndex = 58;
            this.btnNextPage.Tag = "btngo";
            this.btnNextPage.Values.Image = global::MellaZa.Properties.Resources.btngo;
            this.btnNextPage.Values.Text = "进入下一级";
            this.btnNextPage.LinkClicked += new System.EventHandler(this.btnNextPage_Click);
            this.btnNextPage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.btnNextPage.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.btnNextPage.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.btnNextPage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // btnPrePage
            // 
            this.btnPrePage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.btnPrePage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnPrePage.LinkVisited = true;
            this.btnPrePage.Location = new System.Drawing.Point(6, 5);
            this.btnPrePage.Name = "btnPrePage";
            this.btnPrePage.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnPrePage.Size = new System.Drawing.Size(65, 30);
            this.btnPrePage.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.btnPrePage.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrePage.TabIndex = 57;
            this.btnPrePage.Tag = "btnback";
            this.btnPrePage.Values.Image = global::MellaZa.Properties.Resources.btnback;
            this.btnPrePage.Values.Text = "返回上一级";
            this.btnPrePage.LinkClicked += new System.EventHandler(this.btnPrePage_Click);
            this.btnPrePage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseDown);
            this.btnPrePage.MouseEnter += new System.EventHandler(this.lnkBack_MouseEnter);
            this.btnPrePage.MouseLeave += new System.EventHandler(this.lnkBack_MouseLeave);
            this.btnPrePage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lnkBack_MouseUp);
            // 
            // panSplit
            // 
            this.panSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSplit.Location = new System.Drawing.Point(230, 0);
            this.panSplit.Name = "panSplit";
            this.panSplit.Size = new System.Drawing.Size(2, 536);
            this.panSplit.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.panSplit.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.panSplit.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.panSplit.TabIndex = 34;
            // 
            // wb
            // 
            this.wb.AllowWebBrowserDrop = false;
            this.wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb.IsWebBrowserContextMenuEnabled = false;
            this.wb.Location = new System.Drawing.Point(232, 41);
            this.wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb.Name = "wb";
            this.wb.ScriptErrorsSuppressed = true;
            this.wb.Size = new System.Drawing.Size(686, 495);
            this.wb.TabIndex = 35;
            this.wb.WebBrowserShortcutsEnabled = false;
            // 
            // CourseOutlinePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.wb);
            this.Controls.Add(this.panSubClass);
            this.Controls.Add(this.panSplit);
            this.Controls.Add(this.panLeft);
            this.Name = "CourseOutlinePanel";
            this.Size = new System.Drawing.Size(918, 536);
            this.Load += new System.EventHandler(this.KnowledgeNewPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panLeft)).EndInit();
            this.panLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panLeftTitle)).EndInit();
            this.panLeftTitle.ResumeLayout(false);
            this.panLeftTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDistrict)).EndInit();
            this.panDistrict.ResumeLayout(false);
            this.panDistrict.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSubClass)).EndInit();
            this.panSubClass.ResumeLayout(false);
            this.panSubClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSplit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
