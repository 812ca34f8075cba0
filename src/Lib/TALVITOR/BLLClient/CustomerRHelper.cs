using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using TALVITOR.DAL;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 会员帐户与模拟考试记录（远程数据库 Customer、SimulationLog 表）
    /// </summary>
    public class CustomerRHelper
    {
        private readonly SQLDBManager _remote;

        public CustomerRHelper()
        {
            // One remote manager is created per instance and used by every call.
            _remote = ServerParaHelper.CreateRemoteDBManager();
        }

        /// <summary>
        /// 服务器保存的密码：UTF-8 文本的 SHA-256，十六进制小写
        /// </summary>
        private static string HashPassword(string password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                // A null password hashes the same as an empty one. The 32-byte digest becomes 64
                // hex characters.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password ?? string.Empty));
                StringBuilder text = new StringBuilder();
                foreach (byte b in hash)
                {
                    // Lowercase "x2" must match the stored format, or login and verification
                    // comparisons fail.
                    text.Append(b.ToString("x2"));
                }
                return text.ToString();
            }
        }

        #region 会员

        /// <summary>
        /// 登录：用户名或邮箱与密码相符时返回会员编号，否则返回 0
        /// </summary>
        public int CustomerLogin(string cusName, string password)
        {
            return TypeConvert.ToInt(_remote.ExecuteScalar("select CustomerId from Customer where (CusName=@CusName or EMail=@CusName) and Password=@Password",
                _remote.CreateParameter("@CusName", cusName),
                _remote.CreateParameter("@Password", HashPassword(password))));
        }

        /// <summary>
        /// 注册新会员，返回会员编号；用户名已被使用返回 -1，邮箱已被使用返回 -2，手机号已被使用返回 -3
        /// </summary>
        public int CreateNewCustomer(string cusName, string password, string email, string telphone, string district, object machineId)
        {
            // The order of these checks decides which code comes back when several fields clash:
            // name gives -1, then e-mail -2, then phone -3.
            if (ExistsCusName(cusName))
            {
                return -1;
            }
            if (CheckEmail(email))
            {
                return -2;
            }
            // An empty phone skips the uniqueness check, so many accounts may have no phone.
            // telphone must not be null.
            if (telphone.Length > 0 && TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from Customer where Telphone=@Telphone",
                _remote.CreateParameter("@Telphone", telphone))) > 0)
            {
                return -3;
            }
            // RegTime comes from the server's Now(), not the client clock.
            _remote.ExecuteNonQuery("insert into Customer (CusName, Password, EMail, Telphone, District, MachineId, RegTime) values (@CusName, @Password, @EMail, @Telphone, @District, @MachineId, Now())",
                _remote.CreateParameter("@CusName", cusName),
                _remote.CreateParameter("@Password", HashPassword(password)),
                _remote.CreateParameter("@EMail", email),
                _remote.CreateParameter("@Telphone", telphone),
                _remote.CreateParameter("@District", district),
                _remote.CreateParameter("@MachineId", TypeConvert.ToString(machineId)));
            // The new id is read back by name. This relies on the uniqueness check for the name
            // above.
            return TypeConvert.ToInt(_remote.ExecuteScalar("select CustomerId from Customer where CusName=@CusName",
                _remote.CreateParameter("@CusName", cusName)));
        }

        /// <summary>
        /// 用户名是否已被使用
        /// </summary>
        public bool ExistsCusName(string cusName)
        {
            return TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from Customer where CusName=@CusName",
                _remote.CreateParameter("@CusName", cusName))) > 0;
        }

        /// <summary>
        /// 邮箱是否已被其他帐户使用（当前登录的会员自己的邮箱不算）
        /// </summary>
        public bool CheckEmail(string email)
        {
            return TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from Customer where EMail=@EMail and CustomerId<>@CustomerId",
                _remote.CreateParameter("@EMail", email),
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId))) > 0;
        }

        /// <summary>
        /// 密码是否与会员的密码相符
        /// </summary>
        public bool VerifyCustomer(int customerId, string password)
        {
            return TypeConvert.ToInt(_remote.ExecuteScalar("select count(*) from Customer where CustomerId=@CustomerId and Password=@Password",
                _remote.CreateParameter("@CustomerId", customerId),
                _remote.CreateParameter("@Password", HashPassword(password)))) > 0;
        }

        /// <summary>
        /// 会员资料：CusName、EMail、Telphone、District
        /// </summary>
        public DataTable LoadCustomerInfo(int customerId)
        {
            return _remote.ExecuteDataTable("select CusName, EMail, Telphone, District from Customer where CustomerId=@CustomerId",
                _remote.CreateParameter("@CustomerId", customerId));
        }

        /// <summary>
        /// 修改会员的电话、邮箱和地区
        /// </summary>
        public void EditCustomer(int customerId, string telphone, string email, string district)
        {
            _remote.ExecuteNonQuery("update Customer set Telphone=@Telphone, EMail=@EMail, District=@District where CustomerId=@CustomerId",
                _remote.CreateParameter("@Telphone", telphone),
                _remote.CreateParameter("@EMail", email),
                _remote.CreateParameter("@District", district),
                _remote.CreateParameter("@CustomerId", customerId));
        }

        /// <summary>
        /// 修改会员密码
        /// </summary>
        public void ChangePassword(int customerId, string password)
        {
            _remote.ExecuteNonQuery("update Customer set Password=@Password where CustomerId=@CustomerId",
                _remote.CreateParameter("@Password", HashPassword(password)),
                _remote.CreateParameter("@CustomerId", customerId));
        }

        #endregion

        #region 模拟考试记录

        /// <summary>
        /// 当前登录会员在二级分类下考过的题目：questionId（不重复）；beginDate 不为空时只取该时间以后的记录
        /// </summary>
        public DataTable GetList(int subClassId, string beginDate)
        {
            DateTime begin;
            if (!DateTime.TryParse(beginDate, out begin))
            {
                // An empty or unparseable beginDate becomes 1900-01-01, which in effect means no
                // lower bound.
                begin = new DateTime(1900, 1, 1);
            }
            return _remote.ExecuteDataTable("select distinct questionId from SimulationLog where CustomerId=@CustomerId and SubClassID=@SubClassID and CreateTime>=@BeginDate",
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId),
                _remote.CreateParameter("@SubClassID", subClassId),
                _remote.CreateParameter("@BeginDate", begin));
        }

        /// <summary>
        /// 当前登录会员最近一次考该题的结果：CreateTime、content、Pingyu、FullMark、Score
        /// </summary>
        public DataTable GetChoiceQuestion(string questionId)
        {
            return _remote.ExecuteDataTable("select CreateTime, content, Pingyu, FullMark, Score from SimulationLog where CustomerId=@CustomerId and questionId=@questionId order by CreateTime desc limit 1",
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId),
                _remote.CreateParameter("@questionId", Convert.ToInt64(TypeConvert.ToDecimal(questionId))));
        }

        /// <summary>
        /// 服务器的当前时间（yyyy-MM-dd HH:mm:ss）
        /// </summary>
        public string GetDBTime()
        {
            // The time is the server's clock, not the local one, in 24-hour format.
            return _remote.ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
        }

        #endregion

        /// <summary>
        /// 用该邮箱注册的会员编号，没有时为 0
        /// </summary>
        public int GetCustomerIdByEMail(string email)
        {
            // When several accounts share the e-mail, the lowest CustomerId is returned.
            return TypeConvert.ToInt(_remote.ExecuteScalar("select CustomerId from Customer where EMail=@EMail order by CustomerId limit 1",
                _remote.CreateParameter("@EMail", email)));
        }

        /// <summary>
        /// 当前登录会员一次模拟考试（SimulationLog.ResultRemark 为 simulationCode）的各题结果：CreateTime、content、Score、FullMark、Pingyu
        /// </summary>
        public DataTable GetSimulationLog(string simulationCode)
        {
            // Id orders results that share a CreateTime, which keeps the answer order stable.
            return _remote.ExecuteDataTable("select CreateTime, content, Score, FullMark, Pingyu from SimulationLog where CustomerId=@CustomerId and ResultRemark=@ResultRemark order by CreateTime, Id",
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId),
                _remote.CreateParameter("@ResultRemark", simulationCode));
        }

        /// <summary>
        /// 当前登录会员最近一次模拟考试的结果：ResultMark（2 为未通过）、ResultContent、ResultRemark（考试编号）。
        /// 没有记录时第一项为 false、第二项为 null
        /// </summary>
        public Tuple<bool, DataRow, string> GetSimulationExamResult()
        {
            // Of the results with the latest CreateTime, the one with the highest Id is taken.
            DataTable dt = _remote.ExecuteDataTable("select ResultMark, ResultContent, ResultRemark from SimulationLog where CustomerId=@CustomerId order by CreateTime desc, Id desc limit 1",
                _remote.CreateParameter("@CustomerId", LoginInformation.LoginUserId));
            // The third item is always an empty string.
            return Tuple.Create(dt.Rows.Count > 0, dt.Rows.Count > 0 ? dt.Rows[0] : null, string.Empty);
        }
    }
}
