using System.Diagnostics;

namespace TALVITOR.Utility
{
    public static class CLHelper
    {
        /// <summary>
        /// 用默认浏览器打开网址
        /// </summary>
        public static void OpenBrowserUrl(string url)
        {
            // A null or empty url makes Process.Start throw, and nothing is caught here.
            Process.Start(url);
        }
    }
}
