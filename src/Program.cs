/*
 * Runs the program as a single instance: it refuses to start when another process with the same
 * name exists, sets database timeouts, shows a splash form, builds the Access connection strings,
 * probes the exam database and then runs the main form. Connection setup finishes before the main
 * form is created. Any failure on that path closes the splash form and shows the message instead.
 * The public static fields hold program-wide settings with their defaults, and frmm holds the
 * running main form so status text can reach it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;

using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;

using TALVITOR.DBUtility;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using TALVITOR.DAL;

namespace MellaZa
{
    static class Program
    {

        /// <summary>
        /// Stays null until Main has created the main form, and SetStatusText checks it before
        /// casting.
        /// </summary>
        internal static Object frmm= null;

        /// <summary>
        /// 是否在线(在线方式获取数据登录)
        /// </summary>
        public static bool IsOnline = false;

        /// <summary>
        /// 本机机号
        /// </summary>
        public static string MachineId = string.Empty;

        /// <summary>
        /// 当前考点的科目类型
        /// </summary>
        public static System.Collections.Generic.List<string> lstSubjectType = null;


        public static System.Collections.Generic.List<decimal> lstSubjectScore=null;
        /// <summary>
        /// 单个科目题型对应的字体
        /// </summary>
        public static Object SubjectFont = new Font("<科目题型字体>", 14f);
        public static System.Drawing.Color SubjectBackColor= Color.White;//科目题型背景色
        public static System.Drawing.Color SubjectForeColor = Color.Black;//科目题型字体颜色
        //是否强制关闭票据
        public static bool SubjectCloseInvoice = false;
        public static int MoveNextSubjectType = 0;//是否使用下科目题型选项
        /// <summary>
        /// 多选题猜对扣分分值
        /// </summary>
        public static decimal MultiGuessDeductPoints = 0.5m;

        /// <summary>
        /// 程序版本（显示在对话框标题中）
        /// </summary>
        public static string AppVersion = Application.ProductVersion;

        /// <summary>
        /// 在主窗体的状态栏显示一段文字（主窗体还没有建立时不显示）
        /// </summary>
        public static void SetStatusText(string text)
        {
            // Before the main form exists, the text is silently ignored.
            if (frmm != null)
            {
                ((frmMain)frmm).SetSystemMessage(text);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processesByName = Process.GetProcessesByName(currentProcess.ProcessName);
            // The count includes this process, so one copy already running gives a length of 2,
            // and the new copy shows a notice and exits before any setup.
            if (processesByName.Length > 1)
            {
                string text = "目录已经意见登录，请关闭重复运行后再登陆";
                string caption = "提示";
                MessageBox.Show(text, caption);
                return;
            }
            PubConstant.ConnectTimeout = 30;
            PubConstant.CommandTimeout = 150;
            Control.CheckForIllegalCrossThreadCalls = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmLogo frmLogo = new frmLogo();
            frmLogo.Show();
            try
            {
                CusSettingHelper.ShowSubjectUseHtml = true;
                FileHelper.GetCurrentDirectory();
                // Runs before the main form is created, so the connection strings are already set
                // when it is built, and a failure here is caught below.
                InitDBConnection(true);
                frmm = new frmMain();
                frmLogo.Close();
                frmLogo.Dispose();
                Application.Run((Form)frmm);
            }
            catch (Exception ex)
            {
                // If the failure came from Application.Run, the splash form is already disposed,
                // so it is closed only while still alive.
                if (!frmLogo.IsDisposed)
                {
                    frmLogo.Close();
                    frmLogo.Dispose();
                }
                MessageBox.Show(ex.Message, "<错误标题>", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 初始化数据库连接
        /// </summary>
        private static void InitDBConnection(bool isfirst)
        {
            string dbFile = FileHelper.GetFullFileName("<数据库文件>");
            string dbUser = "<数据库用户>";
            string dbPassword = TypeConvert.DecryptToString("<加密的数据库密码>");
            StringHelper.SetDEncryptKey("<解密密钥>");
            // The same file, user and password are registered for both the Exam and Base database
            // types.
            PubConstant.BuildAccessConnectionString(DatabaseType.Exam, dbFile, dbUser, dbPassword);
            PubConstant.BuildAccessConnectionString(DatabaseType.Base, dbFile, dbUser, dbPassword);
            SQLDBManager manager = new SQLDBManager(PubConstant.GetConnectionString(DatabaseType.Exam), PubConstant.GetDBProvider(DatabaseType.Exam));
            try
            {
                manager.Connect.Open();
                try
                {
                    try
                    {
                        // Reading the server time serves as a test query, and only a possible
                        // exception matters.
                        var serverTime = manager.ServerTime;
                    }
                    catch (OleDbException oleEx)
                    {
                        // For this one OLE DB error code, both database types are rebuilt with the
                        // Access 2010 connection strings, and any other OLE DB error is rethrown.
                        if (oleEx.ErrorCode == -2147217900)
                        {
                            PubConstant.BuildAccess2010ConnectionString(DatabaseType.Exam, dbFile, dbUser, dbPassword);
                            PubConstant.BuildAccess2010ConnectionString(DatabaseType.Base, dbFile, dbUser, dbPassword);
                        }
                        else
                        {
                            throw oleEx;
                        }
                    }
                }
                finally
                {
                    // The probe connection is closed whether the probe succeeds, switches strings
                    // or fails.
                    manager.Connect.Close();
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the rethrown one, reaches Main as a plain exception
                // whose message starts with the fixed prefix.
                throw new Exception("<数据库连接失败>" + ex.Message);
            }
        }
    }
}
