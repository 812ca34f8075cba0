using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 本地数据库与服务器之间的数据交换：基础数据（课程分类、课程、消息与广告）同步，课程的章节、考点、试题下载，
    /// 做题记录、模拟试卷、笔记和纠错的上传与下载
    /// </summary>
    public class ClientDataExchange
    {
        #region 表结构

        /// <summary>
        /// 基础数据类别所含的一个表：主键、只属于本机的列（不从服务器复制）；KeepLocalRows 为真时整表更新只删除服务器上已没有的行，
        /// 其余行保留本机的列
        /// </summary>
        private class BaseItemTable
        {
            public BaseItemTable(string name, string[] keys, string[] localOnlyColumns, bool keepLocalRows)
            {
                Name = name;
                Keys = keys;
                LocalOnlyColumns = localOnlyColumns;
                // KeepLocalRows only matters when canDelTableContent is true, and then only
                // Keys[0] is used to choose which rows to delete.
                KeepLocalRows = keepLocalRows;
            }

            public string Name { get; private set; }
            public string[] Keys { get; private set; }
            public string[] LocalOnlyColumns { get; private set; }
            public bool KeepLocalRows { get; private set; }
        }

        /// <summary>
        /// 试题的关键信息（先下载）
        /// </summary>
        private static readonly string[] SubjectKeyColumns = { "CourseId", "ChapterId", "ChapterCaption", "SubjectTypeId", "TypeTitle", "Score", "State", "Kind", "CaseId", "AsType", "Rds", "ItemType", "District", "AreaId", "IsFree", "SortNo" };

        /// <summary>
        /// 试题的其余信息（后台下载）
        /// </summary>
        private static readonly string[] SubjectInfoColumns = { "SubjectCode", "KindCode", "DifficultyLevel", "XingheId", "SubjectErrorTopicID", "ErrorTopicId", "KindOrder", "ClassCode", "F3", "UsedCount", "RightCount", "ErrorCount", "ContrastDanger", "TitleIndex", "TitleCount", "ExamTime", "AreaId", "D1", "D2", "D3", "D4", "D5", "D6", "D7", "D8", "D9", "D10", "D11", "D12", "D13", "D14", "D15", "D16" };

        /// <summary>
        /// 试题的题干、选项、答案与解析
        /// </summary>
        private static readonly string[] SubjectDetailColumns = { "Title", "Question", "Answer", "AnswerCount", "Analysis", "DetailComment" };

        /// <summary>
        /// The local Subject key is ID. Server result rows carry the same value as SubjectId, so
        /// callers copy row["SubjectId"] into values["ID"].
        /// </summary>
        private static readonly string[] SubjectKeys = { "ID" };

        private static BaseItemTable[] GetBaseItemTables(string itemType)
        {
            // itemType is matched against BaseItemVersion.ItemType.
            switch (itemType)
            {
                case "BaseCourse":
                    return new[]
                    {
                        new BaseItemTable("CourseClass", new[] { "ClassID" }, new string[0], false),
                        new BaseItemTable("CourseSubjectType", new[] { "CourseId", "SubjectTypeId" }, new string[0], false)
                    };
                case "Banner":
                    return new[]
                    {
                        new BaseItemTable("Banner", new[] { "BannerId" }, new[] { "IsRead" }, false),
                        new BaseItemTable("Message", new[] { "MessageID" }, new string[0], false)
                    };
                // The Course rows are upserted, never cleared. The listed columns are never copied
                // from the server, so study marks and the three change dates survive a sync.
                case "Course":
                    return new[]
                    {
                        new BaseItemTable("Course", new[] { "CourseId" }, new[] { "IsMine", "IsMyPractice", "NeedCorrect", "ChapterChangeDate", "OutlineChangeDate", "SubjectChangeDate" }, true)
                    };
                // For an unknown type there are no tables to copy, and only the version row is
                // updated.
                default:
                    return new BaseItemTable[0];
            }
        }

        #endregion

        private readonly SQLDBManager _local;
        private readonly SQLDBManager _remote;
        private readonly string _machineId;
        /// <summary>
        /// Column lists per local table, read once per instance. A schema change made while the
        /// instance lives is not seen.
        /// </summary>
        private readonly Dictionary<string, string[]> _localColumns = new Dictionary<string, string[]>();

        /// <summary>
        /// dbType 是调用方所在的数据库类别（SqlServer 或 Access）；交换总在本地数据库与服务器之间进行
        /// </summary>
        public ClientDataExchange(DatabaseType dbType, object machineId)
            : this(TypeConvert.ToString(machineId))
        {
        }

        public ClientDataExchange(string machineId)
        {
            // A null machine id becomes "", so the MachineId parameters never get null.
            _machineId = machineId ?? string.Empty;
            _local = new SQLDBManager(DatabaseType.Exam);
            _remote = ServerParaHelper.CreateRemoteDBManager();
        }

        #region 连接与事务

        /// <summary>
        /// 服务器连接的状态
        /// </summary>
        public ConnectionState CurrentConnectionState
        {
            get { return _remote.Connection.State; }
        }

        /// <summary>
        /// 打开服务器连接，之后的查询共用这个连接，直到 CloseConnection
        /// </summary>
        public void OpenConnection()
        {
            // Opening a connection that is already open throws InvalidOperationException, hence
            // the check.
            if (_remote.Connection.State != ConnectionState.Open)
            {
                _remote.Connection.Open();
            }
        }

        public void CloseConnection()
        {
            _remote.Close();
        }

        /// <summary>
        /// 能否连接服务器；能连接时连接保持打开，用完后调用 Close
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                // Any exception from Open means "not connected". On success the connection is left
                // open for the calls that follow.
                OpenConnection();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 关闭服务器和本地数据库的连接
        /// </summary>
        public void Close()
        {
            _remote.Close();
            _local.Close();
        }

        /// <summary>
        /// 在本地数据库上开始事务；ExecuteDBCommandItems 与 UpdateCourseItemChangeDate 在其中执行
        /// </summary>
        public void BeginTran()
        {
            // Only the local database takes part. Server writes use RunRemoteTransaction.
            _local.BeginTransaction();
        }

        public void CommitTran()
        {
            _local.CommitTransaction();
            _local.Close();
        }

        public void RollbackTran()
        {
            _local.RollbackTransaction();
            _local.Close();
        }

        /// <summary>
        /// 在本地数据库上逐条执行命令（已用 BeginTran 开始事务时在该事务中执行）
        /// </summary>
        public void ExecuteDBCommandItems(DBCommandItemCollection items)
        {
            foreach (DBCommandItem item in items)
            {
                // Commands run in list order.
                _local.ExecuteNonQuery(item.CommandText, item.Parameters);
            }
        }

        /// <summary>
        /// 在本地数据库的一个事务中执行全部命令
        /// </summary>
        public void ExecuteCommandTransaction(DBCommandItemCollection items)
        {
            // Either all items take effect or none do.
            items.ExecuteSQLiteTrans();
        }

        /// <summary>
        /// 记入下载日志（程序目录下的 ClientDataExchange.log）
        /// </summary>
        public void Log(string message)
        {
            // The file is appended to. Each entry is one line prefixed with a yyyy-MM-dd HH:mm:ss
            // time stamp.
            FileHelper.WriteStringToFile(FileHelper.GetFullFileName("ClientDataExchange.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine, true);
        }

        // Runs work in a server transaction; a connection opened here is closed again afterwards.
        private void RunRemoteTransaction(Action work)
        {
            // The state is read before BeginTransaction, which may open the connection. Only a
            // connection opened here is closed, so a connection opened by OpenConnection stays
            // open for the caller.
            bool wasOpen = _remote.Connection.State == ConnectionState.Open;
            _remote.BeginTransaction();
            try
            {
                work();
                _remote.CommitTransaction();
            }
            catch
            {
                _remote.RollbackTransaction();
                // Rethrowing after the rollback keeps the original exception for the caller.
                throw;
            }
            finally
            {
                if (!wasOpen)
                {
                    _remote.Close();
                }
            }
        }

        #endregion

        #region 本地命令

        // The columns of a local table.
        private string[] LocalColumns(string table)
        {
            string[] columns;
            if (!_localColumns.TryGetValue(table, out columns))
            {
                // "where 1=0" returns the schema with no rows. The table name is concatenated into
                // the SQL, so only fixed table names may be passed.
                columns = _local.ExecuteDataTable("select * from " + table + " where 1=0").Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                _localColumns[table] = columns;
            }
            return columns;
        }

        // The values of the listed columns that the row has.
        private static Dictionary<string, object> RowValues(DataRow row, IEnumerable<string> columns)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (string column in columns)
            {
                // Columns the source row lacks are left out, so the SQL names only columns that
                // exist on both sides. DBNull values are kept and written as null.
                if (row.Table.Columns.Contains(column))
                {
                    values[column] = row[column];
                }
            }
            return values;
        }

        private DbParameter[] LocalParameters(Dictionary<string, object> values)
        {
            // Each value becomes parameter "@" + column, matching the "column=@column" text built
            // by the callers.
            return values.Select(v => _local.CreateParameter("@" + v.Key, v.Value)).ToArray();
        }

        // Adds the commands that save one row into a local table: an update by key, then an insert
        // when no row has that key.
        private void AddSaveRow(DBCommandItemCollection list, string table, string[] keys, Dictionary<string, object> values)
        {
            // values must hold every key column, or the @key parameters are unbound. Keys {
            // "PaperId", "SubjectId" } give "PaperId=@PaperId and SubjectId=@SubjectId".
            string where = string.Join(" and ", keys.Select(k => k + "=@" + k));
            // Key columns are not updated. When values holds only keys, there is nothing to set
            // and no update is added.
            string[] sets = values.Keys.Where(c => !keys.Contains(c)).Select(c => c + "=@" + c).ToArray();
            if (sets.Length > 0)
            {
                // For an existing row this update applies and the guarded insert below adds
                // nothing. For a new row the update touches 0 rows and the insert adds it, so
                // replaying both commands is harmless.
                list.Add("update " + table + " set " + string.Join(", ", sets) + " where " + where, LocalParameters(values));
            }
            list.Add("insert into " + table + " (" + string.Join(", ", values.Keys) + ") select " + string.Join(", ", values.Keys.Select(c => "@" + c))
                + " where not exists (select 1 from " + table + " where " + where + ")", LocalParameters(values));
        }

        // "column in (@p0, @p1, ...)" with one parameter per value; "1=0" for no values.
        private static string InList(string column, string prefix, IList<object> items, SQLDBManager db, List<DbParameter> parameters)
        {
            // The empty case must still be valid SQL. "not (1=0)" then matches every row, so the
            // callers' deletes remove all rows in scope.
            if (items.Count == 0)
            {
                return "1=0";
            }
            List<string> names = new List<string>();
            for (int i = 0; i < items.Count; i++)
            {
                // The prefix keeps these names apart from other parameters in the same command.
                // Items {5, 7} with prefix "Key" give "ChapterId in (@Key0, @Key1)".
                names.Add("@" + prefix + i.ToString());
                parameters.Add(db.CreateParameter(names[i], items[i]));
            }
            return column + " in (" + string.Join(", ", names) + ")";
        }

        private static List<object> ColumnValues(DataTable dt, string column)
        {
            List<object> values = new List<object>();
            // A null table or a missing column gives an empty list. Passed to InList, that deletes
            // everything in scope; StartDownloadSubjectFull relies on this by passing null.
            if (dt != null && dt.Columns.Contains(column))
            {
                foreach (DataRow row in dt.Rows)
                {
                    values.Add(row[column]);
                }
            }
            return values;
        }

        #endregion

        #region 基础数据同步

        /// <summary>
        /// 开始下载基础数据：打开服务器连接，服务器可用时返回 true
        /// </summary>
        public bool StartDownLoadBaseItemFromServerSignal()
        {
            // OpenConnection throws when the server cannot be reached, so a false return only
            // covers a connection that did not end up Open.
            OpenConnection();
            return CurrentConnectionState == ConnectionState.Open;
        }

        /// <summary>
        /// 结束下载基础数据，关闭服务器连接
        /// </summary>
        public void EndDownLoadSignal()
        {
            CloseConnection();
        }

        /// <summary>
        /// 服务器上各类基础数据的当前版本：VerId、ItemType、CurVer
        /// </summary>
        public DataTable GetCurClientVerTbSignal()
        {
            return _remote.ExecuteDataTable("select VerId, ItemType, CurVer from BaseItemVersion order by VerId");
        }

        /// <summary>
        /// 本地各类基础数据的版本：VerId、ItemType、CurVer（空串表示尚未下载）
        /// </summary>
        public DataTable GetBaseItemTbSignal()
        {
            return _local.ExecuteDataTable("select VerId, ItemType, CurVer from BaseItemVersion order by VerId");
        }

        /// <summary>
        /// 从服务器下载一类基础数据（BaseCourse：课程分类与题型；Banner：图片广告与系统消息；Course：课程；两边都有的列，本机的学习状态列除外）存入本地，
        /// 并把本地版本记为 serverVer。canDelTableContent 为真时先删除本地原有内容（课程只删除服务器上已没有的，保留其余课程的学习状态）。
        /// 全部在一个本地事务中完成。
        /// </summary>
        public void DeleteLocalBaseInfoWithTypeSignal(string itemType, bool canDelTableContent, string localVer, string serverVer)
        {
            DBCommandItemCollection list = new DBCommandItemCollection();
            foreach (BaseItemTable table in GetBaseItemTables(itemType))
            {
                // The columns both tables have, less the ones that belong to this machine.
                DataColumnCollection serverColumns = _remote.ExecuteDataTable("select * from " + table.Name + " where 1=0").Columns;
                // The list keeps the local column order and drops columns only one side has, so
                // the select and the local save name the same columns.
                string[] columns = LocalColumns(table.Name).Where(c => serverColumns.Contains(c) && !table.LocalOnlyColumns.Contains(c)).ToArray();
                DataTable dt = _remote.ExecuteDataTable("select " + string.Join(", ", columns) + " from " + table.Name);
                if (canDelTableContent)
                {
                    if (table.KeepLocalRows)
                    {
                        // Rows still on the server keep their local-only columns. Only local rows
                        // whose first key the server no longer has are deleted.
                        List<DbParameter> parameters = new List<DbParameter>();
                        string inList = InList(table.Keys[0], "Key", ColumnValues(dt, table.Keys[0]), _local, parameters);
                        list.Add("delete from " + table.Name + " where not (" + inList + ")", parameters.ToArray());
                    }
                    else
                    {
                        // The whole table is cleared. The loop below inserts the server rows again
                        // inside the same transaction.
                        list.Add("delete from " + table.Name);
                    }
                }
                // Without canDelTableContent, server rows are upserted and local rows missing on
                // the server stay.
                foreach (DataRow row in dt.Rows)
                {
                    AddSaveRow(list, table.Name, table.Keys, RowValues(row, columns));
                }
            }
            // The version is written in the same transaction as the data. A failed download keeps
            // the old version and is tried again. If there is no BaseItemVersion row for itemType,
            // nothing is recorded.
            list.Add("update BaseItemVersion set CurVer=@CurVer where ItemType=@ItemType",
                _local.CreateParameter("@CurVer", serverVer),
                _local.CreateParameter("@ItemType", itemType));
            list.ExecuteSQLiteTrans();
        }

        /// <summary>
        /// 在服务器上记录本机这次下载了基础数据（ClientInfo：下载时间与本地各类版本）
        /// </summary>
        public void UpdateCurClientInfoSignal()
        {
            // BaseVer joins the local versions, for example "BaseCourse=3;Banner=5;Course=12".
            List<string> versions = new List<string>();
            foreach (DataRow row in GetBaseItemTbSignal().Rows)
            {
                versions.Add(TypeConvert.ToString(row["ItemType"]) + "=" + TypeConvert.ToString(row["CurVer"]));
            }
            // There is one server row per machine name. A repeat download refreshes it, and both
            // times come from the server clock.
            _remote.ExecuteNonQuery("insert into ClientInfo (ClientName, MachineId, LastDownloadDate, BaseVer) values (@ClientName, @MachineId, Now(), @BaseVer)"
                + " on duplicate key update MachineId=@MachineId, LastDownloadDate=Now(), BaseVer=@BaseVer",
                _remote.CreateParameter("@ClientName", Environment.MachineName),
                _remote.CreateParameter("@MachineId", _machineId),
                _remote.CreateParameter("@BaseVer", string.Join(";", versions)));
        }

        #endregion

        #region 课程下载

        /// <summary>
        /// 服务器上的课程是否按地区提供（Course.HasDistrict）
        /// </summary>
        public bool CheckHadDistrictInCourse(int courseId)
        {
            return TypeConvert.ToBool(_remote.ExecuteScalar("select HasDistrict from Course where CourseId=@CourseId",
                _remote.CreateParameter("@CourseId", courseId)));
        }

        /// <summary>
        /// 本地是否已有课程的试题
        /// </summary>
        public bool HasSubjectInClient(int courseId)
        {
            return TypeConvert.ToInt(_local.ExecuteScalar("select count(*) from Subject where CourseId=@CourseId",
                _local.CreateParameter("@CourseId", courseId))) > 0;
        }

        // The local change date of one kind of course item (ChapterChangeDate, ...); 1900-01-01 when
        // nothing has been downloaded or a rebuild is asked for.
        private DateTime GetLocalChangeDate(int courseId, string column, bool rebuild)
        {
            // A rebuild skips the query, so the 1900-01-01 default below makes every server row
            // count as changed.
            object value = rebuild ? null : _local.ExecuteScalar("select " + column + " from Course where CourseId=@CourseId",
                _local.CreateParameter("@CourseId", courseId));
            DateTime date;
            // A missing course, a null column or unreadable text also falls back to 1900-01-01.
            if (value == null || value == DBNull.Value || !DateTime.TryParse(value.ToString(), out date))
            {
                return new DateTime(1900, 1, 1);
            }
            return date;
        }

        // The server's latest change date of a course's rows in a table, "" when it has none.
        private string GetServerChangeDate(string table, int courseId)
        {
            object value = _remote.ExecuteScalar("select max(ChangeDate) from " + table + " where CourseId=@CourseId",
                _remote.CreateParameter("@CourseId", courseId));
            // This format is what AddUpdateChangeDate parses back when the date is stored locally.
            // "" means the server has no rows for the course.
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
        }

        // District filter: district is a list of district ids ("1,2", ",3,"); empty or -1 means all.
        // Rows that belong to no district (column equals noDistrict) always pass.
        private string DistrictFilter(string column, object noDistrict, string district, List<DbParameter> parameters)
        {
            // Ids stay strings. "1, 2,,-1" gives { "1", "2" }, and "-1" only means "all" when
            // nothing else is left.
            List<object> ids = (district ?? string.Empty).Split(',').Select(d => d.Trim()).Where(d => d.Length > 0 && d != "-1").Cast<object>().ToList();
            if (ids.Count == 0)
            {
                return string.Empty;
            }
            // noDistrict is "" for chapters and outlines and 0 for subjects.
            parameters.Add(_remote.CreateParameter("@NoDistrict", noDistrict));
            return " and (" + column + "=@NoDistrict or " + InList(column, "District", ids, _remote, parameters) + ")";
        }

        // The ids (or key columns) of a course's rows changed on the server since the local change date.
        private DataTable LoadChangedItems(string table, string columns, string districtColumn, object noDistrict, int courseId, string localDateColumn, string district, bool rebuild, string orderBy, out string predictDate)
        {
            // The server date is read before the change list. The caller stores it as the new
            // local date once the rows are saved.
            predictDate = GetServerChangeDate(table, courseId);
            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(_remote.CreateParameter("@CourseId", courseId));
            // The comparison is strictly later, so rows changed at exactly the stored date are not
            // fetched again.
            parameters.Add(_remote.CreateParameter("@LastDate", GetLocalChangeDate(courseId, localDateColumn, rebuild)));
            string filter = DistrictFilter(districtColumn, noDistrict, district, parameters);
            return _remote.ExecuteDataTable("select " + columns + " from " + table + " where CourseId=@CourseId and ChangeDate>@LastDate" + filter + " order by " + orderBy, parameters.ToArray());
        }

        /// <summary>
        /// 需要下载的章节：服务器上在本地章节更新时间之后改过的章节的 ChapterId（rebuild 时为全部章节）；
        /// district 为所选地区编号（逗号分隔，空串或 -1 表示全部）。predictDate 为服务器上章节的最新修改时间。
        /// </summary>
        public DataTable LoadCourseChapterIdNeedDownload(int courseId, int courseType, string district, bool rebuild, out string predictDate)
        {
            // Chapters with an empty DistrictCode are shared by all districts and always included.
            return LoadChangedItems("Chapter", "ChapterId", "DistrictCode", "", courseId, "ChapterChangeDate", district, rebuild, "ChapterCode, ChapterId", out predictDate);
        }

        /// <summary>
        /// 需要下载的考点：OutlineId，规则同 LoadCourseChapterIdNeedDownload
        /// </summary>
        public DataTable LoadCourseOutlineIdNeedDownload(int courseId, int courseType, string district, bool rebuild, out string predictDate)
        {
            return LoadChangedItems("CourseOutline", "CourseOutlineId as OutlineId", "DistrictID", "", courseId, "OutlineChangeDate", district, rebuild, "OutlineCode, CourseOutlineId", out predictDate);
        }

        /// <summary>
        /// 需要下载的试题及其关键信息：SubjectId、ChapterId 等（FullInfoFLAG 为 0，其余信息由后台下载），规则同 LoadCourseChapterIdNeedDownload
        /// </summary>
        public DataTable LoadCourseSubjectIdNeedDownload(int courseId, int courseType, bool rebuild, string district, out string predictDate)
        {
            // The key column is returned as SubjectId, with FullInfoFLAG fixed at 0, which is the
            // shape DownloadCourseSubjectSimple reads.
            return LoadChangedItems("Subject", "ID as SubjectId, " + string.Join(", ", SubjectKeyColumns) + ", 0 as FullInfoFLAG", "AreaId", 0, courseId, "SubjectChangeDate", district, rebuild, "ID", out predictDate);
        }

        // Deletes the course's local rows that are not in the list of ids from the server.
        private void ClearCourseItems(string table, string keyColumn, int courseId, List<object> keep)
        {
            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(_local.CreateParameter("@CourseId", courseId));
            string inList = InList(keyColumn, "Key", keep, _local, parameters);
            // Only the given course is touched. An empty keep list removes all of that course's
            // rows in the table.
            _local.ExecuteNonQuery("delete from " + table + " where CourseId=@CourseId and not (" + inList + ")", parameters.ToArray());
        }

        /// <summary>
        /// 删除本地该课程中不在 dt（服务器的章节 ChapterId）中的章节
        /// </summary>
        public void ClearCourseChapter(int courseId, DataTable dt)
        {
            // A null dt clears every chapter of the course.
            ClearCourseItems("Chapter", "ChapterId", courseId, ColumnValues(dt, "ChapterId"));
        }

        /// <summary>
        /// 删除本地该课程中不在 dt（服务器的考点 OutlineId）中的考点
        /// </summary>
        public void ClearCourseOutline(int courseId, DataTable dt)
        {
            ClearCourseItems("CourseOutline", "CourseOutlineId", courseId, ColumnValues(dt, "OutlineId"));
        }

        /// <summary>
        /// 删除本地该课程中不在 dt（服务器的试题 SubjectId）中的试题；其余试题的做题状态保留
        /// </summary>
        public void ClearCourseSubject(int courseId, DataTable dt)
        {
            // Subjects that stay are not touched, so their answer, collect and remember columns
            // are kept.
            ClearCourseItems("Subject", "ID", courseId, ColumnValues(dt, "SubjectId"));
        }

        /// <summary>
        /// 把章节行（课程数据包或服务器的完整行，取本地 Chapter 表也有的列）存入本地的命令加入 list；ChapterId 不大于 0 的行跳过
        /// </summary>
        public void DownloadCourseChapter(DataTable dt, ref DBCommandItemCollection list)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Rows whose id is 0, negative or unreadable as a number are skipped.
                if (TypeConvert.ToInt(row["ChapterId"]) > 0)
                {
                    AddSaveRow(list, "Chapter", new[] { "ChapterId" }, RowValues(row, LocalColumns("Chapter")));
                }
            }
        }

        /// <summary>
        /// 从服务器读取一个章节，把存入本地的命令加入 list
        /// </summary>
        public void DownloadCourseChapter(int chapterId, ref DBCommandItemCollection list)
        {
            DataTable dt = _remote.ExecuteDataTable("select * from Chapter where ChapterId=@ChapterId",
                _remote.CreateParameter("@ChapterId", chapterId));
            DownloadCourseChapter(dt, ref list);
        }

        /// <summary>
        /// 把考点行（取本地 CourseOutline 表也有的列）存入本地的命令加入 list；CourseOutlineId 不大于 0 的行跳过
        /// </summary>
        public void DownloadCourseOutline(DataTable dt, ref DBCommandItemCollection list)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (TypeConvert.ToInt(row["CourseOutlineId"]) > 0)
                {
                    AddSaveRow(list, "CourseOutline", new[] { "CourseOutlineId" }, RowValues(row, LocalColumns("CourseOutline")));
                }
            }
        }

        /// <summary>
        /// 从服务器读取一个考点，把存入本地的命令加入 list
        /// </summary>
        public void DownloadCourseOutline(int outlineId, ref DBCommandItemCollection list)
        {
            DataTable dt = _remote.ExecuteDataTable("select * from CourseOutline where CourseOutlineId=@CourseOutlineId",
                _remote.CreateParameter("@CourseOutlineId", outlineId));
            DownloadCourseOutline(dt, ref list);
        }

        /// <summary>
        /// 把试题的关键信息（LoadCourseSubjectIdNeedDownload 的结果）存入本地的命令加入 list，试题标为待下载完整信息
        /// </summary>
        public void DownloadCourseSubjectSimple(int courseId, DataTable dt, ref DBCommandItemCollection list)
        {
            foreach (DataRow row in dt.Rows)
            {
                // Only the key columns go into the save, so an existing subject keeps its info and
                // detail columns. FullInfoFLAG 0 queues it for the background download.
                Dictionary<string, object> values = RowValues(row, SubjectKeyColumns);
                values["ID"] = row["SubjectId"];
                values["FullInfoFLAG"] = 0;
                AddSaveRow(list, "Subject", SubjectKeys, values);
            }
        }

        private void AddSaveSubject(DBCommandItemCollection list, DataRow row, bool downloadDetail)
        {
            // D17 and the detail columns are saved only when the source row has them. Rows from
            // LoadSubjectIdOfUnDownloadFullInfo carry D17 and DetailComment but no title, question
            // or answer.
            Dictionary<string, object> values = RowValues(row, SubjectKeyColumns.Concat(SubjectInfoColumns).Concat(SubjectDetailColumns).Concat(new[] { "D17" }));
            values["ID"] = row["SubjectId"];
            if (downloadDetail)
            {
                // Each subject costs one server query when downloadDetail is set.
                DataTable detail = _remote.ExecuteDataTable("select " + string.Join(", ", SubjectDetailColumns) + " from Subject where ID=@SubjectId",
                    _remote.CreateParameter("@SubjectId", row["SubjectId"]));
                // If the subject is gone from the server, the detail values from the row are kept.
                if (detail.Rows.Count > 0)
                {
                    foreach (string column in SubjectDetailColumns)
                    {
                        values[column] = detail.Rows[0][column];
                    }
                }
            }
            // The subject is flagged complete even when the detail query found no row, so it is
            // not queued again.
            values["FullInfoFLAG"] = 1;
            AddSaveRow(list, "Subject", SubjectKeys, values);
        }

        /// <summary>
        /// 把一道试题的完整信息存入本地的命令加入 list（行来自 LoadSubjectIdOfUnDownloadFullInfo，已填入服务器的信息）；
        /// downloadDetail 为真时题干、选项、答案与解析从服务器读取。试题标为已下载完整信息。
        /// </summary>
        public void DownloadCourseSubject(DataRow row, ref DBCommandItemCollection list, bool downloadDetail)
        {
            AddSaveSubject(list, row, downloadDetail);
        }

        /// <summary>
        /// 把试题行（课程数据包中的完整行，主键列 SubjectId）存入本地的命令加入 list；downloadDetail 同上
        /// </summary>
        public void DownloadCourseSubject(DataTable dt, ref DBCommandItemCollection list, bool downloadDetail)
        {
            foreach (DataRow row in dt.Rows)
            {
                AddSaveSubject(list, row, downloadDetail);
            }
        }

        private void AddUpdateChangeDate(int courseId, string column, string date, DBCommandItemCollection list)
        {
            // An empty date (the server had no rows) leaves the local date as it was.
            if (date.Length > 0)
            {
                list.Add("update Course set " + column + "=@ChangeDate where CourseId=@CourseId",
                    _local.CreateParameter("@ChangeDate", Convert.ToDateTime(date)),
                    _local.CreateParameter("@CourseId", courseId));
            }
        }

        /// <summary>
        /// 把本地课程的章节更新时间改为 date 的命令加入 list（date 为空时不改）
        /// </summary>
        public void UpdateCourseChapterChangeDate(int courseId, string date, ref DBCommandItemCollection list)
        {
            AddUpdateChangeDate(courseId, "ChapterChangeDate", date, list);
        }

        /// <summary>
        /// 把本地课程的考点更新时间改为 date 的命令加入 list（date 为空时不改）
        /// </summary>
        public void UpdateCourseOutlineChangeDate(int courseId, string date, ref DBCommandItemCollection list)
        {
            AddUpdateChangeDate(courseId, "OutlineChangeDate", date, list);
        }

        /// <summary>
        /// 把本地课程的试题更新时间改为 date 的命令加入 list（date 为空时不改）
        /// </summary>
        public void UpdateCourseSubjectChangeDate(int courseId, string date, ref DBCommandItemCollection list)
        {
            AddUpdateChangeDate(courseId, "SubjectChangeDate", date, list);
        }

        /// <summary>
        /// 按课程数据包中的 courseitem 表（ChapterChangeDate、OutlineChangeDate、SubjectChangeDate 列）更新本地课程的更新时间
        /// </summary>
        public void UpdateCourseItemChangeDate(int courseId, DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }
            // Only the change-date columns the package row has are updated, with their values as
            // given.
            Dictionary<string, object> values = RowValues(dt.Rows[0], new[] { "ChapterChangeDate", "OutlineChangeDate", "SubjectChangeDate" });
            if (values.Count == 0)
            {
                return;
            }
            List<DbParameter> parameters = LocalParameters(values).ToList();
            parameters.Add(_local.CreateParameter("@CourseId", courseId));
            _local.ExecuteNonQuery("update Course set " + string.Join(", ", values.Keys.Select(c => c + "=@" + c)) + " where CourseId=@CourseId", parameters.ToArray());
        }

        /// <summary>
        /// 标记课程为“我的练习”
        /// </summary>
        public void SetIsMyPractice(int courseId, bool isMyPractice)
        {
            _local.ExecuteNonQuery("update Course set IsMyPractice=@IsMyPractice where CourseId=@CourseId",
                _local.CreateParameter("@IsMyPractice", isMyPractice),
                _local.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 标记课程的试题需要校正（错题等列表按新试题重建）
        /// </summary>
        public void SetCourseSubjectCorrect(int courseId, int courseType, bool needCorrect)
        {
            _local.ExecuteNonQuery("update Course set NeedCorrect=@NeedCorrect where CourseId=@CourseId",
                _local.CreateParameter("@NeedCorrect", needCorrect),
                _local.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 本地课程的试题数与服务器不一致时返回 true
        /// </summary>
        public bool CourseHasOldData(int courseId, int courseType, bool compareWithServer)
        {
            // Only counts are compared, so a course with the same number of different subjects is
            // not reported.
            int local = TypeConvert.ToInt(_local.ExecuteScalar("select count(*) from Subject where CourseId=@CourseId",
                _local.CreateParameter("@CourseId", courseId)));
            int server = TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from Subject where CourseId=@CourseId",
                _remote.CreateParameter("@CourseId", courseId)));
            return local != server;
        }

        /// <summary>
        /// 本地是否有尚未下载完整信息的试题
        /// </summary>
        public bool HasHadNoFullInfoSubject(int courseId)
        {
            return TypeConvert.ToInt(_local.ExecuteScalar("select count(*) from Subject where CourseId=@CourseId and FullInfoFLAG=0",
                _local.CreateParameter("@CourseId", courseId))) > 0;
        }

        /// <summary>
        /// 本地尚未下载完整信息的试题：SubjectId、FullInfoFLAG（0）、D1…D17 等信息列与 DetailComment
        /// </summary>
        public DataTable LoadSubjectIdOfUnDownloadFullInfo(int courseId)
        {
            // Rows come back in ID order. They carry the info columns already saved locally, which
            // AddSaveSubject writes back together with the flag.
            return _local.ExecuteDataTable("select ID as SubjectId, FullInfoFLAG, " + string.Join(", ", SubjectInfoColumns) + ", D17, DetailComment from Subject where CourseId=@CourseId and FullInfoFLAG=0 order by ID",
                _local.CreateParameter("@CourseId", courseId));
        }

        /// <summary>
        /// 从服务器读取一批试题的其余信息：SubjectId 与 SubjectCode…D16 等列；ids 为空时返回空表
        /// </summary>
        public DataTable DownloadCourseSubjectFromServer(int courseId, List<int> subjectIds)
        {
            // The empty result has no columns. Callers must check Rows.Count before reading any
            // column.
            if (subjectIds.Count == 0)
            {
                return new DataTable();
            }
            List<DbParameter> parameters = new List<DbParameter>();
            parameters.Add(_remote.CreateParameter("@CourseId", courseId));
            // One parameter per id (@Id0, @Id1, ...), kept apart from @CourseId.
            string inList = InList("ID", "Id", subjectIds.Cast<object>().ToList(), _remote, parameters);
            return _remote.ExecuteDataTable("select ID as SubjectId, " + string.Join(", ", SubjectInfoColumns) + " from Subject where CourseId=@CourseId and " + inList, parameters.ToArray());
        }

        /// <summary>
        /// 课程数据包的文件名（不含 .zip）：服务器 CoursePackage 中与课程、类别和地区对应的包；没有时为空串
        /// </summary>
        public string GetCourseUpdateName(int courseId, int courseType, string district)
        {
            return TypeConvert.ToString(_remote.ExecuteScalar("select FileName from CoursePackage where CourseId=@CourseId and CourseType=@CourseType and District=@District",
                _remote.CreateParameter("@CourseId", courseId),
                _remote.CreateParameter("@CourseType", courseType),
                _remote.CreateParameter("@District", district ?? string.Empty)));
        }

        /// <summary>
        /// 开始安装课程数据包：数据包取代课程原有的章节、考点和试题（与重建下载一样清除，用户的记录保留），本地 DownloadLog 记一条进行中的记录
        /// </summary>
        public void StartDownloadSubjectFull(int courseId)
        {
            // Null tables clear all chapters, outlines and subjects of the course. UserLog, notes
            // and papers are not touched.
            ClearCourseChapter(courseId, null);
            ClearCourseOutline(courseId, null);
            ClearCourseSubject(courseId, null);
            // DownloadSate '1' marks an install in progress. EndDownloadSubjectFull changes it to
            // '2'.
            _local.ExecuteNonQuery("insert into DownloadLog (CourseId, DownloadSate, StartTime) values (@CourseId, '1', @StartTime)",
                _local.CreateParameter("@CourseId", courseId),
                _local.CreateParameter("@StartTime", DateTime.Now));
        }

        /// <summary>
        /// 课程数据包安装完毕（DownloadLog 中进行中的记录标为完成）
        /// </summary>
        public void EndDownloadSubjectFull(int courseId)
        {
            // Every row still at '1' for the course is closed, including ones left by an earlier
            // unfinished install.
            _local.ExecuteNonQuery("update DownloadLog set DownloadSate='2', EndTime=@EndTime where CourseId=@CourseId and DownloadSate='1'",
                _local.CreateParameter("@EndTime", DateTime.Now),
                _local.CreateParameter("@CourseId", courseId));
        }

        #endregion

        #region 上传与下载用户数据

        /// <summary>
        /// The server stamps UploadTime with its own clock. LogTime is the local time of the
        /// answer.
        /// </summary>
        private void InsertSubjectHistory(int customerId, DataRow log)
        {
            _remote.ExecuteNonQuery("insert into UserSubjectHistory (CustomerId, MachineId, CourseId, ChapterId, SubjectId, Kind, MyAnswer, IsCorrect, Score, LogTime, UploadTime)"
                + " values (@CustomerId, @MachineId, @CourseId, @ChapterId, @SubjectId, @Kind, @MyAnswer, @IsCorrect, @Score, @LogTime, Now())",
                _remote.CreateParameter("@CustomerId", customerId),
                _remote.CreateParameter("@MachineId", _machineId),
                _remote.CreateParameter("@CourseId", log["CourseId"]),
                _remote.CreateParameter("@ChapterId", log["ChapterId"]),
                _remote.CreateParameter("@SubjectId", log["SubjectId"]),
                _remote.CreateParameter("@Kind", log["kind"]),
                _remote.CreateParameter("@MyAnswer", log["MyAnswer"]),
                _remote.CreateParameter("@IsCorrect", log["IsCorrect"]),
                _remote.CreateParameter("@Score", log["Score"]),
                _remote.CreateParameter("@LogTime", log["LogTime"]));
        }

        /// <summary>
        /// The local column is "kind"; the server column is Kind.
        /// </summary>
        private const string LocalLogColumns = "LogId, CourseId, ChapterId, SubjectId, kind, MyAnswer, IsCorrect, Score, LogTime";

        /// <summary>
        /// 把本地尚未上传的做题记录、笔记和纠错传到服务器（记在当前登录会员名下，未登录时会员编号为 0），并在本地标为已上传
        /// </summary>
        public void UploadMyData()
        {
            // When nobody is logged in, this id is 0 and the rows are filed under member 0.
            int customerId = LoginInformation.LoginUserId;
            DataTable logs = _local.ExecuteDataTable("select " + LocalLogColumns + " from UserLog where Uploaded=0 order by LogId");
            DataTable notes = _local.ExecuteDataTable("select id, SubjectId, cnotetext, dchangedate from UserNote where Uploaded=0 order by id");
            DataTable reports = _local.ExecuteDataTable("select Id, SubjectId, ErrKind, ErrText, ReportTime from SubjectErrorReport where Uploaded=0 order by Id");
            // With nothing to send, no server transaction is opened.
            if (logs.Rows.Count + notes.Rows.Count + reports.Rows.Count == 0)
            {
                return;
            }
            // All server inserts share one transaction. Local rows are marked only after it
            // commits, so a failed upload leaves them at Uploaded=0 to be sent again.
            RunRemoteTransaction(() =>
            {
                foreach (DataRow log in logs.Rows)
                {
                    InsertSubjectHistory(customerId, log);
                }
                foreach (DataRow note in notes.Rows)
                {
                    // A note edited after its upload replaces the server copy and waits for review again.
                    _remote.ExecuteNonQuery("insert into UserNote (CustomerId, MachineId, LocalId, SubjectId, cnotetext, dchangedate, AuditStatus) values (@CustomerId, @MachineId, @LocalId, @SubjectId, @cnotetext, @dchangedate, 0)"
                        + " on duplicate key update CustomerId=@CustomerId, SubjectId=@SubjectId, cnotetext=@cnotetext, dchangedate=@dchangedate, AuditStatus=0",
                        _remote.CreateParameter("@CustomerId", customerId),
                        _remote.CreateParameter("@MachineId", _machineId),
                        _remote.CreateParameter("@LocalId", note["id"]),
                        _remote.CreateParameter("@SubjectId", note["SubjectId"]),
                        _remote.CreateParameter("@cnotetext", note["cnotetext"]),
                        _remote.CreateParameter("@dchangedate", note["dchangedate"]));
                }
                foreach (DataRow report in reports.Rows)
                {
                    _remote.ExecuteNonQuery("insert into SubjectErrorReport (CustomerId, MachineId, SubjectId, ErrKind, ErrText, ReportTime, AuditStatus) values (@CustomerId, @MachineId, @SubjectId, @ErrKind, @ErrText, @ReportTime, 0)",
                        _remote.CreateParameter("@CustomerId", customerId),
                        _remote.CreateParameter("@MachineId", _machineId),
                        _remote.CreateParameter("@SubjectId", report["SubjectId"]),
                        _remote.CreateParameter("@ErrKind", report["ErrKind"]),
                        _remote.CreateParameter("@ErrText", report["ErrText"]),
                        _remote.CreateParameter("@ReportTime", report["ReportTime"]));
                }
            });
            // Marking uses the ids read above, so rows added during the upload stay unmarked for
            // the next run. If this local step fails, those rows are sent again next time.
            DBCommandItemCollection list = new DBCommandItemCollection();
            foreach (DataRow log in logs.Rows)
            {
                list.Add("update UserLog set Uploaded=1 where LogId=@LogId", _local.CreateParameter("@LogId", log["LogId"]));
            }
            foreach (DataRow note in notes.Rows)
            {
                list.Add("update UserNote set Uploaded=1 where id=@id", _local.CreateParameter("@id", note["id"]));
            }
            foreach (DataRow report in reports.Rows)
            {
                list.Add("update SubjectErrorReport set Uploaded=1 where Id=@Id", _local.CreateParameter("@Id", report["Id"]));
            }
            list.ExecuteSQLiteTrans();
        }

        /// <summary>
        /// 把课程的做题记录（尚未上传的；clearServer 时为全部）和试题状态（答案、收藏、记住、错题）传到会员名下，
        /// 并在本地标为已上传；clearServer 为真时先清除服务器上该会员该课程的记录。记下上传时间。
        /// </summary>
        public void UploadSubjectHistory(int customerId, int courseId, bool clearServer, object machineId)
        {
            // With clearServer the server copies are deleted below, so every log of the course is
            // sent, not only the unsent ones.
            DataTable logs = _local.ExecuteDataTable("select " + LocalLogColumns + " from UserLog where CourseId=@CourseId" + (clearServer ? "" : " and Uploaded=0") + " order by LogId",
                _local.CreateParameter("@CourseId", courseId));
            // The left join gives null error columns for subjects that are not in the error list.
            // Only subjects with some state or error entry are sent.
            DataTable states = _local.ExecuteDataTable("select s.ID as SubjectId, s.MyAnswer, s.IsCorrect, s.IsCollect, s.CollectDate, s.IsRemember, s.RememberDate, e.AddTime as ErrAddTime, e.ErrCount, e.ErrStatus"
                + " from Subject s left join tb_SubjectError e on e.SubjectID=s.ID and e.CourseID=s.CourseId"
                + " where s.CourseId=@CourseId and (s.MyAnswer is not null or s.IsCorrect is not null or s.IsCollect=1 or s.IsRemember=1 or e.SubjectID is not null)",
                _local.CreateParameter("@CourseId", courseId));
            RunRemoteTransaction(() =>
            {
                if (clearServer)
                {
                    // The deletes run in the same server transaction, so a failure later restores
                    // the old server rows.
                    _remote.ExecuteNonQuery("delete from UserSubjectHistory where CustomerId=@CustomerId and CourseId=@CourseId",
                        _remote.CreateParameter("@CustomerId", customerId),
                        _remote.CreateParameter("@CourseId", courseId));
                    _remote.ExecuteNonQuery("delete from UserSubjectState where CustomerId=@CustomerId and CourseId=@CourseId",
                        _remote.CreateParameter("@CustomerId", customerId),
                        _remote.CreateParameter("@CourseId", courseId));
                }
                foreach (DataRow log in logs.Rows)
                {
                    InsertSubjectHistory(customerId, log);
                }
                foreach (DataRow state in states.Rows)
                {
                    // "replace into" overwrites the state row that has the same unique key, so
                    // each subject keeps one server state.
                    _remote.ExecuteNonQuery("replace into UserSubjectState (CustomerId, CourseId, SubjectId, MyAnswer, IsCorrect, IsCollect, CollectDate, IsRemember, RememberDate, ErrAddTime, ErrCount, ErrStatus, UploadTime)"
                        + " values (@CustomerId, @CourseId, @SubjectId, @MyAnswer, @IsCorrect, @IsCollect, @CollectDate, @IsRemember, @RememberDate, @ErrAddTime, @ErrCount, @ErrStatus, Now())",
                        _remote.CreateParameter("@CustomerId", customerId),
                        _remote.CreateParameter("@CourseId", courseId),
                        _remote.CreateParameter("@SubjectId", state["SubjectId"]),
                        _remote.CreateParameter("@MyAnswer", state["MyAnswer"]),
                        _remote.CreateParameter("@IsCorrect", state["IsCorrect"]),
                        _remote.CreateParameter("@IsCollect", state["IsCollect"]),
                        _remote.CreateParameter("@CollectDate", state["CollectDate"]),
                        _remote.CreateParameter("@IsRemember", state["IsRemember"]),
                        _remote.CreateParameter("@RememberDate", state["RememberDate"]),
                        _remote.CreateParameter("@ErrAddTime", state["ErrAddTime"]),
                        _remote.CreateParameter("@ErrCount", state["ErrCount"]),
                        _remote.CreateParameter("@ErrStatus", state["ErrStatus"]));
                }
            });
            // Every log of the course is marked, including ones added after the select above.
            _local.ExecuteNonQuery("update UserLog set Uploaded=1 where CourseId=@CourseId",
                _local.CreateParameter("@CourseId", courseId));
            // The key is per course, e.g. DataClientLastUploadTime + "12" for course 12.
            new CusSettingHelper().SetValue(SettingKeys.DataClientLastUploadTime + courseId.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        // The time range of a download; empty or unreadable bounds mean no bound.
        private static void GetRange(string beginTime, string endTime, out DateTime begin, out DateTime end)
        {
            // An unreadable or empty bound means no bound on that side.
            if (!DateTime.TryParse(beginTime, out begin))
            {
                begin = new DateTime(1900, 1, 1);
            }
            if (!DateTime.TryParse(endTime, out end))
            {
                end = new DateTime(9999, 12, 31);
            }
        }

        /// <summary>
        /// 用服务器上会员的做题记录（记录时间在 beginTime 与 endTime 之间，空串表示不限）和试题状态替换本地的：
        /// 先删除本地该时间段的做题记录与全部试题状态、错题，再写入服务器的（标为已上传）。记下下载时间。
        /// </summary>
        public void DownloadSubjectHistory(int customerId, string beginTime, string endTime)
        {
            DateTime begin, end;
            GetRange(beginTime, endTime, out begin, out end);
            DataTable logs = _remote.ExecuteDataTable("select CourseId, ChapterId, SubjectId, Kind, MyAnswer, IsCorrect, Score, LogTime from UserSubjectHistory where CustomerId=@CustomerId and LogTime>=@Begin and LogTime<=@End order by LogTime, Id",
                _remote.CreateParameter("@CustomerId", customerId),
                _remote.CreateParameter("@Begin", begin),
                _remote.CreateParameter("@End", end));
            DataTable states = _remote.ExecuteDataTable("select CourseId, SubjectId, MyAnswer, IsCorrect, IsCollect, CollectDate, IsRemember, RememberDate, ErrAddTime, ErrCount, ErrStatus from UserSubjectState where CustomerId=@CustomerId",
                _remote.CreateParameter("@CustomerId", customerId));

            DBCommandItemCollection list = new DBCommandItemCollection();
            // Only when both bounds are empty are all logs deleted. With one bound empty, the
            // range uses the default for that side.
            if (beginTime.Length == 0 && endTime.Length == 0)
            {
                list.Add("delete from UserLog");
            }
            else
            {
                list.Add("delete from UserLog where LogTime>=@Begin and LogTime<=@End",
                    _local.CreateParameter("@Begin", begin),
                    _local.CreateParameter("@End", end));
            }
            // States and error entries are reset for every course. The server state rows below
            // cover all of the member's courses.
            list.Add("update Subject set MyAnswer=null, IsCorrect=null, IsCollect=0, CollectDate=null, IsRemember=0, RememberDate=null where MyAnswer is not null or IsCorrect is not null or IsCollect=1 or IsRemember=1");
            list.Add("delete from tb_SubjectError");
            foreach (DataRow log in logs.Rows)
            {
                // Downloaded logs are stored as already uploaded so UploadMyData does not send
                // them back.
                list.Add("insert into UserLog (CourseId, ChapterId, SubjectId, kind, MyAnswer, IsCorrect, Score, LogTime, Uploaded) values (@CourseId, @ChapterId, @SubjectId, @kind, @MyAnswer, @IsCorrect, @Score, @LogTime, 1)",
                    _local.CreateParameter("@CourseId", log["CourseId"]),
                    _local.CreateParameter("@ChapterId", log["ChapterId"]),
                    _local.CreateParameter("@SubjectId", log["SubjectId"]),
                    _local.CreateParameter("@kind", log["Kind"]),
                    _local.CreateParameter("@MyAnswer", log["MyAnswer"]),
                    _local.CreateParameter("@IsCorrect", log["IsCorrect"]),
                    _local.CreateParameter("@Score", log["Score"]),
                    _local.CreateParameter("@LogTime", log["LogTime"]));
            }
            foreach (DataRow state in states.Rows)
            {
                // A subject missing locally makes this update touch 0 rows, and its state is not
                // kept.
                list.Add("update Subject set MyAnswer=@MyAnswer, IsCorrect=@IsCorrect, IsCollect=@IsCollect, CollectDate=@CollectDate, IsRemember=@IsRemember, RememberDate=@RememberDate where ID=@ID",
                    _local.CreateParameter("@MyAnswer", state["MyAnswer"]),
                    _local.CreateParameter("@IsCorrect", state["IsCorrect"]),
                    _local.CreateParameter("@IsCollect", state["IsCollect"]),
                    _local.CreateParameter("@CollectDate", state["CollectDate"]),
                    _local.CreateParameter("@IsRemember", state["IsRemember"]),
                    _local.CreateParameter("@RememberDate", state["RememberDate"]),
                    _local.CreateParameter("@ID", state["SubjectId"]));
                // A null ErrAddTime means the subject was not in the error list when it was
                // uploaded.
                if (state["ErrAddTime"] != DBNull.Value)
                {
                    list.Add("insert into tb_SubjectError (SubjectID, CourseID, AddTime, ErrCount, ErrStatus) values (@SubjectID, @CourseID, @AddTime, @ErrCount, @ErrStatus)",
                        _local.CreateParameter("@SubjectID", state["SubjectId"]),
                        _local.CreateParameter("@CourseID", state["CourseId"]),
                        _local.CreateParameter("@AddTime", state["ErrAddTime"]),
                        _local.CreateParameter("@ErrCount", state["ErrCount"]),
                        _local.CreateParameter("@ErrStatus", state["ErrStatus"]));
                }
            }
            // Deletes and inserts commit together, so a failure leaves the local data as it was.
            list.ExecuteSQLiteTrans();
            // The time is recorded only after the local commit succeeded.
            new CusSettingHelper().SetValue(SettingKeys.DataClientLastDownloadTime, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// The same column names are used in the local Paper table and the server UserPaperHistory
        /// table.
        /// </summary>
        private static readonly string[] PaperColumns = { "CourseId", "ChapterId", "PaperName", "TotalScore", "ExamMinutes", "UsedSeconds", "UserScore", "IsDone", "TypeFlag", "OriginalId", "RandomSort", "CreateTime" };

        private static readonly string[] PaperSubjectColumns = { "SubjectId", "SubjectTypeId", "Score", "SortNo", "UserAnswer", "IsFinish", "IsCorrect", "GotScore" };

        /// <summary>
        /// 把课程的模拟试卷及其试题传到会员名下，替换服务器上本机该课程的试卷；clearServer 为真时替换该会员该课程的全部试卷
        /// </summary>
        public void UploadSimulationPaper(int customerId, int courseId, bool clearServer, object machineId)
        {
            DataTable papers = _local.ExecuteDataTable("select PaperId, " + string.Join(", ", PaperColumns) + " from Paper where CourseId=@CourseId order by PaperId",
                _local.CreateParameter("@CourseId", courseId));
            DataTable subjects = _local.ExecuteDataTable("select PaperId, " + string.Join(", ", PaperSubjectColumns) + " from PaperSubject where PaperId in (select PaperId from Paper where CourseId=@CourseId)",
                _local.CreateParameter("@CourseId", courseId));
            // Without clearServer only this machine's papers for the course are replaced. With it,
            // papers uploaded from other machines go too. @MachineId is always passed, even when
            // the scope does not use it.
            string scope = "CustomerId=@CustomerId and CourseId=@CourseId" + (clearServer ? "" : " and MachineId=@MachineId");
            RunRemoteTransaction(() =>
            {
                // Paper subjects are deleted before their papers, while the subquery can still
                // find them.
                _remote.ExecuteNonQuery("delete from UserPaperSubject where PaperHistoryId in (select Id from UserPaperHistory where " + scope + ")",
                    _remote.CreateParameter("@CustomerId", customerId),
                    _remote.CreateParameter("@CourseId", courseId),
                    _remote.CreateParameter("@MachineId", _machineId));
                _remote.ExecuteNonQuery("delete from UserPaperHistory where " + scope,
                    _remote.CreateParameter("@CustomerId", customerId),
                    _remote.CreateParameter("@CourseId", courseId),
                    _remote.CreateParameter("@MachineId", _machineId));
                foreach (DataRow paper in papers.Rows)
                {
                    List<DbParameter> parameters = PaperColumns.Select(c => _remote.CreateParameter("@" + c, paper[c])).ToList();
                    parameters.Add(_remote.CreateParameter("@CustomerId", customerId));
                    parameters.Add(_remote.CreateParameter("@MachineId", _machineId));
                    parameters.Add(_remote.CreateParameter("@LocalPaperId", paper["PaperId"]));
                    _remote.ExecuteNonQuery("insert into UserPaperHistory (CustomerId, MachineId, LocalPaperId, " + string.Join(", ", PaperColumns) + ", UploadTime)"
                        + " values (@CustomerId, @MachineId, @LocalPaperId, " + string.Join(", ", PaperColumns.Select(c => "@" + c)) + ", Now())", parameters.ToArray());
                    // The generated id is read on the same connection right after the insert,
                    // inside the transaction. Another insert in between would change it.
                    object historyId = _remote.ExecuteScalar("select LAST_INSERT_ID()");
                    // The filter is built from an int, so the Select expression is always a plain
                    // number comparison.
                    foreach (DataRow subject in subjects.Select("PaperId=" + TypeConvert.ToInt(paper["PaperId"]).ToString()))
                    {
                        List<DbParameter> subjectParameters = PaperSubjectColumns.Select(c => _remote.CreateParameter("@" + c, subject[c])).ToList();
                        subjectParameters.Add(_remote.CreateParameter("@PaperHistoryId", historyId));
                        _remote.ExecuteNonQuery("insert into UserPaperSubject (PaperHistoryId, " + string.Join(", ", PaperSubjectColumns) + ")"
                            + " values (@PaperHistoryId, " + string.Join(", ", PaperSubjectColumns.Select(c => "@" + c)) + ")", subjectParameters.ToArray());
                    }
                }
            });
        }

        /// <summary>
        /// 用服务器上会员的模拟试卷（创建时间在 beginTime 与 endTime 之间，两者都为空串时为全部）替换本地该时间段的试卷（全部时替换本地全部试卷）；
        /// 试卷保留上传时的编号，编号重复的只取第一份
        /// </summary>
        public void DownloadSimulationPaperHistory(int customerId, string beginTime, string endTime)
        {
            DateTime begin, end;
            GetRange(beginTime, endTime, out begin, out end);
            DataTable papers = _remote.ExecuteDataTable("select Id, LocalPaperId, " + string.Join(", ", PaperColumns) + " from UserPaperHistory where CustomerId=@CustomerId and CreateTime>=@Begin and CreateTime<=@End order by Id",
                _remote.CreateParameter("@CustomerId", customerId),
                _remote.CreateParameter("@Begin", begin),
                _remote.CreateParameter("@End", end));
            DataTable subjects = _remote.ExecuteDataTable("select s.PaperHistoryId, " + string.Join(", ", PaperSubjectColumns.Select(c => "s." + c)) + " from UserPaperSubject s inner join UserPaperHistory p on p.Id=s.PaperHistoryId"
                + " where p.CustomerId=@CustomerId and p.CreateTime>=@Begin and p.CreateTime<=@End",
                _remote.CreateParameter("@CustomerId", customerId),
                _remote.CreateParameter("@Begin", begin),
                _remote.CreateParameter("@End", end));

            DBCommandItemCollection list = new DBCommandItemCollection();
            if (beginTime.Length == 0 && endTime.Length == 0)
            {
                list.Add("delete from PaperSubject");
                list.Add("delete from Paper");
            }
            else
            {
                list.Add("delete from PaperSubject where PaperId in (select PaperId from Paper where CreateTime>=@Begin and CreateTime<=@End)",
                    _local.CreateParameter("@Begin", begin),
                    _local.CreateParameter("@End", end));
                list.Add("delete from Paper where CreateTime>=@Begin and CreateTime<=@End",
                    _local.CreateParameter("@Begin", begin),
                    _local.CreateParameter("@End", end));
            }
            // Papers uploaded from different machines can share a LocalPaperId. The first one in
            // Id order wins, and later ones are skipped along with their subjects.
            HashSet<int> paperIds = new HashSet<int>();
            foreach (DataRow paper in papers.Rows)
            {
                int paperId = TypeConvert.ToInt(paper["LocalPaperId"]);
                if (!paperIds.Add(paperId))
                {
                    continue;
                }
                Dictionary<string, object> values = RowValues(paper, PaperColumns);
                values["PaperId"] = paperId;
                // A local paper outside the deleted range with the same PaperId is kept as it is.
                // The downloaded subjects are then merged into it by (PaperId, SubjectId).
                list.Add("insert into Paper (PaperId, " + string.Join(", ", PaperColumns) + ") select @PaperId, " + string.Join(", ", PaperColumns.Select(c => "@" + c))
                    + " where not exists (select 1 from Paper where PaperId=@PaperId)", LocalParameters(values));
                foreach (DataRow subject in subjects.Select("PaperHistoryId=" + TypeConvert.ToInt(paper["Id"]).ToString()))
                {
                    Dictionary<string, object> subjectValues = RowValues(subject, PaperSubjectColumns);
                    subjectValues["PaperId"] = paperId;
                    AddSaveRow(list, "PaperSubject", new[] { "PaperId", "SubjectId" }, subjectValues);
                }
            }
            list.ExecuteSQLiteTrans();
        }

        /// <summary>
        /// 用服务器上当前登录会员的笔记替换本地已上传的笔记（尚未上传的保留）
        /// </summary>
        public void DownloadWriteNoteHistory()
        {
            DataTable notes = _remote.ExecuteDataTable("select SubjectId, cnotetext, dchangedate, AuditStatus from UserNote where CustomerId=@CustomerId order by id",
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId));
            DBCommandItemCollection list = new DBCommandItemCollection();
            // Only uploaded notes are replaced. Notes not yet uploaded stay and are sent by
            // UploadMyData later.
            list.Add("delete from UserNote where Uploaded=1");
            foreach (DataRow note in notes.Rows)
            {
                // Local ids are assigned anew. Downloaded notes are stored as uploaded with the
                // server's review status.
                list.Add("insert into UserNote (SubjectId, cnotetext, dchangedate, Uploaded, AuditStatus) values (@SubjectId, @cnotetext, @dchangedate, 1, @AuditStatus)",
                    _local.CreateParameter("@SubjectId", note["SubjectId"]),
                    _local.CreateParameter("@cnotetext", note["cnotetext"]),
                    _local.CreateParameter("@dchangedate", note["dchangedate"]),
                    _local.CreateParameter("@AuditStatus", note["AuditStatus"]));
            }
            list.ExecuteSQLiteTrans();
        }

        #endregion
    }
}
