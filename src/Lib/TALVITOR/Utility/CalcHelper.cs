using System.ComponentModel;
using System.Diagnostics;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 计算器
    /// </summary>
    public static class CalcHelper
    {
        // 本机的计算器程序，按顺序找第一个能启动的
        private static readonly string[] CalculatorPrograms = { "calc.exe", "gnome-calculator", "galculator", "xcalc" };

        /// <summary>
        /// 打开计算器：启动本机的计算器程序，本机没有时打开替代的计算器窗口
        /// </summary>
        public static void CalcFunc()
        {
            foreach (string program in CalculatorPrograms)
            {
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo(program);
                    // With shell execute off, a program that is not installed raises
                    // Win32Exception, and the loop moves on to the next name. Other exceptions are
                    // not caught.
                    startInfo.UseShellExecute = false;
                    Process.Start(startInfo);
                    return;
                }
                catch (Win32Exception)
                {
                }
            }
            // Reached only when none of the programs could be started.
            new HostPrograms.Calculator().Show();
        }
    }
}
