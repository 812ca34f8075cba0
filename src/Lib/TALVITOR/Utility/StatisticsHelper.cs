using System.Threading;
using TALVITOR.BLLClient;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 使用统计：在后台线程里向服务器记一次操作（ExamHelper.ExecuteJiLu）。
    /// 离线或记不上时什么也不做，不影响、不拖慢所统计的操作。
    /// </summary>
    public static class StatisticsHelper
    {
        public static void AddOperation(string name, int count)
        {
            // Queued so the caller returns at once. Every exception is swallowed, because an
            // unhandled one on a pool thread ends the process.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    ExamHelper.ExecuteJiLu(name, count);
                }
                catch
                {
                }
            });
        }
    }
}
