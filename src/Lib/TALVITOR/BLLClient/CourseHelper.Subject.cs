using System;
using System.Collections.Generic;
using System.Data;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：试题列表、答案、错题、收藏、记住、笔记、纠错、搜索、速览、大纲
    /// </summary>
    public partial class CourseHelper
    {
        #region 速览试题表的列名

        /// <summary>试题编号（速览试题表的主键列）</summary>
        public const string Keyno = "KEYNO";
        /// <summary>题型</summary>
        public const string Col_SUB_BAS_TYPE = "SUB_BAS_TYPE";
        /// <summary>选项</summary>
        public const string Col_SUB_BAS_CONTENT = "SUB_BAS_CONTENT";
        /// <summary>题干</summary>
        public const string Col_SUB_BAS_NAME = "SUB_BAS_NAME";
        /// <summary>标准答案</summary>
        public const string Col_SUB_BAS_ANSWER = "SUB_BAS_ANSWER";
        /// <summary>选项个数</summary>
        public const string Col_SUB_BAS_ANSWERKEYCOUNT = "SUB_BAS_ANSWERKEYCOUNT";

        #endregion

        #region 练习的试题列表

        // 试题列表的查询对象：Subject 的列，另有 ChapterNo（章节编号）与错题的 ErrStatus、ErrCount、AddTime
        private const string SubjectView = "(select s.*, s.ChapterId as ChapterNo, e.ErrStatus, e.ErrCount, e.AddTime from Subject s left join tb_SubjectError e on e.SubjectID=s.ID) t";

        /// <summary>
        /// 练习用的试题列表（有效试题，State 7，不带以前的答案）。filterSql 为对 Subject 各列（另有 ChapterNo、ErrStatus、ErrCount、AddTime）的条件，
        /// 可以带 order by；也可以是完整的 select 语句（按原样执行）。sort 为排序列。列见 ToSubjectList
        /// </summary>
        public DataTable QuerySubjectsWithState7(string filterSql, string sort = "")
        {
            return ToSubjectList(QuerySubjects(filterSql, sort), false);
        }

        /// <summary>
        /// 带我的答案与对错的试题列表（条件同 QuerySubjectsWithState7）
        /// </summary>
        public DataTable QueryMyExamSubjects(string filterSql, string sort)
        {
            return ToSubjectList(QuerySubjects(filterSql, sort), true);
        }

        private DataTable QuerySubjects(string filterSql, string sort)
        {
            string text = (filterSql ?? string.Empty).Trim();
            // Text that starts with "select" runs as written: there is no State=7 filter and no
            // default order, and the sort argument is ignored.
            if (text.StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                return _connection.ExecuteDataTable(text);
            }
            string sql = "select * from " + SubjectView + " where State=7" + AppendCondition(text);
            // The default order applies only when the filter has no order by of its own. A null or
            // blank sort also falls back to ChapterNo, SortNo, ID.
            if (!HasOrderBy(text))
            {
                sql += " order by " + ((sort ?? string.Empty).Trim().Length > 0 ? sort : "ChapterNo, SortNo, ID");
            }
            return _connection.ExecuteDataTable(sql);
        }

        /// <summary>
        /// A column the query did not return reads as DBNull, so a caller's select without Score,
        /// Kind or CollectDate still maps, and TypeConvert supplies its fallback.
        /// </summary>
        private static object Column(DataRow row, string name)
        {
            return row.Table.Columns.Contains(name) ? row[name] : DBNull.Value;
        }

        /// <summary>
        /// 试题列表：SubjectID、ID、subjectid（试题编号）；SubjectTypeId、subject_type、SubjectType、my_level（题型）；kind；ChapterId；
        /// attach_para、myanswer、my_answer（我的答案，withAnswer 为 false 时为空）；book_main、my_result（是否做对）；
        /// correctanswer（标准答案）；point（分值，0 取题型默认分值）；IsCollect；SubjectIndex（顺序号）
        /// </summary>
        private DataTable ToSubjectList(DataTable subjects, bool withAnswer)
        {
            DataTable result = new DataTable();
            result.Columns.Add("SubjectID", typeof(int));
            result.Columns.Add("ID", typeof(int));
            result.Columns.Add("SubjectTypeId", typeof(int));
            result.Columns.Add("subject_type", typeof(int));
            result.Columns.Add("SubjectType", typeof(int));
            result.Columns.Add("my_level", typeof(int));
            result.Columns.Add("kind", typeof(int));
            result.Columns.Add("ChapterId", typeof(int));
            result.Columns.Add("attach_para", typeof(string));
            result.Columns.Add("myanswer", typeof(string));
            result.Columns.Add("my_answer", typeof(string));
            result.Columns.Add("book_main", typeof(bool));
            result.Columns.Add("my_result", typeof(bool));
            result.Columns.Add("correctanswer", typeof(string));
            result.Columns.Add("point", typeof(decimal));
            result.Columns.Add("IsCollect", typeof(bool));
            result.Columns.Add("SubjectIndex", typeof(int));
            // The default point is cached per CourseId_typeId key, so GetSubjectPoint runs once
            // per pair. For example, 40 zero-score rows of course 3, type 1 share the key "3_1".
            Dictionary<string, decimal> points = new Dictionary<string, decimal>();
            // SubjectIndex counts from 0 in the order the query returned the rows.
            int index = 0;
            foreach (DataRow dr in subjects.Rows)
            {
                int id = TypeConvert.ToInt(Column(dr, "ID"));
                int typeId = TypeConvert.ToInt(Column(dr, "SubjectTypeId"));
                decimal score = TypeConvert.ToDecimal(Column(dr, "Score"));
                // A Score of 0 means the type's default point is used; any other score is kept as
                // it is.
                if (score == 0)
                {
                    string key = TypeConvert.ToString(Column(dr, "CourseId")) + "_" + typeId.ToString();
                    if (!points.TryGetValue(key, out score))
                    {
                        score = GetSubjectPoint(TypeConvert.ToInt(Column(dr, "CourseId")), typeId, 0);
                        points[key] = score;
                    }
                }
                // Without withAnswer, the answer columns are empty and book_main and my_result are
                // false, even when Subject holds an answer.
                string answer = withAnswer ? TypeConvert.ToString(Column(dr, "MyAnswer")) : string.Empty;
                bool correct = withAnswer && TypeConvert.ToBool(Column(dr, "IsCorrect"));
                // Values go in the order the columns were added. SubjectID and ID both get the id,
                // the four type columns get typeId, and the three answer columns get the same
                // answer. A new column needs its value at the same position here.
                result.Rows.Add(id, id, typeId, typeId, typeId, typeId, TypeConvert.ToInt(Column(dr, "Kind")), TypeConvert.ToInt(Column(dr, "ChapterId")),
                    answer, answer, answer, correct, correct, TypeConvert.ToString(Column(dr, "Answer")), score,
                    TypeConvert.ToBool(Column(dr, "IsCollect")), index++);
            }
            return result;
        }

        /// <summary>
        /// 试题编号列表：subject_id；filterSql 为对 subject_id、Chapter_id（章节编号）、CourseId 的条件
        /// </summary>
        public DataTable LoadSubjectIdList(string filterSql)
        {
            // The inner select renames ID and ChapterId so filters use subject_id and Chapter_id.
            // State and SortNo are kept for the where and order clauses but are not returned.
            string sql = "select subject_id from (select ID as subject_id, ChapterId as Chapter_id, CourseId, State, SortNo from Subject) t where State=7" + AppendCondition(filterSql);
            if (!HasOrderBy(filterSql))
            {
                sql += " order by Chapter_id, SortNo, subject_id";
            }
            return _connection.ExecuteDataTable(sql);
        }

        /// <summary>
        /// 一道试题（一行）：sr_Title 题干、sr_Subject 选项、sr_Answer 标准答案、sr_AnserCount 选项个数、sr_Info 解析、
        /// sr_ParentType 题型、sr_TypeTitle 题型标题、sr_Score 分值（0 取默认）、sr_Remember、sr_Collect
        /// </summary>
        public DataTable LoadSubjuectInfo(int subjectId)
        {
            // An unknown id gives an empty table rather than an error.
            return _connection.ExecuteDataTable("select Title as sr_Title, Question as sr_Subject, Answer as sr_Answer, AnswerCount as sr_AnserCount, Analysis as sr_Info, SubjectTypeId as sr_ParentType, TypeTitle as sr_TypeTitle, Score as sr_Score, IsRemember as sr_Remember, IsCollect as sr_Collect from Subject where ID=@ID",
                _connection.CreateParameter("@ID", subjectId));
        }

        /// <summary>
        /// 一个章节的试题材料（按顺序）：SubjectContent 题干、SubjectAnswer 标准答案
        /// </summary>
        public DataTable GetSubjectContent(int chapterId)
        {
            // Only valid subjects (State 7) are returned, in SortNo order with ties broken by ID.
            return _connection.ExecuteDataTable("select Title as SubjectContent, Answer as SubjectAnswer from Subject where ChapterId=@ChapterId and State=7 order by SortNo, ID",
                _connection.CreateParameter("@ChapterId", chapterId));
        }

        /// <summary>
        /// 试题所在章节与题型（一行）：ChapterCaption、type
        /// </summary>
        public DataTable GetSubject(int subjectId)
        {
            return _connection.ExecuteDataTable("select ChapterCaption, TypeTitle as type from Subject where ID=@ID",
                _connection.CreateParameter("@ID", subjectId));
        }

        /// <summary>
        /// 执行调用者给出的试题查询（select … from Subject …），加上列表的列：bselected（选中）、ctext（showType 0 为题干，1 为我的答案）、
        /// ctitle（题干）、gcchaptername（章节）、csubjectname（题型）、dchangedate（收藏时间）、cstatus（已做/未做）、isubjectid、gcchapterid
        /// </summary>
        public DataTable GetDataTable(int showType, string sql)
        {
            DataTable table = _connection.ExecuteDataTable(sql);
            // Clone copies only the columns of the caller's select, so each source ItemArray fills
            // the leading columns and the columns added below follow them.
            DataTable result = table.Clone();
            result.Columns.Add("bselected", typeof(bool));
            result.Columns.Add("ctext", typeof(string));
            result.Columns.Add("ctitle", typeof(string));
            result.Columns.Add("gcchaptername", typeof(string));
            result.Columns.Add("csubjectname", typeof(string));
            result.Columns.Add("dchangedate", typeof(DateTime));
            result.Columns.Add("cstatus", typeof(string));
            result.Columns.Add("isubjectid", typeof(int));
            result.Columns.Add("gcchapterid", typeof(int));
            foreach (DataRow dr in table.Rows)
            {
                DataRow row = result.Rows.Add(dr.ItemArray);
                string myAnswer = TypeConvert.ToString(Column(dr, "MyAnswer"));
                row["bselected"] = TypeConvert.ToBool(Column(dr, "checkflag"));
                row["ctext"] = showType == 1 ? myAnswer : TypeConvert.ToString(Column(dr, "Title"));
                row["ctitle"] = TypeConvert.ToString(Column(dr, "Title"));
                row["gcchaptername"] = TypeConvert.ToString(Column(dr, "ChapterCaption"));
                row["csubjectname"] = TypeConvert.ToString(Column(dr, "TypeTitle"));
                object collectDate = Column(dr, "CollectDate");
                DateTime date;
                // dchangedate stays DBNull when CollectDate is null or cannot be parsed as a date.
                if (collectDate != DBNull.Value && DateTime.TryParse(collectDate.ToString(), out date))
                {
                    row["dchangedate"] = date;
                }
                // The done or not-done status depends only on MyAnswer being non-empty, whatever
                // showType is.
                row["cstatus"] = myAnswer.Length > 0 ? "已做" : "未做";
                row["isubjectid"] = TypeConvert.ToInt(Column(dr, "ID"));
                row["gcchapterid"] = TypeConvert.ToInt(Column(dr, "ChapterId"));
            }
            return result;
        }

        #endregion

        #region 答案

        /// <summary>
        /// 保存试题的答案与对错（Subject），并记一条练习记录（UserLog，做对时记试题分值）
        /// </summary>
        public void UpdateExaminationRecord(int subjectId, string answer, bool isCorrect)
        {
            bool opened = _connection.Open();
            try
            {
                DataTable dt = _connection.ExecuteDataTable("select CourseId, ChapterId, SubjectTypeId, Score, MyAnswer from Subject where ID=@ID",
                    _connection.CreateParameter("@ID", subjectId));
                // An unknown subject id saves nothing and logs nothing.
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow dr = dt.Rows[0];
                // 同一答案的重复保存（答题时列表与练习面板各存一次）只记一条做题记录
                bool changed = TypeConvert.ToString(dr["MyAnswer"]) != (answer ?? string.Empty);
                int courseId = TypeConvert.ToInt(dr["CourseId"]);
                DateTime now = DateTime.Now;
                // The answer is written even when it is unchanged, so IsCorrect and AnswerDate are
                // refreshed on every save.
                _connection.ExecuteNonQuery("update Subject set MyAnswer=@MyAnswer, IsCorrect=@IsCorrect, AnswerDate=@AnswerDate where ID=@ID",
                    _connection.CreateParameter("@MyAnswer", answer ?? string.Empty),
                    _connection.CreateParameter("@IsCorrect", isCorrect),
                    _connection.CreateParameter("@AnswerDate", now),
                    _connection.CreateParameter("@ID", subjectId));
                // A wrong answer is logged with score 0. A right one gets GetSubjectPoint with the
                // stored Score, which is 0 when the type default applies.
                decimal score = isCorrect ? GetSubjectPoint(courseId, TypeConvert.ToInt(dr["SubjectTypeId"]), TypeConvert.ToDecimal(dr["Score"])) : 0;
                if (changed)
                {
                    // Kind 0 records this as practice.
                    AddUserLog(courseId, TypeConvert.ToInt(dr["ChapterId"]), subjectId, 0, answer, isCorrect, score, now);
                }
            }
            finally
            {
                if (opened)
                {
                    _connection.Close();
                }
            }
        }

        // 做题记录；kind 0 练习，1 测试
        private void AddUserLog(int courseId, int chapterId, int subjectId, int kind, string answer, bool isCorrect, decimal score, DateTime logTime)
        {
            _connection.ExecuteNonQuery("insert into UserLog (CourseId, ChapterId, SubjectId, kind, MyAnswer, IsCorrect, Score, LogTime) values (@CourseId, @ChapterId, @SubjectId, @Kind, @MyAnswer, @IsCorrect, @Score, @LogTime)",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@ChapterId", chapterId),
                _connection.CreateParameter("@SubjectId", subjectId),
                _connection.CreateParameter("@Kind", kind),
                _connection.CreateParameter("@MyAnswer", answer ?? string.Empty),
                _connection.CreateParameter("@IsCorrect", isCorrect),
                _connection.CreateParameter("@Score", score),
                _connection.CreateParameter("@LogTime", logTime));
        }

        #endregion

        #region 错题

        /// <summary>
        /// 加入错题本；已在错题本中时错误次数加 1，并重新记为未纠正
        /// </summary>
        public void AddErrorSubject(int subjectId)
        {
            bool opened = _connection.Open();
            try
            {
                // The update runs first, so an existing entry gets its count raised and its status
                // reset to 0. A new entry is inserted only when nothing was updated.
                int count = _connection.ExecuteNonQuery("update tb_SubjectError set ErrCount=ErrCount+1, ErrStatus=0 where SubjectID=@SubjectID",
                    _connection.CreateParameter("@SubjectID", subjectId));
                if (count == 0)
                {
                    // The insert selects from Subject, so an id with no Subject row inserts
                    // nothing and raises no error.
                    _connection.ExecuteNonQuery("insert into tb_SubjectError (SubjectID, CourseID, AddTime, ErrCount, ErrStatus) select ID, CourseId, @AddTime, 1, 0 from Subject where ID=@SubjectID",
                        _connection.CreateParameter("@AddTime", DateTime.Now),
                        _connection.CreateParameter("@SubjectID", subjectId));
                }
            }
            finally
            {
                if (opened)
                {
                    _connection.Close();
                }
            }
        }

        /// <summary>
        /// 错题标记：isWrong 为 true 时加入错题本，为 false 时把错题本中的该题记为已纠正（ErrStatus 1）
        /// </summary>
        public void UpdateWrongFlag(int subjectId, bool isWrong)
        {
            if (isWrong)
            {
                AddErrorSubject(subjectId);
                return;
            }
            // An id that is not in the error book changes nothing, and no row is created.
            _connection.ExecuteNonQuery("update tb_SubjectError set ErrStatus=1 where SubjectID=@SubjectID",
                _connection.CreateParameter("@SubjectID", subjectId));
        }

        /// <summary>
        /// 从错题本中删除
        /// </summary>
        public void DeleteErrorSubject(int subjectId)
        {
            _connection.ExecuteNonQuery("delete from tb_SubjectError where SubjectID=@SubjectID",
                _connection.CreateParameter("@SubjectID", subjectId));
        }

        /// <summary>
        /// 错题列表：ID、CourseID、ChapterNo（章节编号）、SubjectContent（题干）、ErrStatus（0 未纠正，1 已纠正）、ErrCount（错误次数）、AddTime，
        /// 列表列 ctitle、gcchaptername、csubjectname、danswerdate、iwrong（错误次数）、isubjectid、gcchapterid、IsSelected；
        /// whereSql 为对这些列的条件（可以 and 开头）
        /// </summary>
        public DataTable GetDataTable(string whereSql)
        {
            return QuerySubjectList("select s.ID, s.CourseId as CourseID, s.ChapterId as ChapterNo, s.Title as SubjectContent, e.ErrStatus, e.ErrCount, e.AddTime, s.Title as ctitle, ch.ChapterName as gcchaptername, s.TypeTitle as csubjectname, s.AnswerDate as danswerdate, e.ErrCount as iwrong, s.ID as isubjectid, s.ChapterId as gcchapterid from tb_SubjectError e inner join Subject s on s.ID=e.SubjectID left join Chapter ch on ch.ChapterId=s.ChapterId", whereSql);
        }

        // 错题、收藏、记住列表共用：listSql 为列表的查询，加上 whereSql 条件与默认排序，另加 IsSelected 列
        private DataTable QuerySubjectList(string listSql, string whereSql)
        {
            // The "where 1=1" lets the appended condition start with "and".
            string sql = "select * from (" + listSql + ") t where 1=1" + AppendCondition(whereSql);
            if (!HasOrderBy(whereSql))
            {
                // The default order ChapterNo, ID applies only when whereSql carries no order by.
                sql += " order by ChapterNo, ID";
            }
            DataTable result = _connection.ExecuteDataTable(sql);
            // IsSelected is added after the query and set false on every row, so bound lists see
            // false rather than DBNull.
            result.Columns.Add("IsSelected", typeof(bool));
            foreach (DataRow dr in result.Rows)
            {
                dr["IsSelected"] = false;
            }
            return result;
        }

        #endregion

        #region 收藏与记住

        /// <summary>
        /// 收藏试题（记下收藏时间）
        /// </summary>
        public void DoCollectSubject(int subjectId)
        {
            _connection.ExecuteNonQuery("update Subject set IsCollect=1, CollectDate=@CollectDate where ID=@ID",
                _connection.CreateParameter("@CollectDate", DateTime.Now),
                _connection.CreateParameter("@ID", subjectId));
        }

        /// <summary>
        /// 取消收藏
        /// </summary>
        public void DoDeleteCollectSubject(int subjectId)
        {
            _connection.ExecuteNonQuery("update Subject set IsCollect=0, CollectDate=NULL where ID=@ID",
                _connection.CreateParameter("@ID", subjectId));
        }

        /// <summary>
        /// 记住试题（加入记住列表，记下时间）
        /// </summary>
        public void DoRememberSubject(int subjectId)
        {
            _connection.ExecuteNonQuery("update Subject set IsRemember=1, RememberDate=@RememberDate where ID=@ID",
                _connection.CreateParameter("@RememberDate", DateTime.Now),
                _connection.CreateParameter("@ID", subjectId));
        }

        /// <summary>
        /// 取消记住
        /// </summary>
        public void DoCancelRememberSubject(int subjectId)
        {
            _connection.ExecuteNonQuery("update Subject set IsRemember=0, RememberDate=NULL where ID=@ID",
                _connection.CreateParameter("@ID", subjectId));
        }

        #endregion

        #region 笔记与纠错

        /// <summary>
        /// 我对试题写的最新笔记，没有时为空串
        /// </summary>
        public string GetSubjectMyNotetext(int subjectId)
        {
            // ExecuteScalar takes the first row: the latest dchangedate, and on equal dates the
            // higher id.
            return TypeConvert.ToString(_connection.ExecuteScalar("select cnotetext from UserNote where SubjectId=@SubjectId order by dchangedate desc, id desc",
                _connection.CreateParameter("@SubjectId", subjectId)));
        }

        /// <summary>
        /// 我对试题写的笔记（新的在前）：id、cnotetext、dchangedate
        /// </summary>
        public DataTable LoadMySubjectNoteList(int subjectId)
        {
            return _connection.ExecuteDataTable("select id, cnotetext, dchangedate from UserNote where SubjectId=@SubjectId order by dchangedate desc, id desc",
                _connection.CreateParameter("@SubjectId", subjectId));
        }

        public void WriteSubjectNote(int subjectId, string noteText)
        {
            // Each call adds a new note row rather than replacing the earlier one; Uploaded is not
            // set here.
            _connection.ExecuteNonQuery("insert into UserNote (SubjectId, cnotetext, dchangedate) values (@SubjectId, @NoteText, @ChangeDate)",
                _connection.CreateParameter("@SubjectId", subjectId),
                _connection.CreateParameter("@NoteText", noteText),
                _connection.CreateParameter("@ChangeDate", DateTime.Now));
        }

        /// <summary>
        /// 修改笔记（重新记为未上传）
        /// </summary>
        public void ModifySubjectNote(long noteId, string noteText)
        {
            _connection.ExecuteNonQuery("update UserNote set cnotetext=@NoteText, dchangedate=@ChangeDate, Uploaded=0 where id=@Id",
                _connection.CreateParameter("@NoteText", noteText),
                _connection.CreateParameter("@ChangeDate", DateTime.Now),
                _connection.CreateParameter("@Id", noteId));
        }

        /// <summary>
        /// 举报试题错误；errKind 0 题目有误，1 答案有误
        /// </summary>
        public void WriteSubjectError(int subjectId, int errKind, string errText)
        {
            _connection.ExecuteNonQuery("insert into SubjectErrorReport (SubjectId, ErrKind, ErrText, ReportTime) values (@SubjectId, @ErrKind, @ErrText, @ReportTime)",
                _connection.CreateParameter("@SubjectId", subjectId),
                _connection.CreateParameter("@ErrKind", errKind),
                _connection.CreateParameter("@ErrText", errText),
                _connection.CreateParameter("@ReportTime", DateTime.Now));
        }

        #endregion

        #region 搜索与速览

        /// <summary>
        /// 搜索用的试题表：isubjectid、ichapterid、ctitle（题干）、cquestion（选项）、panswer（标准答案）、csubjectdescribe（解析）、
        /// csanswer（我的答案）、gcchaptername、csubjectname（题型）、danswerdate；sqlTail 接在 where 之后，
        /// 可用别名 e（试题，e.ID 等）、cc（课程，cc.ccoursenumber 为课程编号）、ch（章节）和上面的列名
        /// </summary>
        public DataTable LoadSubjectListForSearch(string sqlTail)
        {
            // The inner join with Course drops subjects whose CourseId has no Course row.
            return _connection.ExecuteDataTable("select e.ID as isubjectid, e.ChapterId as ichapterid, e.Title as ctitle, e.Question as cquestion, e.Answer as panswer, e.Analysis as csubjectdescribe, e.MyAnswer as csanswer, ch.ChapterName as gcchaptername, e.TypeTitle as csubjectname, e.AnswerDate as danswerdate from Subject e inner join (select CourseId as ccoursenumber from Course) cc on cc.ccoursenumber=e.CourseId left join Chapter ch on ch.ChapterId=e.ChapterId where e.State=7" + AppendCondition(sqlTail));
        }

        /// <summary>
        /// 速览的试题表：KEYNO（试题编号）、Col_TRE_ANC_ID（章节编号）、Col_SUB_BAS_TYPE、_CONTENT（选项）、_NAME（题干）、_ANSWER、
        /// _ANSWERKEYCOUNT、SUB_BAS_ISFREE；condition 为对这些列的条件；keyField 列作主键
        /// </summary>
        public DataTable LoadSubjectListForQuickView(string condition, string keyField)
        {
            // The rows are ordered by SortNo, KEYNO only when the condition has no order by of its
            // own.
            DataTable result = _connection.ExecuteDataTable("select KEYNO, TRE_ANC_ID, SUB_BAS_TYPE, SUB_BAS_CONTENT, SUB_BAS_NAME, SUB_BAS_ANSWER, SUB_BAS_ANSWERKEYCOUNT, SUB_BAS_ISFREE from (select ID as KEYNO, ChapterId as TRE_ANC_ID, SubjectTypeId as SUB_BAS_TYPE, Question as SUB_BAS_CONTENT, Title as SUB_BAS_NAME, Answer as SUB_BAS_ANSWER, AnswerCount as SUB_BAS_ANSWERKEYCOUNT, IsFree as SUB_BAS_ISFREE, State, SortNo from Subject) t where State=7" + AppendCondition(condition) + (HasOrderBy(condition) ? string.Empty : " order by SortNo, KEYNO"));
            // When keyField is not a returned column, no primary key is set and no error is
            // raised.
            if (result.Columns.Contains(keyField))
            {
                result.PrimaryKey = new DataColumn[] { result.Columns[keyField] };
            }
            return result;
        }

        #endregion

        #region 大纲与教材

        /// <summary>
        /// 课程大纲目录（按代码排序）：CourseOutlineId、OutlineCode、OutlineTitle、CanSelect、IsKongJi（没有内容）、DistrictName、DistrictID；
        /// filter 为对这些列的筛选表达式
        /// </summary>
        public DataTable LoadCourseOutlineList(int courseId, string filter)
        {
            DataTable dt = _connection.ExecuteDataTable("select CourseOutlineId, OutlineCode, OutlineTitle, DistrictName, DistrictID, ItemUrl, ItemLong from CourseOutline where CourseId=@CourseId order by OutlineCode, CourseOutlineId",
                _connection.CreateParameter("@CourseId", courseId));
            DataTable result = new DataTable();
            result.Columns.Add("CourseOutlineId", typeof(int));
            result.Columns.Add("OutlineCode", typeof(string));
            result.Columns.Add("OutlineTitle", typeof(string));
            // CanSelect is always true for every row.
            result.Columns.Add("CanSelect", typeof(bool));
            result.Columns.Add("IsKongJi", typeof(bool));
            result.Columns.Add("DistrictName", typeof(string));
            result.Columns.Add("DistrictID", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // IsKongJi is true only when both ItemUrl and ItemLong read as empty strings.
                bool empty = TypeConvert.ToString(dr["ItemUrl"]).Length == 0 && TypeConvert.ToString(dr["ItemLong"]).Length == 0;
                result.Rows.Add(TypeConvert.ToInt(dr["CourseOutlineId"]), TypeConvert.ToString(dr["OutlineCode"]), TypeConvert.ToString(dr["OutlineTitle"]),
                    true, empty, TypeConvert.ToString(dr["DistrictName"]), TypeConvert.ToString(dr["DistrictID"]));
            }
            // The filter works on the columns built above, not on CourseOutline, so ItemUrl and
            // ItemLong cannot be filtered here.
            return ApplyFilter(result, filter);
        }

        /// <summary>
        /// 大纲内容：ItemID（0 网址，1 HTML，其他为文本）、ItemUrl、ItemLong；condition 为对 CourseOutline 各列的条件
        /// </summary>
        public DataTable LoadCourseOutlineData(string condition)
        {
            return _connection.ExecuteDataTable("select ItemID, ItemUrl, ItemLong from CourseOutline where 1=1" + AppendCondition(condition));
        }

        #endregion
    }
}
