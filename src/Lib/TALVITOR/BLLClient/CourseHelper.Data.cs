using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using TALVITOR.Entity;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据（本地数据库）：事务、SQL 片段与各部分共用的查询帮助
    /// </summary>
    public partial class CourseHelper
    {
        #region 事务与连接

        /// <summary>
        /// 开始事务；之后的读写都在同一连接、同一事务中，直到提交或回滚
        /// </summary>
        public void BeginTransaction()
        {
            // Checked before the transaction starts: only a connection that was closed here is
            // closed again when the transaction ends. A connection that was already open stays
            // open for whoever opened it.
            _transactionOpenedConnection = _connection.Connection.State != ConnectionState.Open;
            _connection.BeginTransaction();
        }

        /// <summary>
        /// 提交事务；连接由 BeginTransaction 打开时随之关闭
        /// </summary>
        public void CommitTransaction()
        {
            _connection.CommitTransaction();
            EndTransaction();
        }

        /// <summary>
        /// 回滚事务；连接由 BeginTransaction 打开时随之关闭
        /// </summary>
        public void RollbackTransaction()
        {
            _connection.RollbackTransaction();
            EndTransaction();
        }

        private bool _transactionOpenedConnection;

        private void EndTransaction()
        {
            if (_transactionOpenedConnection)
            {
                // The flag is cleared before Close, so a failing Close cannot make the next
                // transaction close the connection again.
                _transactionOpenedConnection = false;
                _connection.Close();
            }
        }

        /// <summary>
        /// 数据访问对象（本对象），OpenConnection/CloseConnection 让多次读取共用一个打开的连接
        /// </summary>
        public CourseHelper DbHelper
        {
            get { return this; }
        }

        /// <summary>
        /// 打开连接；返回 true 表示由本次调用打开，调用者用完后 CloseConnection
        /// </summary>
        public bool OpenConnection()
        {
            return _connection.Open();
        }

        public void CloseConnection()
        {
            _connection.Close();
        }

        /// <summary>
        /// 数据库中某一对象（stateObject）的某部分数据（stock）是否已处于检查过的正常状态（设置 对象.部分 为真），为真时无需修复
        /// </summary>
        public bool CheckDBState(string stateObject, string stock)
        {
            // The setting key is the object and the part joined by a dot.
            return TypeConvert.ToBool(new CusSettingHelper(_connection).GetValue(stateObject + "." + stock));
        }

        /// <summary>
        /// 执行调用者给出的 SQL 命令
        /// </summary>
        public void ExecQuery(string sql)
        {
            _connection.ExecuteNonQuery(sql);
        }

        #endregion

        #region SQL 片段

        /// <summary>
        /// 文本的 SQL 字面量（单引号加倍）
        /// </summary>
        public string ToSqlValue(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// 布尔值在本地数据库 SQL 中的写法
        /// </summary>
        public string GetBooleanValueInSql(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// 当前时间（本地数据库在本机，按保存时间的精度）；asSqlValue 为 true 时给出 SQL 字面量，否则给出文本
        /// </summary>
        public string GetServerTime(bool asSqlValue)
        {
            // Seven fractional digits.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff");
            return asSqlValue ? ToSqlValue(now) : now;
        }

        /// <summary>
        /// 做题记录（UserLog）的学习范围条件：当天的记录；withAnd 为 true 时以 " and " 开头
        /// </summary>
        public string GetStudyRangeWhere(bool withAnd)
        {
            // LogTime compared with today at 00:00:00, so only today's logs fall in range.
            return (withAnd ? " and " : string.Empty) + "LogTime>=" + ToSqlValue(DateTime.Today.ToString(DateTimeFormat));
        }

        /// <summary>
        /// 打印课程试题时的筛选条件
        /// </summary>
        public string StringFormatSqlWhere(int courseId)
        {
            return "CourseId=" + courseId.ToString();
        }

        #endregion

        #region 共用帮助

        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        // 调用者给出的条件接在 where 之后：空条件不加，以 and 开头的原样接上，其余以 " and " 接上
        private static string AppendCondition(string condition)
        {
            string text = (condition ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                return string.Empty;
            }
            // A condition starting with order by is joined with a space only, so it follows the
            // fixed where clause directly.
            if (text.StartsWith("and ", StringComparison.OrdinalIgnoreCase) || text.StartsWith("order by", StringComparison.OrdinalIgnoreCase))
            {
                return " " + text;
            }
            return " and " + text;
        }

        private static bool HasOrderBy(string condition)
        {
            return (condition ?? string.Empty).IndexOf("order by", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        // 按调用者的 DataTable 筛选表达式取行（开头的 and 去掉），结果是同结构的新表
        private static DataTable ApplyFilter(DataTable table, string filter)
        {
            string text = (filter ?? string.Empty).Trim();
            if (text.StartsWith("and ", StringComparison.OrdinalIgnoreCase))
            {
                // Removes the four characters of "and ".
                text = text.Substring(4).Trim();
            }
            if (text.Length == 0)
            {
                // With no filter the same table instance is returned; otherwise it is a new copy.
                // Changes to the result then reach the caller's table only in the first case.
                return table;
            }
            DataTable result = table.Clone();
            foreach (DataRow row in table.Select(text))
            {
                result.ImportRow(row);
            }
            return result;
        }

        // 查询结果第一列为编号、第二列为数目，得到 编号 -> 数目
        private Dictionary<int, int> QueryCounts(string sql, params DbParameter[] parameters)
        {
            Dictionary<int, int> counts = new Dictionary<int, int>();
            foreach (DataRow dr in _connection.ExecuteDataTable(sql, parameters).Rows)
            {
                // If an id appears in more than one row, the last row's count wins.
                counts[TypeConvert.ToInt(dr[0])] = TypeConvert.ToInt(dr[1]);
            }
            return counts;
        }

        /// <summary>
        /// 试题的分值：试题自身分值，为 0 时取课程（再取 CourseId 0）的题型默认分值，都没有时为 1
        /// </summary>
        private decimal GetSubjectPoint(int courseId, int typeId, decimal score)
        {
            if (score != 0)
            {
                return score;
            }
            // CourseId desc puts the course's own row before the CourseId 0 row, and ExecuteScalar
            // takes the first one.
            object value = _connection.ExecuteScalar("select DefaultScore from CourseSubjectType where SubjectTypeId=@SubjectTypeId and CourseId in (@CourseId, 0) order by CourseId desc",
                _connection.CreateParameter("@SubjectTypeId", typeId),
                _connection.CreateParameter("@CourseId", courseId));
            return TypeConvert.ToDecimal(value, 1m);
        }

        /// <summary>
        /// 评分：my 转大写、标准答案只去空格；空答案为错，得 0 分；与标准答案相同为对，得满分；
        /// 多选题所选各项都在标准答案中时按 每项分值×所选长度 得部分分（超过满分时为 满分−每项分值×少选长度，不小于 0），仍算错；
        /// 填空题标准答案按逗号分成几部分，每部分都出现在答案中为对
        /// </summary>
        internal static bool MarkAnswer(int typeId, string myAnswer, string correctAnswer, decimal point, decimal deductPoints, out decimal score)
        {
            string ok = (correctAnswer ?? string.Empty).Trim();
            string my = (myAnswer ?? string.Empty).ToUpper();
            bool result = false;
            score = 0;
            if (my.Length == 0)
            {
                return false;
            }
            // An empty answer is ruled out first, so an empty standard answer never counts as a
            // match. Only my is upper-cased and ok is only trimmed, and every comparison below is
            // ordinal.
            if (string.Equals(my, ok))
            {
                result = true;
            }
            else if (typeId == (int)SubjectType.SubjectTypeMultiGuess)
            {
                // Partial credit needs every character of the answer, repeats included, to occur
                // in the standard answer. Each character counts toward my.Length.
                bool allPicked = true;
                foreach (char c in my)
                {
                    if (ok.IndexOf(c) == -1)
                    {
                        allPicked = false;
                        break;
                    }
                }
                if (allPicked)
                {
                    // With point 4, deductPoints 1 and ok "ABCD", the answer "AB" scores 2. With
                    // deductPoints 3, the answer "ABC" scores 9, which is above 4, so it becomes 4
                    // − 3×1 = 1. In both cases result stays false.
                    score = deductPoints * my.Length;
                    if (score > point)
                    {
                        score = point - deductPoints * (ok.Length - my.Length);
                        if (score < 0)
                        {
                            score = 0;
                        }
                    }
                }
            }
            else if (typeId == (int)SubjectType.SubjectEmpty)
            {
                result = true;
                // Parts are not trimmed, so a space after a comma must also occur in the answer.
                // An empty part always matches, because IndexOf of an empty string is 0.
                foreach (string part in ok.Split(','))
                {
                    if (my.IndexOf(part) == -1)
                    {
                        result = false;
                        break;
                    }
                }
            }
            // Only a correct answer arrives here with score 0. A partial multiple-choice score has
            // result false and is returned as it is.
            if (result && score == 0)
            {
                score = point;
            }
            return result;
        }

        #endregion
    }
}
