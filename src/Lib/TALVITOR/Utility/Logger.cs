using System;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 运行日志：每条一行（时间、级别、来源、内容、异常），追加到程序目录下的错误日志文件
    /// （与 AppFun.WriteErrorLogToFile 写同一个文件：目录与文件名取自 CusAppGlobal 的键，每天一个文件）
    /// </summary>
    public static class Logger
    {
        public static void Error(string message)
        {
            Write("ERROR", message, string.Empty, null);
        }

        public static void Error(string message, string source)
        {
            Write("ERROR", message, source, null);
        }

        public static void Error(string message, string source, Exception ex)
        {
            Write("ERROR", message, source, ex);
        }

        public static void Info(string message, string source)
        {
            Write("INFO", message, source, null);
        }

        private static void Write(string level, string message, string source, Exception ex)
        {
            // Local time. The exception's full text, including its stack trace, follows on new
            // lines.
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] "
                + (string.IsNullOrEmpty(source) ? string.Empty : source + ": ") + message;
            if (ex != null)
            {
                line += Environment.NewLine + ex.ToString();
            }
            try
            {
                string path = FileHelper.GetCurrentDirectory() + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_LOG);
                // StreamWriter does not create missing directories, so the directory is made
                // first.
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                string fileName = path + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_ERRLOGONE)
                    + DateTime.Now.ToString(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_FILE_NAME))
                    + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_TXT);
                // Each entry opens, appends and closes the file, so nothing stays locked between
                // entries.
                FileHelper.WriteStringToFile(fileName, line + Environment.NewLine, true);
            }
            catch
            {
                // 日志写不进去时不影响程序
            }
        }
    }
}
