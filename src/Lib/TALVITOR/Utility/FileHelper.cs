using System;
using System.IO;
using System.Text;

namespace TALVITOR.Utility
{
    public static class FileHelper
    {
        /// <summary>
        /// 程序所在目录（以目录分隔符结尾）
        /// </summary>
        public static string GetCurrentDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 程序目录下文件的完整路径
        /// </summary>
        public static string GetFullFileName(string fileName)
        {
            // A rooted fileName replaces the program directory entirely, as Path.Combine does.
            return Path.Combine(GetCurrentDirectory(), fileName);
        }

        /// <summary>
        /// 写文本文件（UTF-8），append 为 true 时追加
        /// </summary>
        public static void WriteStringToFile(string fileName, string content, bool append)
        {
            // Encoding.UTF8 writes a byte-order mark to a new or overwritten file; appending to a
            // non-empty file adds none.
            using (StreamWriter writer = new StreamWriter(fileName, append, Encoding.UTF8))
            {
                writer.Write(content);
            }
        }

        /// <summary>
        /// 读文本文件的全部内容
        /// </summary>
        public static string ReadStringFromFile(string fileName, Encoding encoding)
        {
            // A missing file throws FileNotFoundException.
            return File.ReadAllText(fileName, encoding);
        }
    }
}
