/*
 * Shows a course's chapter tree on the left and renders the questions of the selected leaf chapter
 * as generated HTML in an embedded browser on the right. LoadChapter has to run first, because it
 * creates the CourseHelper, records the course id and type, applies the optional district filter
 * and builds or refreshes the tree. Selecting a node raises AfterSelect, which calls LoadSubject;
 * LoadSubject queries that chapter's questions and passes each row to BuildSubjectHtml. For choice
 * questions, SplitTitle and BuildAnswers cut the option text apart so that only the correct
 * options are printed. The toolbar handlers zoom the browser between 50 and 150 percent, print,
 * and toggle full screen by moving the control onto its form and later back to its saved parent
 * and bounds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using System.Text;
using System.Drawing;
using System.IO;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;
using TALVITOR.DBUtility;
using MellaZa.Properties;
using MellaZa.Subject;



namespace MellaZa.Forms
{
    public class QuickViewSubjectPanel : UserControl
    {
        /// <summary>
        /// Created the first time LoadChapter runs and reused by LoadSubject, so LoadSubject
        /// depends on LoadChapter having been called.
        /// </summary>
        CourseHelper dalHelper;
        /// <summary>
        /// MovePage looks up the current question here by primary key and does nothing while this
        /// table is null.
        /// </summary>
        DataTable tblSubject;
        /// <summary>
        /// Chapter rows from the last LoadChapter call, with each name already carrying its
        /// "(count)" suffix.
        /// </summary>
        DataTable tblChapter;

        /// <summary>
        /// These are kept so the district link can reload with the same arguments. The course type
        /// is -1 until the first load; LoadSubject and MovePage both check it for 0.
        /// </summary>
        private int _courseid;
        private int _coursetype;

        /// <summary>
        /// 教材ID
        /// </summary>
        public int CourseId
        {
            get { return _courseid; }
        }

        /// <summary>
        /// Browser zoom in percent, starting at 100 and moved in steps of 10 within 50 to 150.
        /// </summary>
        private int zoomRate;

        /// <summary>
        /// Non-null only while in full screen, where it holds the container the control returns to
        /// on exit.
        /// </summary>
        private Control ctlParent;

        /// <summary>
        /// Bounds saved when entering full screen and restored when leaving it.
        /// </summary>
        private Point location_bak;
        private Size size_bak;

        private System.ComponentModel.IContainer components;

        public QuickViewSubjectPanel()
        {
            zoomRate = 100;
            _coursetype = -1;
            location_bak = Point.Empty;
            size_bak = Size.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// 加载章节内容
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="courseType">课程类型，0-初始化，1-习题库，2-知识浏览</param>
        public void LoadChapter(int courseId, int courseType)
        {
            // This overload always rebuilds the whole tree rather than only refreshing the counts.
            LoadChapter(courseId, courseType, false);
        }

        /// <summary>
        /// 加载章节内容
        /// </summary>
        /// <param name="courseId"></param>
        /// <param name="courseType">课程类型，0-初始化，1-习题库，2-知识浏览</param>
        public void LoadChapter(int courseId, int courseType, bool justRefreshCount)
        {
            if (dalHelper == null)
            {
                dalHelper = new CourseHelper();
            }

            _courseid = courseId;
            _coursetype = courseType;
            // Course id and type are stored before either return path, so the count-only refresh
            // also keeps them current.
            tlChapter.CourseType = courseType;

            // Stays empty, meaning no filter, unless the course has district data and the saved
            // district is something other than "0".
            string condition = string.Empty;

            //初始化区市
            if (dalHelper.ExistDistrictInCourse(courseId))
            {
                // An empty setting is treated as "0", meaning no district filter. For a value such
                // as a'b, the condition becomes District='a''b', because single quotes are doubled
                // for the filter expression.
                string dis = CusSettingHelper.GetSettingValue("District");
                if (dis.Length == 0)
                {
                    dis = "0";
                }
                if (dis != "0")
                {
                    condition = string.Concat("District='", dis.Replace("'", "''"), "'");
                }

                // With the district panel shown, the tree ends at the panel's top edge; otherwise
                // it runs to the bottom of panLeft.
                panDistrict.Visible = true;
                tlChapter.Height = panDistrict.Top - tlChapter.Top;
                lblDistrict.Text = "地区：" + dis;
                // The Tag holds the raw district value and is null when the course has no district
                // data.
                lblDistrict.Tag = dis;
            }
            else
            {
                tlChapter.Height = panLeft.Height - tlChapter.Top;
                panDistrict.Visible = false;
                lblDistrict.Tag = null;
            }

            // Course type 2 passes 0 as the second argument and every other type passes -1; the
            // district condition is handed on as well.
            tblChapter = dalHelper.LoadCourseChapter(courseId, courseType == 2 ? 0 : -1, true, condition);

            // Select() returns every row as an array. Each name gets its question count appended,
            // so a row named Ch1 with count 12 reads "Ch1(12)".
            DataRow[] chapters = tblChapter.Select();
            foreach (DataRow dr in chapters)
            {
                dr[CourseHelper.Col_TRE_ANC_NAME] = TypeConvert.ToString(dr[CourseHelper.Col_TRE_ANC_NAME]) + "(" + TypeConvert.ToInt(dr[CourseHelper.Col_STA_EXE_COUNT]).ToString() + ")";
            }

            // Count-only refresh: the existing nodes are kept and only their text is rewritten.
            // Nodes are matched by their id Tag through FindNode. This needs a root at Nodes[0],
            // which the full rebuild creates, and it leaves the selection and the browser
            // untouched.
            if (justRefreshCount)
            {
                DataRow[] rows = tblChapter.Select(condition, string.Empty);
                foreach (DataRow row in rows)
                {
                    TreeNode snode = FindNode(tlChapter.Nodes[0], TypeConvert.ToInt(row[CourseHelper.Col_TRE_ANC_ID]));
                    if (snode != null)
                    {
                        snode.Text = row[CourseHelper.Col_TRE_ANC_NAME].ToString();
                    }
                }
                return;
            }

            /////初始化目录树
            if (tlChapter.Nodes.Count > 0)
            {
                // The tree is cleared before the single root "所有章节" is added, so all chapter nodes
                // hang under Nodes[0].
                tlChapter.Nodes.Clear();
            }

            TreeNode node;
            node = tlChapter.Nodes.Add(string.Empty, "所有章节");
            node.Tag = string.Empty;
            node.ImageIndex = 0;
            node.SelectedImageIndex = 0;
            // Two passes over the same table differ only in the key column, first CODE and then
            // SUBCODE. Both use PARENTCODE, the name column and the id column.
            tlChapter.FillTreeNode(
                node, //上级节点
                tblChapter, //构建节点的数据表
                CourseHelper.Col_TRE_ANC_CODE,
                CourseHelper.Col_TRE_ANC_PARENTCODE,
                CourseHelper.Col_TRE_ANC_NAME,
                CourseHelper.Col_TRE_ANC_ID,
                false, true);
            tlChapter.FillTreeNode(
                node, //上级节点
                tblChapter, //构建节点的数据表
                CourseHelper.Col_TRE_ANC_SUBCODE,
                CourseHelper.Col_TRE_ANC_PARENTCODE,
                CourseHelper.Col_TRE_ANC_NAME,
                CourseHelper.Col_TRE_ANC_ID,
                false, true);

            // Setting SelectedNode raises AfterSelect, which runs LoadSubject for the root.
            if (tlChapter.Nodes.Count > 0)
            {
                tlChapter.SelectedNode = tlChapter.Nodes[0];
            }
        }


        /// <summary>
        /// 查找Node
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="ichapterId"></param>
        /// <returns></returns>
        private TreeNode FindNode(TreeNode parentNode, int ichapterId)
        {
            // Depth-first, pre-order search below parentNode, which is not compared itself. Each
            // node's Tag is converted to int and compared with the id; the first match is
            // returned, otherwise null.
            TreeNode resultNode = null;
            foreach (TreeNode node in parentNode.Nodes)
            {
                if (TypeConvert.ToInt(node.Tag) == ichapterId) return node;
                if (node.Nodes.Count > 0)
                {
                    resultNode = FindNode(node, ichapterId);
                    if (resultNode != null) return resultNode;
                }
            }
            return null;
        }

        /// <summary>
        /// A null node or a node with children clears the browser. Only a leaf chapter triggers a
        /// question query.
        /// </summary>
        public void LoadSubject(TreeNode node)
        {
            string strCondition;

            if (node == null)
            {
                wb.DocumentText = string.Empty;
                return;
            }

            if (node.Nodes.Count > 0)
            {
                wb.DocumentText = string.Empty;
                return;
            }
            else
            {
                // The opening quote is written here and the closing quote is added in the call
                // below. A Tag of 37 therefore gives the id column name followed by ='37'.
                strCondition = String.Concat(CourseHelper.Col_TRE_ANC_ID + "='", TypeConvert.ToInt(node.Tag).ToString());
            }

            DataTable subjects = dalHelper.LoadSubjectListForQuickView(strCondition + "'", CourseHelper.Keyno);

            // With no questions the browser is navigated to an empty address. The "no questions"
            // message is shown only for course type 0.
            if (subjects.Rows.Count <= 0)
            {
                wb.Navigate(string.Empty);
                if (_coursetype == 0 && node.Nodes.Count == 0)
                {
                    AppFun.ShowErrorMessage("该章节暂无试题！", "提示");
                }
                return;
            }

            StringBuilder sbhtml = new StringBuilder();

            int i = 1;
            // The page style comes from Program settings: the background colour, the text colour
            // only when it is not black, and the font size and family.
            sbhtml.Append("<html><head><style type=text/css> html{background-color:" + ColorTranslator.ToHtml(Program.SubjectBackColor) + ";}");
            sbhtml.Append(string.Concat(new string[]
            {
                " body {margin:0;text-indent:0;vertical-align:top;",
                Program.SubjectForeColor != Color.Black ? "color:" + ColorTranslator.ToHtml(Program.SubjectForeColor) + ";" : "",
                "font-size:",
                ((Font)Program.SubjectFont).Size.ToString(),
                ";font-family:",
                ((Font)Program.SubjectFont).FontFamily.Name,
                "} .head{font-size:12;color:blue;} td{font-size:12;} .input{font-size:12;}</style></head><body>"
            }));

            // Questions are numbered from 1 in the order of the result rows.
            foreach (DataRow drSubject in subjects.Rows)
            {
                BuildSubjectHtml(drSubject, i++, sbhtml);
            }
            sbhtml.Append("</body>");
            sbhtml.Append("</html>");

            wb.DocumentText = sbhtml.ToString();
        }

        /// <summary>
        /// Appends one paragraph per question, followed by an &lt;hr&gt;. Single, multi and
        /// indefinite choice questions try to list only their correct options; every other type
        /// prints the decrypted name and the raw answer.
        /// </summary>
        private void BuildSubjectHtml(DataRow drSubject, int index, StringBuilder sbhtml)
        {
            SubjectType type = (SubjectType)TypeConvert.ToInt(drSubject[CourseHelper.Col_SUB_BAS_TYPE]);

            if (type == SubjectType.SingleChoice || type == SubjectType.MultiChoice || type == SubjectType.IndefiniteChoice)
            {
                string title, answer, question;
                List<string> answers;

                // The content and name are decrypted and passed through RepairHTML. The answer is
                // only decrypted, because BuildAnswers searches it for option letters.
                question = RepairHTML(VariableHelper.DecryptToString(drSubject[CourseHelper.Col_SUB_BAS_CONTENT]));
                title = RepairHTML(VariableHelper.DecryptToString(drSubject[CourseHelper.Col_SUB_BAS_NAME]));
                answer = VariableHelper.DecryptToString(drSubject[CourseHelper.Col_SUB_BAS_ANSWER]);

                // With no separate content, the options may be embedded in the title, and
                // SplitTitle moves them into question.
                if (question.Length == 0)
                {
                    SplitTitle(ref title, ref question);
                }

                // answers stays null when there is no option text. A null or empty result from
                // BuildAnswers also falls through to the else branch, which prints the full option
                // text and the raw answer.
                answers = null;
                if (question.Length > 0)
                {
                    answers = BuildAnswers(question, answer, TypeConvert.ToInt(drSubject[CourseHelper.Col_SUB_BAS_ANSWERKEYCOUNT]));
                }

                sbhtml.Append("<p style=\"margin:0px; text-decoration:none\">" + index + "." + title);

                sbhtml.Append("<br/>");

                if (answers != null && answers.Count != 0)
                {
                    sbhtml.Append("正确答案：");

                    int i = 0;
                    foreach (string s in answers)
                    {
                        string ss = s;

                        // A trailing "<br/>", which is 5 characters, is cut because breaks are
                        // added between items. Items after the first are indented by four
                        // non-breaking spaces. For example, "A.x<br/>" and "C.y" give
                        // "正确答案：A.x<br/>&nbsp;&nbsp;&nbsp;&nbsp;C.y".
                        if (s.EndsWith("<br/>"))
                        {
                            ss = s.Substring(0, s.Length - 5);
                        }

                        sbhtml.Append((i == 0 ? "" : "&nbsp;&nbsp;&nbsp;&nbsp;") + ss);
                        i++;
                        if (i != answers.Count)
                        {
                            sbhtml.Append("<br/>");
                        }
                    }
                }
                else
                {
                    if (question.Length > 0)
                    {
                        sbhtml.Append(question);
                        sbhtml.Append("<br/>");
                    }
                    sbhtml.Append("正确答案：" + answer);
                }
            }
            else
            {
                sbhtml.Append("<p style=\"margin:0px; text-decoration:none\">" + index + "." + RepairHTML(VariableHelper.DecryptToString(drSubject[CourseHelper.Col_SUB_BAS_NAME])));
                sbhtml.Append("<br/>");
                sbhtml.Append("正确答案：" + VariableHelper.DecryptToString(drSubject[CourseHelper.Col_SUB_BAS_ANSWER]));
            }

            sbhtml.Append("<hr>");
        }

        /// <summary>
        /// CRLF is replaced before a lone LF; in the other order a stray CR would remain before
        /// each break. The font marker comment is replaced with an opening FONT tag whose face is
        /// the program's Fonts folder, written with forward slashes.
        /// </summary>
        private string RepairHTML(string html)
        {
            if (html.IndexOf("\r\n") != -1)
            {
                html = html.Replace("\r\n", "<br/>");
            }
            if (html.IndexOf("\n") != -1)
            {
                html = html.Replace("\n", "<br/>");
            }
            if (html.IndexOf("<MM_FONT_TEMP>") != -1)
            {
                html = html.Replace("<!--<MM_FONT_TEMP>-->", "<FONT COLOR='red' face='" + System.IO.Path.Combine(FileHelper.GetCurrentDirectory(), "Fonts").Replace("\\", "/"));
            }
            return html;
        }

        /// <summary>
        /// Scans backwards from the last 'A' for an 'A' followed by one of . 、 space : ： 。 and
        /// splits the title there. "Pick A.red B.blue" becomes title "Pick " and question "A.red
        /// B.blue". An 'A' in the last position is skipped, and if no match is found both strings
        /// stay unchanged.
        /// </summary>
        private void SplitTitle(ref string title, ref string question)
        {
            int i = title.LastIndexOf('A');
            while (i != -1)
            {
                if (i < title.Length - 1)
                {
                    char ch = title[i + 1];
                    if (ch == '.' || ch == '、' || ch == ' ' || ch == ':' || ch == '：' || ch == '。')
                    {
                        question = title.Substring(i);
                        title = title.Substring(0, i);
                        return;
                    }
                }
                i = title.Substring(0, i).LastIndexOf('A');
            }
        }

        private List<string> BuildAnswers(string question, string answer, int answercount)
        {
            // Separators are the first answercount capital letters; a count of 4 gives A, B, C and
            // D.
            char[] spliters = new char[answercount];

            int i = (int)'A';
            for (int j = 0; j < answercount; j++)
            {
                spliters[j] = (char)(i + j);
            }

            // Split drops the letters, so each kept piece is prefixed with its letter again. The
            // result is valid only with exactly answercount non-blank pieces; more or fewer clears
            // the list. For "A.1 B.2 C.3 D.4" with answer "BD", the pieces after the leading blank
            // are ".1 ", ".2 ", ".3 " and ".4", and the result is "B.2" and "D.4".
            string[] answersplit = question.Split(spliters);
            List<string> answers = new List<string>();

            if (answersplit.Length >= answercount)
            {
                int j = 0;
                foreach (string piece in answersplit)
                {
                    if (piece.Trim().Length != 0)
                    {
                        if (j >= answercount)
                        {
                            answers.Clear();
                            break;
                        }
                        else
                        {
                            //避免题干含有选项的关键字母，比如：“正确答案是A、B”
                            if (answer.IndexOf(spliters[j]) != -1)
                            {
                                answers.Add(spliters[j] + piece.TrimEnd());
                            }
                        }
                        j++;
                    }
                }
                if (j != answercount) answers.Clear();
            }

            // The fallback below runs only when the letter split yielded nothing, and only if the
            // trimmed text is longer than answercount.
            question = question.Trim();

            int len = question.Length;
            if (answers.Count == 0)
            {
                if (len > answercount)
                {
                    int istart = 0, iaddr = 0;
                    // splitL is the mark expected after every option letter. It is taken from the
                    // character after a leading 'A' if that is one of the listed marks; otherwise
                    // it is learned from the first later letter that is followed by such a mark.
                    char splitL = '\0';//备用选项分隔符，比如括弧等
                    if (question[0] == 'A')
                    {
                        splitL = question[1];
                        switch (splitL)
                        {
                            case '.':
                            case '、':
                            case ' ':
                            case ':':
                            case '：':
                                break;
                            default:
                                if (splitL != '。')
                                    splitL = '\0';
                                break;
                        }
                    }

                    // Each letter from B onward is searched for from istart and accepted only when
                    // followed by splitL. The text from iaddr up to it becomes the previous
                    // option, and at the last letter the rest is added as well. "A.1 B.2 C.3" with
                    // a count of 3 yields "A.1", "B.2" and "C.3".
                    for (i = 1; i < answercount; i++)
                    {
                        int pos;

                        char splitE = spliters[i];

                        pos = question.IndexOf(splitE, istart);

                        bool splited = false;

                        if (pos > 0 && pos < len - 1)
                        {
                            while (pos != -1)
                            {
                                if (splitL == '\0' && pos < len - 1)
                                {
                                    splitL = question[pos + 1];
                                    switch (splitL)
                                    {
                                        case '.':
                                        case '、':
                                        case ' ':
                                        case ':':
                                        case '：':
                                        case '。':
                                            splited = true;
                                            break;
                                        default:
                                            splitL = '\0';
                                            break;
                                    }
                                }
                                else
                                {
                                    if (pos < len - 1)
                                        splited = splitL == question[pos + 1];
                                }

                                if (splited)
                                {
                                    answers.Add(question.Substring(iaddr, pos - iaddr).Trim());
                                    iaddr = pos;

                                    istart = pos + 1;
                                    if (i == answercount - 1)
                                    {
                                        answers.Add(question.Substring(iaddr));
                                    }
                                    break;
                                }
                                else if (pos < len - 1)
                                {
                                    istart = pos + 1;
                                    pos = question.IndexOf(splitE, istart);
                                }
                                else break;
                            }
                            // A letter found inside the text but never followed by the expected
                            // mark makes the whole method return null. A letter that is not found
                            // adds nothing, which leads to the count mismatch below.
                            if (!splited)
                            {
                                return null;
                            }
                        }
                    }
                    if (answers.Count == answercount)
                    {
                        // The loop runs backwards so that RemoveAt does not shift entries that
                        // have not been checked yet. Only options whose letter appears in the
                        // answer remain.
                        for (i = answers.Count - 1; i >= 0; i--)
                        {
                            char c = (char)((int)'A' + i);
                            if (answer.IndexOf(c) == -1)
                            {
                                answers.RemoveAt(i);
                            }
                        }
                    }
                    else
                    {
                        answers.Clear();
                    }
                }

            }

            return answers;
        }

        private string BuildHtml(string text)
        {
            text = text.Replace("\r\n", "<br/>");
            text = text.Replace("\n", "<br/>");
            return text;
        }

        /// <summary>
        /// Any exception while loading or rendering is shown in an error box instead of escaping
        /// the event.
        /// </summary>
        private void tlChapter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                LoadSubject(e.Node);
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, "错误");
            }
        }

        /// <summary>
        /// Raises the zoom by 10 up to 150. At the cap it returns without calling Zoom, and errors
        /// are ignored.
        /// </summary>
        private void lnkZoomout_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (zoomRate < 150) zoomRate += 10;
                else return;
                wb.Zoom(zoomRate);
            }
            catch
            { }
        }

        /// <summary>
        /// Lowers the zoom by 10 down to 50. At the floor it returns without calling Zoom, and
        /// errors are ignored.
        /// </summary>
        private void lnkZoomin_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (zoomRate > 50) zoomRate -= 10;
                else return;
                wb.Zoom(zoomRate);
            }
            catch
            { }
        }

        /// <summary>
        /// A non-null ctlParent means full screen is active, so this branch restores the left
        /// panel, the browser width, the old parent and the saved bounds.
        /// </summary>
        private void btnScreen_Click(object sender, EventArgs e)
        {
            if (ctlParent != null)
            {
                panLeft.Visible = true;

                wb.Left += panLeft.Width;
                wb.Width -= panLeft.Width;

                ctlParent.Controls.Add(this);
                this.Location = location_bak;
                this.Size = size_bak;
                ctlParent = null;
                BringToFront();

                btnScreen.Text = "全屏";
                btnScreen.Values.Image = Resources.screen;
            }
            else
            {
                // Entering full screen maximizes the parent form first. Bounds and parent are
                // saved before the control is added to the form, because adding it there takes it
                // out of its current container.
                if ((this.ParentForm as BaseMainForm).WindowState != FormWindowState.Maximized)
                {
                    (this.ParentForm as BaseMainForm).WindowState = FormWindowState.Maximized;
                }
                location_bak = this.Location;
                size_bak = this.Size;

                ctlParent = this.Parent;

                Form form = this.ParentForm;

                wb.Width += panLeft.Width;
                wb.Left -= panLeft.Width;

                panLeft.Visible = false;

                form.Controls.Add(this);
                this.Location = new Point(0, 0);
                this.Size = form.Size;
                this.BringToFront();

                btnScreen.Text = "退出全屏";
                btnScreen.Values.Image = Resources.cancelscreen;
            }

        }

        private void KnowledgeNewPanel_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// On OK the tree is fully rebuilt with the saved id and type, which reads the District
        /// setting again. A dialog that is already disposed ends the handler, and errors are
        /// ignored.
        /// </summary>
        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                frmSelectDistrict f = new frmSelectDistrict(true);
                if (f.IsDisposed) return;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadChapter(_courseid, _coursetype);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Finds the current question row through the selected node's Tag as primary key. It then
        /// computes the smallest (next) or largest (previous) chapter id among rows whose name
        /// sorts after or before the current name. For course type 0 without a logged-in user (id
        /// &lt;= 0), only rows with SUB_BAS_ISFREE=1 count. Selecting the found node raises
        /// AfterSelect.
        /// </summary>
        private void MovePage(bool next)
        {
            try
            {
                if (tlChapter.SelectedNode == null) return;

                int keyno = TypeConvert.ToInt(tlChapter.SelectedNode.Tag);
                DataRow dr;

                if (tblSubject == null)
                {
                    return;
                }

                dr = tblSubject.Rows.Find(keyno);
                string subname;

                if (dr == null)
                {
                    return;
                }
                else
                {
                    subname = TypeConvert.ToString(dr[CourseHelper.Col_SUB_BAS_NAME]);
                }

                string chapterId = TypeConvert.ToString(tblSubject.Compute(
                    (next ? "min(" : "max(") + CourseHelper.Col_TRE_ANC_ID + ")",
                    string.Concat(new string[]
                    {
                        CourseHelper.Col_SUB_BAS_NAME,
                        next ? ">" : "<",
                        "'",
                        subname.Replace("'", "''"),
                        "'",
                        _coursetype == 0 && LoginInformation.LoginUserId <= 0 ? " AND SUB_BAS_ISFREE=1" : ""
                    })));

                // An empty result from Compute, when no row qualifies, ends the move without
                // changing the selection.
                if (chapterId.Length <= 0) return;

                DataRow[] chapters = tblSubject.Select(CourseHelper.Col_TRE_ANC_ID + "='" + chapterId.Replace("'", "''") + "'");

                if (chapters.Length <= 0) return;

                TreeNode node = tlChapter.FindTreeNode(chapters[0][CourseHelper.Col_TRE_ANC_ID].ToString());

                if (node != null)
                {
                    tlChapter.SelectedNode = node;
                }
            }
            catch
            { }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {
            MovePage(true);
        }

        private void btnPrePage_Click(object sender, EventArgs e)
        {
            MovePage(false);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the browser's print dialog; errors are ignored.
                wb.ShowPrintDialog(string.Empty);
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickViewSubjectPanel));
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
            this.tlChapter = new CLTreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panSubClass = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.btnScreen = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomin = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkZoomout = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lnkPrint = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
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
            this.panLeft.Controls.Add(this.tlChapter);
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
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 11);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(24, 22);
            this.kryptonLabel1.StateNormal.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.kryptonLabel1.StateNormal.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel1.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblLeftTitle.StateNormal.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.panDistrict.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Rounding2;
            this.panDistrict.TabIndex = 27;
            this.panDistrict.Visible = false;
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(15, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 17;
            this.lblDistrict.Values.Text = "地区";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(146, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 18;
            this.lnkChangeDistrict.Values.Text = "选择地区";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // tlChapter
            // 
            this.tlChapter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlChapter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlChapter.CourseType = -1;
            this.tlChapter.FullRowSelect = true;
            this.tlChapter.HideSelection = false;
            this.tlChapter.ImageIndex = 0;
            this.tlChapter.ImageList = this.imageList1;
            this.tlChapter.ItemHeight = 23;
            this.tlChapter.Location = new System.Drawing.Point(0, 40);
            this.tlChapter.Name = "tlChapter";
            treeNode1.Name = "节点0";
            treeNode1.Text = "节点0";
            treeNode2.Name = "节点1";
            treeNode2.Text = "节点1";
            this.tlChapter.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.tlChapter.SelectedImageIndex = 0;
            this.tlChapter.Size = new System.Drawing.Size(228, 462);
            this.tlChapter.StateImageList = this.imageList1;
            this.tlChapter.TabIndex = 3;
            this.tlChapter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tlChapter_AfterSelect);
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
            this.btnScreen.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.btnScreen.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.btnScreen.LinkVisited = true;
            this.btnScreen.Location = new System.Drawing.Point(621, 5);
            this.btnScreen.Name = "btnScreen";
            this.btnScreen.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnScreen.Size = new System.Drawing.Size(63, 30);
            this.btnScreen.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.btnScreen.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnScreen.TabIndex = 62;
            this.btnScreen.Tag = "全屏";
            this.btnScreen.Values.Image = global::MellaZa.Properties.Resources.btnscreen;
            this.btnScreen.Values.Text = "全屏";
            this.btnScreen.LinkClicked += new System.EventHandler(this.btnScreen_Click);
            // 
            // lnkZoomin
            // 
            this.lnkZoomin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomin.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lnkZoomin.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomin.LinkVisited = true;
            this.lnkZoomin.Location = new System.Drawing.Point(558, 5);
            this.lnkZoomin.Name = "lnkZoomin";
            this.lnkZoomin.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomin.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomin.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomin.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkZoomin.TabIndex = 61;
            this.lnkZoomin.Tag = "缩小";
            this.lnkZoomin.Values.Image = global::MellaZa.Properties.Resources.btnzoomout;
            this.lnkZoomin.Values.Text = "缩小";
            this.lnkZoomin.LinkClicked += new System.EventHandler(this.lnkZoomin_LinkClicked);
            // 
            // lnkZoomout
            // 
            this.lnkZoomout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkZoomout.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lnkZoomout.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkZoomout.LinkVisited = true;
            this.lnkZoomout.Location = new System.Drawing.Point(495, 5);
            this.lnkZoomout.Name = "lnkZoomout";
            this.lnkZoomout.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkZoomout.Size = new System.Drawing.Size(63, 30);
            this.lnkZoomout.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkZoomout.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkZoomout.TabIndex = 60;
            this.lnkZoomout.Tag = "放大";
            this.lnkZoomout.Values.Image = global::MellaZa.Properties.Resources.btnzoomin;
            this.lnkZoomout.Values.Text = "放大";
            this.lnkZoomout.LinkClicked += new System.EventHandler(this.lnkZoomout_LinkClicked);
            // 
            // lnkPrint
            // 
            this.lnkPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkPrint.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lnkPrint.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lnkPrint.LinkVisited = true;
            this.lnkPrint.Location = new System.Drawing.Point(432, 5);
            this.lnkPrint.Name = "lnkPrint";
            this.lnkPrint.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lnkPrint.Size = new System.Drawing.Size(63, 30);
            this.lnkPrint.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lnkPrint.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lnkPrint.TabIndex = 59;
            this.lnkPrint.Tag = "打印";
            this.lnkPrint.Values.Image = global::MellaZa.Properties.Resources.btnprint;
            this.lnkPrint.Values.Text = "打印";
            this.lnkPrint.LinkClicked += new System.EventHandler(this.btnPrint_Click);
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
            // QuickViewSubjectPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.wb);
            this.Controls.Add(this.panSubClass);
            this.Controls.Add(this.panSplit);
            this.Controls.Add(this.panLeft);
            this.Name = "QuickViewSubjectPanel";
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

        #endregion
        /// <summary>
        /// Designer controls. LoadChapter resizes tlChapter and shows or hides panDistrict, and the
        /// full-screen toggle changes wb's bounds and panLeft's visibility.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeft;
        private CLTreeView tlChapter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panLeftTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblLeftTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panSubClass;
        private System.Windows.Forms.ImageList imageList1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panDistrict;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panSplit;
        private MyBrowser wb;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge4;
        private KryptonLabel kryptonLabel1;
        private KryptonLinkLabel btnScreen;
        private KryptonLinkLabel lnkZoomin;
        private KryptonLinkLabel lnkZoomout;
        private KryptonLinkLabel lnkPrint;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;
    }
}
