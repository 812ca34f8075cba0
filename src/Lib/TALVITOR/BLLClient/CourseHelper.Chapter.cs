using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：章节树、章节进度与做题统计、重做章节
    /// </summary>
    public partial class CourseHelper
    {
        #region 速览章节表的列名

        /// <summary>章节编号</summary>
        public const string Col_TRE_ANC_ID = "TRE_ANC_ID";
        /// <summary>章节名称</summary>
        public const string Col_TRE_ANC_NAME = "TRE_ANC_NAME";
        /// <summary>是否按章节代码挂在树上（建树时的筛选列，bool）</summary>
        public const string Col_TRE_ANC_CODE = "TRE_ANC_CODE";
        /// <summary>是否按子代码挂在树上（建树时的筛选列，bool）</summary>
        public const string Col_TRE_ANC_SUBCODE = "TRE_ANC_SUBCODE";
        /// <summary>章节的层次代码（子章节的代码以上级代码开头）</summary>
        public const string Col_TRE_ANC_PARENTCODE = "TRE_ANC_PARENTCODE";
        /// <summary>章节（含下级章节）的试题数</summary>
        public const string Col_STA_EXE_COUNT = "STA_EXE_COUNT";

        #endregion

        #region 章节树

        // 课程的章节（按代码排序）与上下级关系；chapterType 小于 0 时取所有类型
        private sealed class ChapterTree
        {
            public DataTable Rows;
            public readonly Dictionary<int, List<int>> Children = new Dictionary<int, List<int>>();

            public List<int> ChildrenOf(int chapterId)
            {
                List<int> list;
                // A leaf gets a fresh empty list, so callers can iterate without a null check.
                // Callers must not add to it, because the list is not stored.
                return Children.TryGetValue(chapterId, out list) ? list : new List<int>();
            }

            // 章节自身的数目，includeChildren 为 true 时加上所有下级章节的数目
            public int Sum(Dictionary<int, int> own, int chapterId, bool includeChildren)
            {
                int count;
                // A chapter with no entry counts as 0, since TryGetValue leaves count at its
                // default.
                own.TryGetValue(chapterId, out count);
                if (includeChildren)
                {
                    foreach (int child in ChildrenOf(chapterId))
                    {
                        // This recursion assumes ParentId values form a tree. A chapter that is
                        // its own ancestor would recurse without end.
                        count += Sum(own, child, true);
                    }
                }
                return count;
            }

            // 章节及所有下级章节的编号，以逗号分隔
            public string SubtreeIds(int chapterId)
            {
                StringBuilder ids = new StringBuilder(chapterId.ToString());
                foreach (int child in ChildrenOf(chapterId))
                {
                    // Depth-first and preorder, so chapter 5 with children 7 and 9, where 9 has
                    // child 11, gives "5,7,9,11". Only chapters loaded into the tree are listed.
                    ids.Append(",").Append(SubtreeIds(child));
                }
                return ids.ToString();
            }
        }

        private ChapterTree LoadChapterTree(int courseId, int chapterType)
        {
            ChapterTree tree = new ChapterTree();
            // The row order (code, then SortNo, then id) carries through to every table built from
            // these rows. A chapterType below 0 loads every type.
            tree.Rows = _connection.ExecuteDataTable("select ChapterId, ParentId, ChapterCode, ChapterName, SortNo, ChapterType, District, DistrictCode, AllowTest, ExamMinutes, CanSelect, IsKongJi, LevelNum from Chapter where CourseId=@CourseId and (@ChapterType<0 or ChapterType=@ChapterType) order by ChapterCode, SortNo, ChapterId",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@ChapterType", chapterType));
            // Children are grouped under their ParentId even when no loaded row has that id. A
            // parent of another ChapterType is absent, so its children are never reached through
            // Sum or SubtreeIds.
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int parentId = TypeConvert.ToInt(dr["ParentId"]);
                List<int> list;
                if (!tree.Children.TryGetValue(parentId, out list))
                {
                    list = new List<int>();
                    tree.Children[parentId] = list;
                }
                list.Add(TypeConvert.ToInt(dr["ChapterId"]));
            }
            return tree;
        }

        // 各章节的试题数；condition 为空或以 and 开头的 Subject 条件
        private Dictionary<int, int> CountSubjectsByChapter(int courseId, string condition)
        {
            // The condition is pasted into the SQL as is, so it must begin with a space and "and".
            // Only subjects with State=7 are counted.
            return QueryCounts("select ChapterId, count(*) from Subject where CourseId=@CourseId and State=7" + condition + " group by ChapterId",
                _connection.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// Both NULL and empty answers count as not done. The same test is written out inline in
        /// LoadMyDoneResultOfSubject and GetDoSubjectCorrectRate.
        /// </summary>
        private const string AnsweredCondition = " and MyAnswer is not null and MyAnswer<>''";

        private static int Percent(int part, int total)
        {
            // Integer division truncates, so 2 of 3 gives 66. A total of 0 gives 0 rather than
            // dividing by zero.
            return total > 0 ? part * 100 / total : 0;
        }

        /// <summary>
        /// 个人中心的章节树：ichapterid、iparentid（上级章节，根为 0）、cchaptername、iorder（同级顺序）、
        /// iprocess（已做试题的百分比）、itype（1 为考试章节）、cdistrictcode；filter 为对这些列的筛选表达式
        /// </summary>
        public DataTable LoadMyDoneChapter(int courseId, int chapterType, bool includeChildren, string filter)
        {
            ChapterTree tree = LoadChapterTree(courseId, chapterType);
            Dictionary<int, int> total = CountSubjectsByChapter(courseId, string.Empty);
            Dictionary<int, int> done = CountSubjectsByChapter(courseId, AnsweredCondition);

            DataTable result = new DataTable();
            result.Columns.Add("ichapterid", typeof(int));
            result.Columns.Add("iparentid", typeof(int));
            result.Columns.Add("cchaptername", typeof(string));
            result.Columns.Add("iorder", typeof(int));
            result.Columns.Add("iprocess", typeof(int));
            result.Columns.Add("itype", typeof(int));
            result.Columns.Add("cdistrictcode", typeof(string));
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                result.Rows.Add(chapterId, TypeConvert.ToInt(dr["ParentId"]), TypeConvert.ToString(dr["ChapterName"]),
                    TypeConvert.ToInt(dr["SortNo"]),
                    Percent(tree.Sum(done, chapterId, includeChildren), tree.Sum(total, chapterId, includeChildren)),
                    TypeConvert.ToInt(dr["ChapterType"]), TypeConvert.ToString(dr["DistrictCode"]));
            }
            return ApplyFilter(result, filter);
        }

        /// <summary>
        /// 某一级章节（上级为 parentId）的做题情况：bAllowTest（可否练习；checkAllowTest 为 false 时都可以）、ichapterid、
        /// cchaptername、itotalcount、ifinishcount、icorrectrate（正确率 %）、ierrorcount、iprocess（完成 %）、itype；
        /// includeChildren 为 true 时各项含下级章节
        /// </summary>
        public DataTable LoadMyDoneResult(int courseId, int courseType, bool includeChildren, int parentId, bool checkAllowTest)
        {
            // Course type 2 shows only chapters of type 0. Any other course type shows all types.
            ChapterTree tree = LoadChapterTree(courseId, courseType == 2 ? 0 : -1);
            Dictionary<int, int> total = CountSubjectsByChapter(courseId, string.Empty);
            Dictionary<int, int> done = CountSubjectsByChapter(courseId, AnsweredCondition);
            Dictionary<int, int> correct = CountSubjectsByChapter(courseId, AnsweredCondition + " and IsCorrect=1");

            DataTable result = new DataTable();
            result.Columns.Add("bAllowTest", typeof(bool));
            result.Columns.Add("ichapterid", typeof(int));
            result.Columns.Add("cchaptername", typeof(string));
            result.Columns.Add("itotalcount", typeof(int));
            result.Columns.Add("ifinishcount", typeof(int));
            result.Columns.Add("icorrectrate", typeof(int));
            result.Columns.Add("ierrorcount", typeof(int));
            result.Columns.Add("iprocess", typeof(int));
            result.Columns.Add("itype", typeof(int));
            // Only direct children of parentId are listed, in code order. Their counts still roll
            // up descendants when includeChildren is true.
            foreach (DataRow dr in tree.Rows.Select("ParentId=" + parentId.ToString(), "ChapterCode"))
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                int totalCount = tree.Sum(total, chapterId, includeChildren);
                int doneCount = tree.Sum(done, chapterId, includeChildren);
                int correctCount = tree.Sum(correct, chapterId, includeChildren);
                // The correct rate is measured against answered subjects, not all subjects. The
                // error count is answered minus correct, so an answer whose IsCorrect is not 1
                // counts as an error.
                result.Rows.Add(!checkAllowTest || TypeConvert.ToBool(dr["AllowTest"]), chapterId, TypeConvert.ToString(dr["ChapterName"]),
                    totalCount, doneCount, Percent(correctCount, doneCount), doneCount - correctCount, Percent(doneCount, totalCount),
                    TypeConvert.ToInt(dr["ChapterType"]));
            }
            return result;
        }

        /// <summary>
        /// 课程的总进度：已做试题数、试题总数、做对的试题数
        /// </summary>
        public void LoadMyDoneResultOfSubject(int courseId, int courseType, out int done, out int total, out int correct)
        {
            // Counts Subject rows, one per subject and current answer. The totals here are not
            // split by chapter, so they include subjects in chapters of any type.
            DataTable dt = _connection.ExecuteDataTable("select count(*) as TotalCount, sum(case when MyAnswer is not null and MyAnswer<>'' then 1 else 0 end) as DoneCount, sum(case when MyAnswer is not null and MyAnswer<>'' and IsCorrect=1 then 1 else 0 end) as CorrectCount from Subject where CourseId=@CourseId and State=7",
                _connection.CreateParameter("@CourseId", courseId));
            total = TypeConvert.ToInt(dt.Rows[0]["TotalCount"]);
            done = TypeConvert.ToInt(dt.Rows[0]["DoneCount"]);
            correct = TypeConvert.ToInt(dt.Rows[0]["CorrectCount"]);
        }

        /// <summary>
        /// 课程的做题记录（UserLog）：有答案的记录数与其中做对的记录数
        /// </summary>
        public void GetDoSubjectCorrectRate(int courseId, int courseType, ref int doneCount, ref int rightCount)
        {
            // Counts UserLog records rather than distinct subjects. A subject answered several
            // times is counted each time. Clearing answers in Subject leaves these records as they
            // were.
            DataTable dt = _connection.ExecuteDataTable("select count(*) as DoneCount, sum(case when IsCorrect=1 then 1 else 0 end) as RightCount from UserLog where CourseId=@CourseId and MyAnswer is not null and MyAnswer<>''",
                _connection.CreateParameter("@CourseId", courseId));
            doneCount = TypeConvert.ToInt(dt.Rows[0]["DoneCount"]);
            rightCount = TypeConvert.ToInt(dt.Rows[0]["RightCount"]);
        }

        /// <summary>
        /// 错题、收藏、记住列表的章节树：ichapterid、ichapterpid（上级章节）、ischapterpid（-1，无第二种上级）、sschapterid（章节编号）、
        /// cchaptername、iexamnum（列表中的试题数，含下级章节）、ChapterNo（章节编号）、CourseID、ChildIDs（章节及下级章节编号，逗号分隔）、cdistrict；
        /// listType：1 错题，2 收藏，3 记住；filter 为对这些列的筛选表达式
        /// </summary>
        public DataTable GetChapterByCourse(int courseId, int chapterType, int listType, string filter)
        {
            ChapterTree tree = LoadChapterTree(courseId, chapterType);
            Dictionary<int, int> counts;
            // Values other than 2 and 3, not only 1, fall through to the error list.
            if (listType == 2)
            {
                counts = CountSubjectsByChapter(courseId, " and IsCollect=1");
            }
            else if (listType == 3)
            {
                counts = CountSubjectsByChapter(courseId, " and IsRemember=1");
            }
            else
            {
                // The error list is joined on subject id and is not limited to State=7. Here a
                // subject counts once for each matching tb_SubjectError row.
                counts = QueryCounts("select s.ChapterId, count(*) from tb_SubjectError e inner join Subject s on s.ID=e.SubjectID where e.CourseID=@CourseId group by s.ChapterId",
                    _connection.CreateParameter("@CourseId", courseId));
            }

            DataTable result = new DataTable();
            result.Columns.Add("ichapterid", typeof(int));
            result.Columns.Add("ichapterpid", typeof(int));
            result.Columns.Add("ischapterpid", typeof(int));
            result.Columns.Add("sschapterid", typeof(int));
            result.Columns.Add("cchaptername", typeof(string));
            result.Columns.Add("iexamnum", typeof(int));
            result.Columns.Add("ChapterNo", typeof(int));
            result.Columns.Add("CourseID", typeof(int));
            result.Columns.Add("ChildIDs", typeof(string));
            result.Columns.Add("cdistrict", typeof(string));
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                // iexamnum always includes sub-chapters, whatever the caller wants. ChildIDs
                // starts with the chapter itself.
                result.Rows.Add(chapterId, TypeConvert.ToInt(dr["ParentId"]), -1, chapterId, TypeConvert.ToString(dr["ChapterName"]),
                    tree.Sum(counts, chapterId, true), chapterId, courseId, tree.SubtreeIds(chapterId), TypeConvert.ToString(dr["District"]));
            }
            return ApplyFilter(result, filter);
        }

        /// <summary>
        /// 模拟试卷的章节表：ichapterid、cchptitle、ipapercount（章节试卷数，includeChildren 为 true 时含下级章节）、cdistrict；
        /// filter 为对这些列的筛选表达式
        /// </summary>
        public DataTable getChapter(int courseId, int chapterType, bool includeChildren, string filter)
        {
            ChapterTree tree = LoadChapterTree(courseId, chapterType);
            // Papers with ChapterId 0 belong to no chapter and are left out of every count.
            Dictionary<int, int> papers = QueryCounts("select ChapterId, count(*) from Paper where CourseId=@CourseId and ChapterId<>0 group by ChapterId",
                _connection.CreateParameter("@CourseId", courseId));

            DataTable result = new DataTable();
            result.Columns.Add("ichapterid", typeof(int));
            result.Columns.Add("cchptitle", typeof(string));
            result.Columns.Add("ipapercount", typeof(int));
            result.Columns.Add("cdistrict", typeof(string));
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                result.Rows.Add(chapterId, TypeConvert.ToString(dr["ChapterName"]), tree.Sum(papers, chapterId, includeChildren), TypeConvert.ToString(dr["District"]));
            }
            return ApplyFilter(result, filter);
        }

        /// <summary>
        /// 已做章节树（有做题记录的章节）：iPID、ID、ChapterId（都是章节编号）、ParentID、iId（章节名称）、
        /// iCourseWareId（做过的试题数，含下级章节）、CourseWareId（层次代码）、LevelNum、District；
        /// resultType：11 练习记录，12 测试记录；condition 为对这些列的筛选表达式
        /// </summary>
        public DataTable GetCourseChaptersByResult(int courseId, int chapterType, int resultType, string condition)
        {
            ChapterTree tree = LoadChapterTree(courseId, chapterType);
            // Result type 12 maps to kind 1, and any other value to kind 0. Subjects are distinct
            // within one chapter, but the per-chapter counts are then added up the tree.
            Dictionary<int, int> done = QueryCounts("select ChapterId, count(distinct SubjectId) from UserLog where CourseId=@CourseId and kind=@Kind group by ChapterId",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@Kind", resultType == 12 ? 1 : 0));

            DataTable result = new DataTable();
            result.Columns.Add("iPID", typeof(int));
            result.Columns.Add("ID", typeof(int));
            result.Columns.Add("ChapterId", typeof(int));
            result.Columns.Add("ParentID", typeof(int));
            result.Columns.Add("iId", typeof(string));
            result.Columns.Add("iCourseWareId", typeof(int));
            result.Columns.Add("CourseWareId", typeof(string));
            result.Columns.Add("LevelNum", typeof(int));
            result.Columns.Add("District", typeof(string));
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                // This always includes sub-chapters. A parent stays in the table when only a
                // descendant has records, so the tree keeps its path to that descendant.
                int count = tree.Sum(done, chapterId, true);
                if (count == 0)
                {
                    continue;
                }
                result.Rows.Add(chapterId, chapterId, chapterId, TypeConvert.ToInt(dr["ParentId"]), TypeConvert.ToString(dr["ChapterName"]),
                    count, TypeConvert.ToString(dr["ChapterCode"]), TypeConvert.ToInt(dr["LevelNum"]), TypeConvert.ToString(dr["District"]));
            }
            // The filter runs after chapters without records are dropped, so it cannot bring them
            // back.
            return ApplyFilter(result, condition);
        }

        /// <summary>
        /// 章节树（按层次代码排序）：kid（层次代码）、name、parentID（章节编号）、CanSelect、IsKongJi、District，
        /// 以及速览所用的 Col_TRE_ANC_*（TRE_ANC_CODE 为 true、TRE_ANC_SUBCODE 为 false，代码在 TRE_ANC_PARENTCODE）
        /// 与 Col_STA_EXE_COUNT（试题数，includeChildren 为 true 时含下级章节）；condition 为对这些列的筛选表达式
        /// </summary>
        public DataTable LoadCourseChapter(int courseId, int chapterType, bool includeChildren, string condition)
        {
            ChapterTree tree = LoadChapterTree(courseId, chapterType);
            Dictionary<int, int> total = CountSubjectsByChapter(courseId, string.Empty);

            DataTable result = new DataTable();
            result.Columns.Add("kid", typeof(string));
            result.Columns.Add("name", typeof(string));
            result.Columns.Add("parentID", typeof(int));
            result.Columns.Add("CanSelect", typeof(bool));
            result.Columns.Add("IsKongJi", typeof(bool));
            result.Columns.Add("District", typeof(string));
            result.Columns.Add(Col_TRE_ANC_ID, typeof(int));
            result.Columns.Add(Col_TRE_ANC_NAME, typeof(string));
            result.Columns.Add(Col_TRE_ANC_CODE, typeof(bool));
            result.Columns.Add(Col_TRE_ANC_SUBCODE, typeof(bool));
            result.Columns.Add(Col_TRE_ANC_PARENTCODE, typeof(string));
            result.Columns.Add(Col_STA_EXE_COUNT, typeof(int));
            foreach (DataRow dr in tree.Rows.Rows)
            {
                int chapterId = TypeConvert.ToInt(dr["ChapterId"]);
                string code = TypeConvert.ToString(dr["ChapterCode"]);
                string name = TypeConvert.ToString(dr["ChapterName"]);
                // TRE_ANC_CODE is always true and TRE_ANC_SUBCODE always false. Every row
                // therefore hangs on the tree by its code, which is copied into
                // TRE_ANC_PARENTCODE.
                result.Rows.Add(code, name, chapterId, TypeConvert.ToBool(dr["CanSelect"]), TypeConvert.ToBool(dr["IsKongJi"]), TypeConvert.ToString(dr["District"]),
                    chapterId, name, true, false, code, tree.Sum(total, chapterId, includeChildren));
            }
            return ApplyFilter(result, condition);
        }

        #endregion

        #region 章节信息

        public bool ExistsChapter(int chapterId)
        {
            // Matches the id in any course and of any chapter type.
            return TypeConvert.ToInt(_connection.ExecuteScalar("select count(*) from Chapter where ChapterId=@ChapterId",
                _connection.CreateParameter("@ChapterId", chapterId))) > 0;
        }

        /// <summary>
        /// 章节是否可以练习、考试（未注册的课程只开放部分章节）；章节不存在时为 false
        /// </summary>
        public static bool GetChapterAllowTestFlag(int chapterId)
        {
            // Static, so it opens and disposes its own Exam connection instead of using
            // _connection.
            using (CLConnection connection = new CLConnection(DatabaseType.Exam))
            {
                return TypeConvert.ToBool(connection.ExecuteScalar("select AllowTest from Chapter where ChapterId=@ChapterId",
                    connection.CreateParameter("@ChapterId", chapterId)));
            }
        }

        /// <summary>
        /// 章节的考试时间（分钟），0 表示没有设置
        /// </summary>
        public int GetExamTimeOfChapter(int chapterId)
        {
            return TypeConvert.ToInt(_connection.ExecuteScalar("select ExamMinutes from Chapter where ChapterId=@ChapterId",
                _connection.CreateParameter("@ChapterId", chapterId)));
        }

        #endregion

        #region 重做

        /// <summary>
        /// 重做整个课程：清除所有试题的答案与对错
        /// </summary>
        public void ClearTableHistoryResult(int courseId)
        {
            // Clears answers of every subject in the course, whatever its State. UserLog is
            // untouched, so the practice and test record trees still show earlier work.
            _connection.ExecuteNonQuery("update Subject set MyAnswer=NULL, IsCorrect=NULL, AnswerDate=NULL where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 重做章节：清除章节中试题的答案与对错
        /// </summary>
        public void UpdateSubjectUserResult(int courseId, int chapterId)
        {
            // Only subjects whose ChapterId is this chapter are cleared. Sub-chapters keep their
            // answers.
            _connection.ExecuteNonQuery("update Subject set MyAnswer=NULL, IsCorrect=NULL, AnswerDate=NULL where CourseId=@CourseId and ChapterId=@ChapterId",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@ChapterId", chapterId));
        }

        #endregion
    }
}
