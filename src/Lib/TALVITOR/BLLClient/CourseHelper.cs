using System;
using System.Collections.Generic;
using System.Data;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：课程分类、课程、题型设置。其余部分见 CourseHelper.*.cs。
    /// </summary>
    public partial class CourseHelper
    {
        /// <summary>
        /// Every query in this class, including the settings read in GetTestCountOneDay, goes
        /// through this one connection.
        /// </summary>
        private readonly CLConnection _connection;

        public CourseHelper()
            : this(new CLConnection(DatabaseType.Exam))
        {
        }

        public CourseHelper(CLConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// 所用的数据库连接；Open() 返回 true 表示由调用者负责关闭
        /// </summary>
        public CLConnection Connect
        {
            get { return _connection; }
        }

        #region 课程分类

        /// <summary>
        /// 课程大类：ParentClassID、ClassName
        /// </summary>
        public DataTable GetCourseParentClass()
        {
            // ClassID is aliased as ParentClassID so a row's value can be passed straight to
            // GetCourseSubClassesByParentClassId; ClassID breaks ties in SortNo so the order stays
            // fixed.
            return _connection.ExecuteDataTable("select ClassID as ParentClassID, ClassName from CourseClass where ParentClassID=0 order by SortNo, ClassID");
        }

        /// <summary>
        /// 分类表（如 "CourseClass"）的小图标：ClassID、ClassMiniPic（可为空）
        /// </summary>
        public DataTable GetCourseClassImage(string classTable)
        {
            // classTable is put into the statement text rather than passed as a parameter, so it
            // must be a plain table name that has ClassID and ClassMiniPic columns.
            return _connection.ExecuteDataTable("select ClassID, ClassMiniPic from " + classTable);
        }

        /// <summary>
        /// 大类下的子类：Fsubclassid、Fsubclassname
        /// </summary>
        public DataTable GetCourseSubClassesByParentClassId(int parentClassId)
        {
            return _connection.ExecuteDataTable("select ClassID as Fsubclassid, ClassName as Fsubclassname from CourseClass where ParentClassID=@ParentClassID order by SortNo, ClassID",
                _connection.CreateParameter("@ParentClassID", parentClassId));
        }

        #endregion

        #region 课程列表

        /// <summary>
        /// All three course-list queries append their where and order by to this text, so a column
        /// added here appears in every list.
        /// </summary>
        private const string CourseListColumns = "select CourseId, CourseName, CourseImage, RetailPrice, FactPrice, BuyCount, AllowTest, IsMine, ClassID, SubClassID from Course";

        /// <summary>
        /// 学员的课程概况（一行）：CourseCount 课程数、MyCourseCount 我的课程数
        /// </summary>
        public DataTable GetstudentInfo()
        {
            return _connection.ExecuteDataTable("select (select count(*) from Course) as CourseCount, (select count(*) from Course where IsMine=1) as MyCourseCount");
        }

        /// <summary>
        /// 分类下的课程（字段见 Global.DBField_*，另有 FactPrice、IsMine）；子类为 0 时取整个大类，大类也为 0 时取全部课程
        /// </summary>
        public DataTable GetStudentBuyCourse2(int parentClassId, int subClassId)
        {
            // This is set before the query, even for 0, so it always holds the latest request.
            SelectedSubClassId = subClassId;
            // The subclass takes precedence. With both ids above 0, only SubClassID filters and
            // parentClassId is ignored. Zero or negative ids fall through to the next case.
            if (subClassId > 0)
            {
                return _connection.ExecuteDataTable(CourseListColumns + " where SubClassID=@SubClassID order by SortNo, CourseId",
                    _connection.CreateParameter("@SubClassID", subClassId));
            }
            if (parentClassId > 0)
            {
                return _connection.ExecuteDataTable(CourseListColumns + " where ClassID=@ClassID order by SortNo, CourseId",
                    _connection.CreateParameter("@ClassID", parentClassId));
            }
            return _connection.ExecuteDataTable(CourseListColumns + " order by SortNo, CourseId");
        }

        /// <summary>
        /// 最近一次读取课程列表时的子类（GetStudentBuyCourse2），0 表示没有选子类
        /// </summary>
        public int SelectedSubClassId { get; private set; }

        /// <summary>
        /// 重新读取分类下的课程（同 GetStudentBuyCourse2）
        /// </summary>
        public DataTable GetCourseListByItemTypeParentClassSubClassUserFlag(int parentClassId, int subClassId)
        {
            // This also updates SelectedSubClassId.
            return GetStudentBuyCourse2(parentClassId, subClassId);
        }

        /// <summary>
        /// 按课程名称中的文字查找课程，字段同 GetStudentBuyCourse2
        /// </summary>
        public DataTable SearchCourse(string text)
        {
            // The text is wrapped in % on both sides, so empty or null text matches every course
            // with a name, and % or _ typed by the user still act as wildcards.
            return _connection.ExecuteDataTable(CourseListColumns + " where CourseName like @CourseName order by SortNo, CourseId",
                _connection.CreateParameter("@CourseName", "%" + text + "%"));
        }

        #endregion

        #region 课程信息

        /// <summary>
        /// 标志图片；没有时返回 null
        /// </summary>
        public byte[] GetCourseImg(string imgName, string imgKey)
        {
            object value = _connection.ExecuteScalar("select ImgData from CourseImg where ImgName=@ImgName and ImgKey=@ImgKey",
                _connection.CreateParameter("@ImgName", imgName),
                _connection.CreateParameter("@ImgKey", imgKey));
            // The as cast turns DBNull, or no row at all, into null instead of throwing.
            return value as byte[];
        }

        public string GetCourseName(int courseId)
        {
            return TypeConvert.ToString(_connection.ExecuteScalar("select CourseName from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程注册时用的序号，空串表示免注册
        /// </summary>
        public string GetCourseSerialCode(int courseId)
        {
            return TypeConvert.ToString(_connection.ExecuteScalar("select SerialCode from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程代码（字体设置等的键前缀）
        /// </summary>
        public string GetCourseCode(int courseId)
        {
            return TypeConvert.ToString(_connection.ExecuteScalar("select CourseCode from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程的全局编号（注册课程时用）
        /// </summary>
        public string GetCourseGUID(int courseId)
        {
            return TypeConvert.ToString(_connection.ExecuteScalar("select CourseGUID from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 是否试卷类课程（个人中心按地区列出试卷）
        /// </summary>
        public bool IsPaperCourse(int courseId)
        {
            return TypeConvert.ToBool(_connection.ExecuteScalar("select IsPaper from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程类别，14 为电子教材
        /// </summary>
        public int GetBookTypeId(int courseId)
        {
            return TypeConvert.ToInt(_connection.ExecuteScalar("select BookTypeId from Course where CourseId=@CourseId",
                _connection.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 课程各题型的名称，按题型编号存放；没有设置的题型为空串
        /// </summary>
        public void LoadCourseSubjectTypeList(int courseId, ref List<string> lstSubjectType)
        {
            DataTable dt = _connection.ExecuteDataTable("select SubjectTypeId, TypeName from CourseSubjectType where CourseId=@CourseId order by SubjectTypeId",
                _connection.CreateParameter("@CourseId", courseId));
            // The caller's list is replaced, not appended to.
            lstSubjectType = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                int typeId = TypeConvert.ToInt(dr["SubjectTypeId"]);
                // The list index equals SubjectTypeId, and gaps are padded with empty strings. For
                // example, ids 1 and 3 give ["", name1, "", name3]. A negative id throws at the
                // indexer below.
                while (lstSubjectType.Count <= typeId)
                {
                    lstSubjectType.Add(string.Empty);
                }
                lstSubjectType[typeId] = TypeConvert.ToString(dr["TypeName"]);
            }
        }

        /// <summary>
        /// 题型在课程中的标题（TypeTitle，没有时为 TypeName）；课程没有设置时取 CourseId 为 0 的设置
        /// </summary>
        public string GetSubjectTypeTitle(int courseId, int subjectTypeId)
        {
            // Sorting CourseId in descending order puts the course's own row ahead of the shared
            // CourseId 0 row, so the shared row is used only when the course has none.
            DataTable dt = _connection.ExecuteDataTable("select TypeName, TypeTitle from CourseSubjectType where SubjectTypeId=@SubjectTypeId and CourseId in (@CourseId, 0) order by CourseId desc",
                _connection.CreateParameter("@SubjectTypeId", subjectTypeId),
                _connection.CreateParameter("@CourseId", courseId));
            if (dt.Rows.Count == 0)
            {
                return string.Empty;
            }
            string title = TypeConvert.ToString(dt.Rows[0]["TypeTitle"]);
            // An empty TypeTitle falls back to the TypeName of the same row, not to the CourseId 0
            // row.
            return title.Length > 0 ? title : TypeConvert.ToString(dt.Rows[0]["TypeName"]);
        }

        /// <summary>
        /// 各题型的默认分值，按题型编号存放（CourseSubjectType 中 CourseId 为 0 的行）；没有设置的题型为 1 分
        /// </summary>
        public List<decimal> LoadSubjectDefaultScore()
        {
            DataTable dt = _connection.ExecuteDataTable("select SubjectTypeId, DefaultScore from CourseSubjectType where CourseId=0 order by SubjectTypeId");
            List<decimal> scores = new List<decimal>();
            foreach (DataRow dr in dt.Rows)
            {
                int typeId = TypeConvert.ToInt(dr["SubjectTypeId"]);
                // Unset types are padded with 1. For example, a single row (2, 5) gives [1, 1, 5].
                while (scores.Count <= typeId)
                {
                    scores.Add(1m);
                }
                scores[typeId] = TypeConvert.ToDecimal(dr["DefaultScore"], 1m);
            }
            return scores;
        }

        #endregion

        #region 每日练习计划

        /// <summary>
        /// 每日计划做题次数（设置 TestCountOneDay_课程编号），0 表示没有计划
        /// </summary>
        public int GetTestCountOneDay(int courseId)
        {
            // The key is per course. Course 12 reads "TestCountOneDay_12".
            return TypeConvert.ToInt(new CusSettingHelper(_connection).GetValue("TestCountOneDay_" + courseId.ToString()));
        }

        /// <summary>
        /// 课程在某日的做题次数（UserLog 中该日的记录数）；日期无法识别时为 0
        /// </summary>
        public int GetTodayTestCount(int courseId, string date)
        {
            DateTime day;
            // Only the date part is used. "15:30" on a day still counts that whole day.
            if (!DateTime.TryParse(date, out day))
            {
                return 0;
            }
            // The range is half-open, [day 00:00, next day 00:00). A record stamped exactly at the
            // next midnight belongs to the next day.
            return TypeConvert.ToInt(_connection.ExecuteScalar("select count(*) from UserLog where CourseId=@CourseId and LogTime>=@DayStart and LogTime<@DayEnd",
                _connection.CreateParameter("@CourseId", courseId),
                _connection.CreateParameter("@DayStart", day.Date),
                _connection.CreateParameter("@DayEnd", day.Date.AddDays(1))));
        }

        #endregion
    }
}
