using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Entity;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：生成试卷、做卷、交卷评分、试卷列表
    /// </summary>
    public partial class CourseHelper
    {
        #region 生成试卷

        // 组卷的题库：Kid 试题编号、SubjectType 题型、parentID 所在章节、ChapterType、District（别名 c）
        private const string PaperBankView = "(select s.ID as Kid, s.SubjectTypeId as SubjectType, s.ChapterId as parentID, ch.ChapterType, ch.District, s.CourseId, s.State, s.SortNo from Subject s left join Chapter ch on ch.ChapterId=s.ChapterId) c";

        /// <summary>
        /// 新试卷的默认名称
        /// </summary>
        public string BuildNewPaperName(int courseId)
        {
            // Minute precision: papers built within the same minute get the same name.
            return "作业卷" + DateTime.Now.ToString("yyyyMMddHHmm");
        }

        /// <summary>
        /// 课程的组卷设置：参考满分与考试时间（0 表示没有设置），各题型（按题型编号存放）每题分值与题数
        /// </summary>
        public void GetSubjectTypesOfPaper(int courseId, out decimal score, out int minutes, out List<decimal> lstScore, out List<int> lstItemNum)
        {
            DataTable course = _connection.ExecuteDataTable("select PaperScore, PaperMinutes from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId));
            score = course.Rows.Count > 0 ? TypeConvert.ToDecimal(course.Rows[0]["PaperScore"]) : 0;
            minutes = course.Rows.Count > 0 ? TypeConvert.ToInt(course.Rows[0]["PaperMinutes"]) : 0;
            lstScore = new List<decimal>();
            lstItemNum = new List<int>();
            List<decimal> defaults = LoadSubjectDefaultScore();
            DataTable types = _connection.ExecuteDataTable("select SubjectTypeId, DefaultScore, PaperItemNum from CourseSubjectType where CourseId=@CourseId order by SubjectTypeId",
                _connection.CreateParameter("@CourseId", courseId));
            foreach (DataRow dr in types.Rows)
            {
                int typeId = TypeConvert.ToInt(dr["SubjectTypeId"]);
                // The lists are indexed by type id. Gaps are filled with the default score for
                // that index, or 1 past its end, and with 0 items.
                while (lstScore.Count <= typeId)
                {
                    lstScore.Add(lstScore.Count < defaults.Count ? defaults[lstScore.Count] : 1m);
                    lstItemNum.Add(0);
                }
                lstScore[typeId] = TypeConvert.ToDecimal(dr["DefaultScore"], 1m);
                lstItemNum[typeId] = TypeConvert.ToInt(dr["PaperItemNum"]);
            }
        }

        /// <summary>
        /// 课程中是否有该题型的试题
        /// </summary>
        public bool ExistsSubjectTypeInCourse(int courseId, int subjectTypeId)
        {
            return TypeConvert.ToInt(_connection.ExecuteScalar("select count(*) from Subject where CourseId=@CourseId and SubjectTypeId=@SubjectTypeId and State=7",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@SubjectTypeId", subjectTypeId))) > 0;
        }

        /// <summary>
        /// 组卷前按题型计算题数与每题分值：SubjectType、itemNum（组卷设置的题数）、Score（每题分值）。只含组卷设置中有题数、
        /// 且题库（where 为对别名 c 的 parentID、ChapterType、SubjectType、District 的条件）中有试题的题型；
        /// 每题分值按参考满分 score 与设置总分的比例折算（保留一位小数），score 改为折算后的总分
        /// </summary>
        public DataTable CalcSubjectCountForBeforeBuildPaper(int courseId, ref int score, string where)
        {
            Dictionary<int, int> bank = QueryCounts("select c.SubjectType, count(*) from " + PaperBankView + " where c.CourseId=@CourseId and c.State=7" + AppendCondition(where) + " group by c.SubjectType",
                _connection.CreateParameter("@CourseId", courseId));
            DataTable types = _connection.ExecuteDataTable("select SubjectTypeId, DefaultScore, PaperItemNum from CourseSubjectType where CourseId=@CourseId and PaperItemNum>0 order by SubjectTypeId",
                _connection.CreateParameter("@CourseId", courseId));

            DataTable result = new DataTable();
            result.Columns.Add("SubjectType", typeof(int));
            result.Columns.Add("itemNum", typeof(int));
            result.Columns.Add("Score", typeof(decimal));
            decimal templateTotal = 0;
            foreach (DataRow dr in types.Rows)
            {
                int typeId = TypeConvert.ToInt(dr["SubjectTypeId"]);
                // Types set up for papers but with no subject in the filtered bank are dropped,
                // and their points do not count toward templateTotal.
                if (!bank.ContainsKey(typeId))
                {
                    continue;
                }
                int itemNum = TypeConvert.ToInt(dr["PaperItemNum"]);
                decimal point = TypeConvert.ToDecimal(dr["DefaultScore"], 1m);
                result.Rows.Add(typeId, itemNum, point);
                templateTotal += itemNum * point;
            }
            // No usable type: score is left unchanged.
            if (result.Rows.Count == 0)
            {
                return result;
            }
            // With no reference score or no template total the factor is 1, and score becomes the
            // template total. Example: 7 items of 3 points give 21. A score of 100 gives a factor
            // of about 4.7619, so each item is 14.3 and the total is 100.1, stored as 100.
            // Math.Round on decimal rounds halves to even.
            decimal factor = score > 0 && templateTotal > 0 ? score / templateTotal : 1m;
            decimal total = 0;
            foreach (DataRow dr in result.Rows)
            {
                decimal point = Math.Round(TypeConvert.ToDecimal(dr["Score"]) * factor, 1);
                dr["Score"] = point;
                total += TypeConvert.ToInt(dr["itemNum"]) * point;
            }
            score = (int)Math.Round(total);
            return result;
        }

        /// <summary>
        /// 组卷题库中的试题（按题型、章节、顺序）：SubjectType、Kid；where 同 CalcSubjectCountForBeforeBuildPaper
        /// </summary>
        public DataTable LoadSubjectIdListForBuildPaper(int courseId, string where)
        {
            return _connection.ExecuteDataTable("select c.SubjectType, c.Kid from " + PaperBankView + " where c.CourseId=@CourseId and c.State=7" + AppendCondition(where) + " order by c.SubjectType, c.parentID, c.SortNo, c.Kid",
                _connection.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 按选好的试题（列依次为 SubjectType、Kid、Score）生成试卷，返回试卷编号；没有试题时返回 0
        /// </summary>
        public int BuildNewPaper(int courseId, int score, int minutes, string paperName, DataTable subjects)
        {
            if (subjects == null || subjects.Rows.Count == 0)
            {
                return 0;
            }
            List<object[]> items = new List<object[]>();
            foreach (DataRow dr in subjects.Rows)
            {
                // Input columns are SubjectType, Kid, Score, while InsertPaper expects subject id,
                // type, score, so the first two are swapped here.
                items.Add(new object[] { TypeConvert.ToInt(dr[1]), TypeConvert.ToInt(dr[0]), TypeConvert.ToDecimal(dr[2]) });
            }
            return InsertPaper(courseId, 0, paperName, score, minutes, false, items);
        }

        /// <summary>
        /// 生成章节试卷：章节及下级章节中有试题的各题型，按组卷设置的题数随机抽题（没有设置题数时取全部）；
        /// 某一题型的试题不够时不生成，返回 0。randomSort 为 true 时打乱题序，否则按题型、顺序排列
        /// </summary>
        public int BuildNewPaper(int courseId, int minutes, string paperName, int chapterId, bool randomSort)
        {
            ChapterTree tree = LoadChapterTree(courseId, -1);
            // Each chapter id is bound as its own parameter @C0, @C1 and so on in the in list.
            string[] ids = tree.SubtreeIds(chapterId).Split(',');
            StringBuilder names = new StringBuilder();
            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(_connection.CreateParameter("@CourseId", courseId));
            for (int i = 0; i < ids.Length; i++)
            {
                names.Append(i > 0 ? ", " : string.Empty).Append("@C" + i.ToString());
                parameters.Add(_connection.CreateParameter("@C" + i.ToString(), TypeConvert.ToInt(ids[i])));
            }
            DataTable bank = _connection.ExecuteDataTable("select ID, SubjectTypeId, Score from Subject where CourseId=@CourseId and State=7 and ChapterId in (" + names.ToString() + ") order by SubjectTypeId, SortNo, ID",
                parameters.ToArray());
            if (bank.Rows.Count == 0)
            {
                return 0;
            }
            Dictionary<int, int> itemNums = QueryCounts("select SubjectTypeId, PaperItemNum from CourseSubjectType where CourseId=@CourseId and PaperItemNum>0",
                _connection.CreateParameter("@CourseId", courseId));

            Random random = new Random();
            List<object[]> items = new List<object[]>();
            decimal total = 0;
            foreach (DataRow typeRow in bank.DefaultView.ToTable(true, "SubjectTypeId").Rows)
            {
                int typeId = TypeConvert.ToInt(typeRow["SubjectTypeId"]);
                List<DataRow> ofType = new List<DataRow>(bank.Select("SubjectTypeId=" + typeId.ToString(), "SubjectTypeId"));
                // With no paper settings at all, every subject of the type is taken. Once settings
                // exist, a type without one gets 0, so it is left out.
                int need = itemNums.Count == 0 ? ofType.Count : (itemNums.ContainsKey(typeId) ? itemNums[typeId] : 0);
                // One type short of subjects abandons the whole paper, not only that type.
                if (need > ofType.Count)
                {
                    return 0;
                }
                List<DataRow> picked = new List<DataRow>();
                // Random draw without replacement. Each pick is removed from ofType.
                while (picked.Count < need)
                {
                    int index = random.Next(ofType.Count);
                    picked.Add(ofType[index]);
                    ofType.RemoveAt(index);
                }
                // Restores bank order (type, SortNo, ID) among the picked subjects.
                picked.Sort((a, b) => bank.Rows.IndexOf(a).CompareTo(bank.Rows.IndexOf(b)));
                foreach (DataRow dr in picked)
                {
                    decimal point = GetSubjectPoint(courseId, typeId, TypeConvert.ToDecimal(dr["Score"]));
                    items.Add(new object[] { TypeConvert.ToInt(dr["ID"]), typeId, point });
                    total += point;
                }
            }
            // Empty when the settings exclude every type found in the chapters.
            if (items.Count == 0)
            {
                return 0;
            }
            if (randomSort)
            {
                // Fisher–Yates shuffle over all items. GetSubjects still orders by type first, so
                // the new order shows only within each type.
                for (int i = items.Count - 1; i > 0; i--)
                {
                    int j = random.Next(i + 1);
                    object[] item = items[i];
                    items[i] = items[j];
                    items[j] = item;
                }
            }
            // Total score is the rounded sum of item points, not a configured score.
            return InsertPaper(courseId, chapterId, paperName, (int)Math.Round(total), minutes, randomSort, items);
        }

        // 写入试卷与试题（每项为 试题编号、题型、分值），返回试卷编号
        private int InsertPaper(int courseId, int chapterId, string paperName, int score, int minutes, bool randomSort, List<object[]> items)
        {
            // Paper and items are written together, and any failure rolls back both.
            BeginTransaction();
            try
            {
                _connection.ExecuteNonQuery("insert into Paper (CourseId, ChapterId, PaperName, TotalScore, ExamMinutes, RandomSort, CreateTime) values (@CourseId, @ChapterId, @PaperName, @TotalScore, @ExamMinutes, @RandomSort, @CreateTime)",
                    _connection.CreateParameter("@CourseId", courseId),
                    _connection.CreateParameter("@ChapterId", chapterId),
                    _connection.CreateParameter("@PaperName", paperName),
                    _connection.CreateParameter("@TotalScore", score),
                    _connection.CreateParameter("@ExamMinutes", minutes),
                    _connection.CreateParameter("@RandomSort", randomSort),
                    _connection.CreateParameter("@CreateTime", DateTime.Now));
                // The new paper's id is taken as the largest PaperId, read inside the same
                // transaction as the insert.
                int paperId = TypeConvert.ToInt(_connection.ExecuteScalar("select max(PaperId) from Paper"));
                for (int i = 0; i < items.Count; i++)
                {
                    // SortNo starts at 1 and follows the list order, shuffled or not.
                    _connection.ExecuteNonQuery("insert into PaperSubject (PaperId, SubjectId, SubjectTypeId, Score, SortNo) values (@PaperId, @SubjectId, @SubjectTypeId, @Score, @SortNo)",
                        _connection.CreateParameter("@PaperId", paperId),
                        _connection.CreateParameter("@SubjectId", items[i][0]),
                        _connection.CreateParameter("@SubjectTypeId", items[i][1]),
                        _connection.CreateParameter("@Score", items[i][2]),
                        _connection.CreateParameter("@SortNo", i + 1));
                }
                CommitTransaction();
                return paperId;
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// 章节最近生成的试卷，没有时为 0
        /// </summary>
        public int GetPaperIdFromChapterId(int chapterId)
        {
            // Whole papers have ChapterId 0 and are excluded, so chapterId 0 gives 0.
            return TypeConvert.ToInt(_connection.ExecuteScalar("select max(PaperId) from Paper where ChapterId=@ChapterId and ChapterId<>0",
                _connection.CreateParameter("@ChapterId", chapterId)));
        }

        #endregion

        #region 做卷与交卷

        /// <summary>
        /// 试卷信息（一行）：PAPERNAME、USETOTALMINUTE（试卷总分）、SECOND（考试时间，分钟）、SCORE（上次交卷的得分）、USETOTALSECOND（已用秒数）
        /// </summary>
        public DataTable GetPaperInfo(int paperId)
        {
            return _connection.ExecuteDataTable("select PaperName as PAPERNAME, TotalScore as USETOTALMINUTE, ExamMinutes as SECOND, UserScore as SCORE, UsedSeconds as USETOTALSECOND from Paper where PaperId=@PaperId",
                _connection.CreateParameter("@PaperId", paperId));
        }

        /// <summary>
        /// 试卷的试题（按题序），列同试题列表（见 ToSubjectList，point 为试卷中的分值），另有 TYPE、SubjectType2、QUESTIONTYPEID（题型）、
        /// RESULT（我的答案，未做为空值）、IsFinish（1 已做）。opType 0 为重新做卷：先清除上次的答案
        /// </summary>
        public DataTable GetSubjects(int paperId, int opType)
        {
            if (opType == 0)
            {
                // Clearing happens before the read, so a redo shows no earlier answers.
                _connection.ExecuteNonQuery("update PaperSubject set UserAnswer=NULL, IsFinish=0, IsCorrect=NULL, GotScore=0 where PaperId=@PaperId",
                    _connection.CreateParameter("@PaperId", paperId));
            }
            // 答题卡按题型分组连续编号，试题也须按题型排列（随机排序的试卷只在题型内打乱）
            DataTable raw = _connection.ExecuteDataTable("select ps.SubjectId as ID, ps.SubjectTypeId, ps.Score, ps.UserAnswer as MyAnswer, ps.IsCorrect, ps.IsFinish, s.Answer, s.Kind, s.ChapterId, s.IsCollect, s.CourseId from PaperSubject ps inner join Subject s on s.ID=ps.SubjectId where ps.PaperId=@PaperId order by ps.SubjectTypeId, ps.SortNo",
                _connection.CreateParameter("@PaperId", paperId));
            DataTable result = ToSubjectList(raw, true);
            result.Columns.Add("TYPE", typeof(int));
            result.Columns.Add("SubjectType2", typeof(int));
            result.Columns.Add("QUESTIONTYPEID", typeof(int));
            result.Columns.Add("RESULT", typeof(string));
            result.Columns.Add("IsFinish", typeof(int));
            // Rows are paired with raw by index, so ToSubjectList must keep raw's row count and
            // order.
            for (int i = 0; i < raw.Rows.Count; i++)
            {
                DataRow row = result.Rows[i];
                int typeId = TypeConvert.ToInt(row["SubjectTypeId"]);
                row["TYPE"] = typeId;
                row["SubjectType2"] = typeId;
                row["QUESTIONTYPEID"] = typeId;
                string answer = TypeConvert.ToString(row["myanswer"]);
                row["RESULT"] = answer.Length > 0 ? (object)answer : DBNull.Value;
                row["IsFinish"] = TypeConvert.ToBool(raw.Rows[i]["IsFinish"]) ? 1 : 0;
            }
            // 作答时（试题列表把答案写入 myanswer）RESULT 与 IsFinish 随之更新
            result.ColumnChanged += delegate (object sender, DataColumnChangeEventArgs e)
            {
                if (e.Column.ColumnName == "myanswer")
                {
                    string answer = TypeConvert.ToString(e.ProposedValue);
                    e.Row["RESULT"] = answer.Length > 0 ? (object)answer : DBNull.Value;
                    e.Row["IsFinish"] = answer.Length > 0 ? 1 : 0;
                }
            };
            return result;
        }

        /// <summary>
        /// 交卷：记下每题的答案（RESULT，没有时取 attach_para、myanswer）与调用者评出的对错（SubjectTable.ANSWERISCORRECT）、
        /// 得分（SubjectTable.OPERATEDCOST），记测试记录（UserLog kind 1）；试卷记为已做，得分为调用者算出的 score，用时为 usedSeconds
        /// </summary>
        public void SubmitPaper(int paperId, decimal score, int usedSeconds, DataTable subjects)
        {
            DataTable items = _connection.ExecuteDataTable("select ps.SubjectId, s.CourseId, s.ChapterId from PaperSubject ps inner join Subject s on s.ID=ps.SubjectId where ps.PaperId=@PaperId",
                _connection.CreateParameter("@PaperId", paperId));
            // Find needs this key. Setting it throws if a paper holds the same subject twice.
            items.PrimaryKey = new DataColumn[] { items.Columns["SubjectId"] };
            BeginTransaction();
            try
            {
                // All test logs from one submission share this time.
                DateTime now = DateTime.Now;
                foreach (DataRow row in subjects.Rows)
                {
                    object id = Column(row, "SubjectID");
                    // A DBNull SubjectID falls back to the ID column.
                    DataRow item = items.Rows.Find(TypeConvert.ToInt(id == DBNull.Value ? Column(row, "ID") : id));
                    if (item == null)
                    {
                        // Rows for subjects not in this paper are skipped.
                        continue;
                    }
                    // RESULT is preferred, then attach_para, then myanswer. The first non-empty
                    // one is stored.
                    string answer = TypeConvert.ToString(Column(row, "RESULT"));
                    if (answer.Length == 0)
                    {
                        answer = TypeConvert.ToString(Column(row, "attach_para"));
                    }
                    if (answer.Length == 0)
                    {
                        answer = TypeConvert.ToString(Column(row, "myanswer"));
                    }
                    int courseId = TypeConvert.ToInt(item["CourseId"]);
                    bool correct = TypeConvert.ToBool(Column(row, SubjectTable.ANSWERISCORRECT));
                    decimal got = TypeConvert.ToDecimal(Column(row, SubjectTable.OPERATEDCOST));
                    _connection.ExecuteNonQuery("update PaperSubject set UserAnswer=@UserAnswer, IsFinish=@IsFinish, IsCorrect=@IsCorrect, GotScore=@GotScore where PaperId=@PaperId and SubjectId=@SubjectId",
                        _connection.CreateParameter("@UserAnswer", answer.Length > 0 ? answer : null),
                        _connection.CreateParameter("@IsFinish", answer.Length > 0),
                        _connection.CreateParameter("@IsCorrect", correct),
                        _connection.CreateParameter("@GotScore", got),
                        _connection.CreateParameter("@PaperId", paperId),
                        _connection.CreateParameter("@SubjectId", item["SubjectId"]));
                    // Unanswered items are reset in PaperSubject but get no log entry.
                    if (answer.Length > 0)
                    {
                        AddUserLog(courseId, TypeConvert.ToInt(item["ChapterId"]), TypeConvert.ToInt(item["SubjectId"]), 1, answer, correct, got, now);
                    }
                }
                // The paper score is the caller's score, not a sum of the GotScore values written
                // above.
                _connection.ExecuteNonQuery("update Paper set UserScore=@UserScore, UsedSeconds=@UsedSeconds, IsDone=1 where PaperId=@PaperId",
                    _connection.CreateParameter("@UserScore", score),
                    _connection.CreateParameter("@UsedSeconds", usedSeconds),
                    _connection.CreateParameter("@PaperId", paperId));
                CommitTransaction();
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        #endregion

        #region 试卷列表

        /// <summary>
        /// 课程的试卷（新的在前）：id、ipaperid（试卷所属章节）、cpapername、name、paperName（试卷名称）、itotalscore（总分）、
        /// iuserscore（得分）、dcreatedate、ichapterid；chapterId 0 为自己生成的整卷；done 为 true 时取做过的试卷
        /// </summary>
        public DataTable getCoursePaper(int courseId, int chapterId, bool done)
        {
            return _connection.ExecuteDataTable("select PaperId as id, ChapterId as ipaperid, PaperName as cpapername, PaperName as name, PaperName as paperName, TotalScore as itotalscore, UserScore as iuserscore, CreateTime as dcreatedate, ChapterId as ichapterid from Paper where CourseId=@CourseId and ChapterId=@ChapterId and IsDone=@IsDone order by PaperId desc",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@ChapterId", chapterId),
                _connection.CreateParameter("@IsDone", done));
        }

        /// <summary>
        /// 自己生成的整卷（getCoursePaper 的章节为 0）
        /// </summary>
        public DataTable getCoursePaper(int courseId, bool done)
        {
            return getCoursePaper(courseId, 0, done);
        }

        /// <summary>
        /// 删除试卷与其试题
        /// </summary>
        public void DelMadeExam(int paperId)
        {
            BeginTransaction();
            try
            {
                // Items are deleted before their paper inside one transaction, so neither remains
                // alone.
                _connection.ExecuteNonQuery("delete from PaperSubject where PaperId=@PaperId",
                    _connection.CreateParameter("@PaperId", paperId));
                _connection.ExecuteNonQuery("delete from Paper where PaperId=@PaperId",
                    _connection.CreateParameter("@PaperId", paperId));
                CommitTransaction();
            }
            catch
            {
                RollbackTransaction();
                throw;
            }
        }

        private const string PaperListColumns = "select PaperId as id, TypeFlag as typeFlag, ChapterId as chapterId, OriginalId as originalId, PaperName as paperName from Paper";

        /// <summary>
        /// 整卷列表：id、typeFlag、chapterId、originalId、paperName；courseType 为试卷类型（TypeFlag），-1 或 showAllType 时取所有类型
        /// </summary>
        public static DataTable LoadPaperList(int courseType, bool showAllType)
        {
            // Static: reads the Exam database through its own connection, not this instance's.
            using (CLConnection connection = new CLConnection(DatabaseType.Exam))
            {
                // A negative courseType or showAllType sets @AllType to 1, which skips the type
                // test.
                return connection.ExecuteDataTable(PaperListColumns + " where ChapterId=0 and (@AllType=1 or TypeFlag=@TypeFlag) order by PaperId desc",
                    connection.CreateParameter("@AllType", showAllType || courseType < 0 ? 1 : 0),
                    connection.CreateParameter("@TypeFlag", courseType));
            }
        }

        /// <summary>
        /// 章节的试卷列表，列同 LoadPaperList；showOtherType 为 true 时含其他类型的试卷
        /// </summary>
        public static DataTable LoadPaperListOfChapter(int courseType, int chapterId, bool showOtherType)
        {
            using (CLConnection connection = new CLConnection(DatabaseType.Exam))
            {
                return connection.ExecuteDataTable(PaperListColumns + " where ChapterId=@ChapterId and (@AllType=1 or TypeFlag=@TypeFlag) order by PaperId desc",
                    connection.CreateParameter("@ChapterId", chapterId),
                    connection.CreateParameter("@AllType", showOtherType || courseType < 0 ? 1 : 0),
                    connection.CreateParameter("@TypeFlag", courseType));
            }
        }

        /// <summary>
        /// 试卷的试题（按题序）：subjectId、subjectTypeId、score、sortNo
        /// </summary>
        public static DataTable LoadPaperItem(int paperId)
        {
            using (CLConnection connection = new CLConnection(DatabaseType.Exam))
            {
                return connection.ExecuteDataTable("select SubjectId as subjectId, SubjectTypeId as subjectTypeId, Score as score, SortNo as sortNo from PaperSubject where PaperId=@PaperId order by SortNo",
                    connection.CreateParameter("@PaperId", paperId));
            }
        }

        #endregion
    }
}
