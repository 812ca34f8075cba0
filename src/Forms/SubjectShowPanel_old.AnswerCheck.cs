/*
 * Scores answers held in subject rows and summarises them per question type, and switches the exam
 * panel between scrolling and single-question layouts. CheckAnswerIsCorrect compares the
 * upper-cased user answer with the right answer, giving partial credit only for multiple choice
 * and keyword matching for essays. BuildExamResultTable groups the rows by type code 0 to 6 and
 * tallies right and wrong answers, optionally writing wrong-question flags inside one transaction.
 * Setting IsSingleModule runs ChangeShowModle, which shows or hides the index panel, attaches or
 * detaches the tblList RowChanged handler, and then rebuilds the pages.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.Entity;

namespace MellaZa.Forms
{
    public partial class SubjectShowPanel_old : UserControl
    {
        #region 保存原数据

        /// <summary>
        /// 检查指定的回答是否正确，并给分
        /// </summary>
        /// <param name="drSubject"></param>
        /// <returns></returns>
        public bool CheckAnswerIsCorrect(DataRow drSubject, ref decimal myscore)
        {
            String a, b;
            bool flag;
            SubjectType subjecttype;
            bool allRightSelected;
            string[] arrstr;
            int i;
            a = GetTrimValue(drSubject[SubjectShowItem._subjectCID]).ToUpper();        //用户回答
            b = GetTrimValue(drSubject[SubjectShowItem._rightSubjectVariant]).ToUpper();    //正确回答

            // A caller that passes -1 keeps it, so an exact non-multiple-choice match returns true
            // without a score, because the full score at the end is only given when myscore is 0.
            if (myscore != -1)
                myscore = 0;

            // With no stored right answer the question is never counted as correct, and myscore is
            // already reset.
            if (b.Length == 0)      //没有正确答案
                return false;

            flag = false;
            subjecttype = (SubjectType)Convert.ToInt32(drSubject[SubjectShowItem._subjectType]);
            if (a == b)
            {
                flag = true;
            }
            else if (subjecttype == SubjectType.多选)
            {
                // This branch sets myscore to 0 even if the caller passed -1. The flag stays false
                // here, so a multiple-choice answer that is not an exact match never counts as
                // correct, but it can still earn partial credit.
                myscore = 0;
                allRightSelected = true;     //正确答案的每一项是否都已选中
                // Each letter of the right answer must appear somewhere in the user's answer.
                // Order and extra letters are ignored at this stage.
                for (i = 0; i < b.Length; i++)
                {
                    if (a.IndexOf(b[i]) == -1)
                    {
                        allRightSelected = false;
                        break;
                    }
                }
                if (allRightSelected)
                {
                    //判断多选得几分
                    myscore = Program.MultiGuessDeductPoints * b.Length;
                    if (myscore > Convert.ToDecimal(drSubject[SubjectShowItem._score]))
                    {
                        //多选的项按个数扣分
                        myscore = Convert.ToDecimal(drSubject[SubjectShowItem._score]) - Program.MultiGuessDeductPoints * (a.Length - b.Length);
                        // Many extra selections can push the result below zero, so it is clamped
                        // to no credit.
                        if (myscore < 0)
                            myscore = 0;
                    }
                }
            }
            else if (subjecttype == SubjectType.论述)
            {
                flag = true;
                // Both strings are upper-cased, so keywords match without regard to case.
                arrstr = b.Split(',');
                if (arrstr.Length <= 0)
                {
                    flag = false;
                }
                else
                {
                    foreach (string x in arrstr)
                    {
                        // Each keyword is matched as a substring of the user's answer, so a keyword
                        // that is part of a longer word still counts.
                        if (a.IndexOf(x) == -1)     //每个关键词都存在，才算回答正确
                        {
                            flag = false;
                            break;
                        }
                    }
                }
            }

            // A partial multiple-choice score is non-zero and its flag is false, so it is never
            // replaced by the full score here.
            if (flag && myscore == 0)
                myscore = Convert.ToDecimal(drSubject[SubjectShowItem._score]);     //满分
            return flag;
        }
        /// <summary>
        /// Generate
        /// </summary>
        /// <param name="tblSubject"></param>
        /// <param name="updateWrongFlagForDB">是否更新数据库的错题标记(做了新增的题则使用新的回答更新错题标记,做完了总结时则不用更新)</param>
        /// <returns></returns>
        public DataTable BuildExamResultTable(DataTable tblSubject, bool updateWrongFlagForDB)
        {
            int totalCount;     //该题型的题目总数
            int rowCount;       //已回答的题目数
            int rightCount;     //正确的题目
            int wrongCount;     //错误的题目
            int rightPercent;   //正确率
            DataTable tblExamResult;
            DataRow[] dbrsArray;
            DataRow dr;
            String s;

            //建立题库信息的表模式
            tblExamResult = new DataTable();
            tblExamResult.Clear();
            tblExamResult.Columns.Add(SubjectShowItem._correctResult, typeof(String));
            tblExamResult.Columns.Add(SubjectShowItem._rowCount, typeof(Int32));
            tblExamResult.Columns.Add(SubjectShowItem._rightCount, typeof(Int32));
            tblExamResult.Columns.Add(SubjectShowItem._wrongCount, typeof(Int32));
            tblExamResult.Columns.Add(SubjectShowItem._rightPercent, typeof(Int32));

            // The helper is created lazily and reused on later calls.
            if (dalHelper == null)
                this.dalHelper = new CourseHelper();

            // A write connection is opened only when wrong flags will be stored. The commit and
            // rollback below are guarded by the same flag.
            if (updateWrongFlagForDB)
                dalHelper.OpenWriteDB();

            try
            {
                int subjectTypeid;
                //根据题库类型分别检查 
                for (subjectTypeid = 0; subjectTypeid <= 6; subjectTypeid++)
                {
                    // The type code is quoted in the filter expression, and the result gives the
                    // total count shown in the label.
                    dbrsArray = tblSubject.Select(SubjectShowItem._subjectType + "='" + subjectTypeid + "'");
                    if (dbrsArray.Length == 0)
                        continue;
                    totalCount = dbrsArray.Length;

                    //对当前类型的题目，筛选出已经注入回答的题目
                    dbrsArray = tblSubject.Select(SubjectShowItem._subjectType + "='" + subjectTypeid + "' and " + SubjectShowItem._subjectCID + "<>''");
                    rowCount = dbrsArray.Length;     //实际注入过答案的总数

                    dr = tblExamResult.NewRow();        //建立检查结果的一条记录

                    //根据类型名为检查结果赋值
                    s = GetSubjectName((SubjectType)subjectTypeid);
                    dr[SubjectShowItem._correctResult] = s + "(" + totalCount + ")";
                    dr[SubjectShowItem._rowCount] = rowCount;

                    rightCount = 0;
                    wrongCount = 0;
                    rightPercent = 0;
                    if (rowCount > 0)
                    {
                        foreach (DataRow drv in dbrsArray)   //遍历当前类型中有注入回答的
                        {
                            // This calls the single-argument overload, which is not the ref-score
                            // method above.
                            if (CheckAnswerIsCorrect(drv))    //判断题目做的是否正确
                            {
                                if (updateWrongFlagForDB)
                                    dalHelper.UpdateWrongFlag(Convert.ToInt32(drv[SubjectShowItem._subjectID]), false);
                                rightCount++;       //做对的题目加1
                            }
                            else
                            {
                                if (updateWrongFlagForDB)
                                    dalHelper.UpdateWrongFlag(Convert.ToInt32(drv[SubjectShowItem._subjectID]));    //标记为错题
                                wrongCount++;
                            }
                        }

                        // Integer division truncates the rate. For example, 2 right out of 3
                        // answered gives 66, and rowCount > 0 guards against dividing by zero.
                        rightPercent = rightCount * 100 / rowCount;        //题目类型的正确率
                    }

                    dr[SubjectShowItem._rightCount] = rightCount;
                    dr[SubjectShowItem._wrongCount] = wrongCount;
                    dr[SubjectShowItem._rightPercent] = rightPercent;
                    tblExamResult.Rows.Add(dr);     //将该题型的记录添加的表中
                }
                // The flag updates for all types are committed together once the loop has
                // finished.
                if (updateWrongFlagForDB)
                    dalHelper.SubmitLocalTrans();
            }
            catch
            {
                if (updateWrongFlagForDB)
                    dalHelper.RollbackLocalTrans();
                // The transaction is rolled back so no partial set of wrong flags is kept, and the
                // exception still reaches the caller.
                throw;
            }
            tblExamResult.AcceptChanges();
            return tblExamResult;
        }

        #endregion

        #region 构建考试主题界面
        /// <summary>
        /// 获取当前在面板中显示的题目
        /// </summary>
        /// <returns></returns>
        public SubjectShowItem GetCurSubjectInPanelView()
        {
            int i;

            // Entries whose State is -1 and entries scrolled above the top edge are skipped. The
            // first remaining entry in list order is returned, or null if none is found.
            for (i = 0; i < subjectList.Count - 1; i = i + 1)
            {
                if ((int)((SubjectShowItem)subjectList[i]).State == -1)
                    continue;
                if (((SubjectShowItem)subjectList[i]).Top < 0)    //已滚出显示区域的题目
                    continue;
                return (SubjectShowItem)subjectList[i];  //返回指定索引的题目对象
            }
            return null;
        }

        [DefaultValue(false)]
        public bool IsSingleModule
        {
            get
            {
                return _isSingleModle;
            }
            set
            {
                // The value is stored before the layout is rebuilt. Any exception from the rebuild
                // is discarded, so setting the property does not throw.
                _isSingleModle = value;
                //改变考试界面的模式
                try
                {
                    ChangeShowModle();
                }
                catch
                { }
            }
        }

        void ChangeShowModle()
        {
            if (this._isSingleModle)
            {
                SetSingleModeForms();
            }
            else
            {
                panSubjectIndex.Visible = false;
                // Leaving single mode detaches the RowChanged handler that SetSingleModeForms
                // attached, so row edits stop updating the index.
                tblList.RowChanged -= new DataRowChangeEventHandler(tblsubjects_RowChanged);
            }
            // The pages are rebuilt in both modes after the panel and event wiring have changed.
            InitPages();
        }

        void SetSingleModeForms()
        {
            // The index panel is wider when the control is wider than 700 pixels.
            if (this.Width > 700)
            {
                this.panSubjectIndex.Width = 165;
            }
            else
            {
                this.panSubjectIndex.Width = 135;
            }

            if (this.tblList != null)
            {
                // The check-state column is added only once, so entering single mode again does
                // not fail on a duplicate column.
                if (!this.tblList.Columns.Contains(SubjectShowItem._checkState))
                {
                    this.tblList.Columns.Add(SubjectShowItem._checkState, typeof(Boolean));
                }
                BuildSubjectsIndexLabel();
                // The handler is attached only when tblList exists, and only after the index
                // labels are built.
                tblList.RowChanged += new DataRowChangeEventHandler(tblsubjects_RowChanged);
            }
            this.panSubjectIndex.Visible = true;
        }
        #endregion
    }
}
