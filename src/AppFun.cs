/*
 * Static helpers for a WinForms client. They cover wait dialogs held in two static fields, message
 * boxes, an IP lookup over HTTP, a machine identifier built from WMI queries and cached in a
 * config file, subject name and score lookups, error logging and a KeyPress filter for numeric
 * text boxes. Callers pair CreateWaitDialog with StopWaitDialog, and may call
 * ChangeWaitDialogMessage in between. The error and information message boxes also call
 * StopWaitDialog before they show. WMI class and property names and most fixed text come from
 * CusAppGlobal.getvalue, so the queries depend on those configured values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Entity;
using MellaZa.Common;
using TALVITOR.Utility;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa
{
    public partial class AppFun
    {
        /// <summary>
        /// The one wait dialog shared by both CreateWaitDialog overloads, ChangeWaitDialogMessage,
        /// StopWaitDialog and the message boxes that stop it; null when none exists, so at most one
        /// exists at a time.
        /// </summary>
        private static WaitDialogForm waitform = null;
        /// <summary>
        /// A separate slot for the closable dialog, touched only by CreateAllowCloseWaitDialog and
        /// StopAllowCloseWaitDialog, so it can be shown alongside waitform.
        /// </summary>
        private static WaitDialogFormAllowClose waitform_allowclose = null;

        #region 等待
        /// <summary>
        /// Create wait dialog.
        /// </summary>
        /// <param name="Message">The text that will be displayed inside the wait form.</param>
        /// <returns>TRUE if the dialog was created; otherwise FALSE.</returns>
        public static bool CreateWaitDialog(string Message)
        {
            // A dialog already on screen is left alone and false is returned, so a second caller
            // cannot replace it or stack another on top.
            if (waitform != null && waitform.Visible)
            {
                return false;
            }
            else
            {
                // A dialog that still exists but is no longer visible is disposed here before a
                // fresh one is built.
                if (waitform != null)
                {
                    waitform.Dispose();
                    waitform = null;
                }

                // Message must not be null, since Length is read; an empty string gets the default
                // waiting text instead.
                if (Message.Length <= 0)
                {
                    Message = "请稍后,正在自动处理中...";
                }
                waitform = new WaitDialogForm(Message);

                waitform.Show();
                // Pumps pending window messages so the dialog paints now, even if the caller then
                // blocks the UI thread with long work.
                Application.DoEvents();
                return true;
            }
        }

        /// <summary>
        /// Create wait dialog with an image.
        /// </summary>
        /// <param name="imgInfo">The image that will be displayed inside the wait form.</param>
        /// <param name="allowClose">Whether the wait form may be closed.</param>
        /// <returns>TRUE if the dialog was created; otherwise FALSE.</returns>
        public static bool CreateWaitDialog(Image imgInfo, bool allowClose)
        {
            // Same visibility rule as the text overload; because both share waitform, a visible
            // text dialog also blocks an image dialog and the reverse.
            if (waitform != null && waitform.Visible)
            {
                return false;
            }
            else
            {
                if (waitform != null)
                {
                    waitform.Dispose();
                }

                waitform = null;

                waitform = new WaitDialogForm(imgInfo, allowClose);

                waitform.Show();
                Application.DoEvents();

                return true;
            }
        }

       
        /// <summary>
        /// Update dialog info
        /// </summary>
        /// <param name="Message">The text that will be displayed inside the wait form.</param>
        public static void ChangeWaitDialogMessage(string Message)
        {
            // With no dialog this does nothing; DoEvents makes the new text repaint at once.
            if (waitform != null)
            {
                waitform.ChangeShowText(Message);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// 等待框
        /// </summary>
        public static void StopWaitDialog()
        {
            // With no dialog this does nothing, so error paths can call it without checking first.
            if (waitform != null)
            {
                waitform.Hide();
                waitform.Dispose();
                waitform = null;
            }
        }
        #endregion

        #region 允许关闭对话框
        /// <summary>
        /// Create allow close wait dialog.
        /// </summary>
        /// <returns>TRUE if the dialog was created; otherwise FALSE.</returns>
        public static bool CreateAllowCloseWaitDialog()
        {
            // Same rule as CreateWaitDialog, but on the closable slot; note there is no DoEvents
            // after Show, so painting waits until the UI thread next pumps messages.
            if (waitform_allowclose != null && waitform_allowclose.Visible)
            {
                return false;
            }
            else
            {
                if (waitform_allowclose != null)
                {
                    waitform_allowclose.Dispose();
                }
                waitform_allowclose = null;

                waitform_allowclose = new WaitDialogFormAllowClose();

                waitform_allowclose.Show();
                return true;
            }
        }

        /// <summary>
        /// Destroy created allow close wait dialog.
        /// </summary>
        public static void StopAllowCloseWaitDialog()
        {
            if (waitform_allowclose != null)
            {
                waitform_allowclose.Hide();
                waitform_allowclose.Dispose();
                waitform_allowclose = null;
            }
        }
        #endregion

        #region 消息框
        /// <summary>
        /// 错误对话框提示
        /// </summary>
        /// <param name="Message">提示消息</param>
        /// <param name="Title">对话框标题</param>
        public static void ShowErrorMessage(string Message, string Title)
        {
            // An empty message shows nothing and leaves any wait dialog open; a non-empty one
            // closes the wait dialog first so the modal box is the only window waiting on the
            // user.
            if (Message.Length != 0)
            {
                StopWaitDialog();
                MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
 

        /// <summary>
        /// 询问框,默认按“否”,询问后续操作过程
        /// </summary>
        /// <param name="Message">提示消息</param>
        /// <returns>返回DialogResult.Yes或DialogResult.No.</returns>
        public static System.Windows.Forms.DialogResult ShowQuestionMessage(string Message, string Title)
        {
            // Button2 makes "No" the default, so pressing Enter declines.
            return MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
        }


        /// <summary>
        /// 询问框,默认按defaultButton,询问后续操作过程
        /// </summary>
        /// <param name="Message">提示消息</param>
        /// <returns>返回DialogResult.Yes或DialogResult.No.</returns>
        public static System.Windows.Forms.DialogResult ShowQuestionMessage(string Message, string Title, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(Message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
        }

        /// <summary>
        /// 信息消息,自动隐藏
        /// </summary>
        /// <param name="message">消息</param>
        /// <param name="waitSecond">显示秒数</param>
        public static void ShowInformationMessage(string message, int waitSecond)
        {
            frmAutoHiddenMessage frm = null;
            // An empty message returns before any form is built.
            if (message.Length == 0)
            {
                return;
            }

            // Zero or negative seconds fall back to 2, e.g. waitSecond = -1 shows for 2.
            if (waitSecond <= 0)
            {
                waitSecond = 2;
            }
            frm = new frmAutoHiddenMessage(message, waitSecond);
            // If the form disposed itself while being constructed, nothing is shown.
            if (frm.IsDisposed)
            {
                return;
            }
            // Shown non-modal and topmost, so this returns at once and the caller keeps running
            // while the message is up.
            frm.TopMost = true;
            frm.Show();
        }

        /// <summary>
        /// 消息对话框提示
        /// </summary>
        /// <param name="Message">提示消息</param>
        /// <param name="Title">对话框标题</param>
        public static void ShowInformationMessage(string Message, string Title)
        {
            if (Message.Length != 0)
            {
                StopWaitDialog();
                MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 展示考试超时对话框
        /// </summary>
        public static void CreateTimeWaitFormForExamTimeout()
        {
            // Uses the configured exam timeout text with a fixed 10-second count.
            CreateTimeWaitForm(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_EXAMTIMEOUTMESSAGE), 10);
        }

        /// <summary>
        /// ShowDialog blocks the caller until the box closes; a time of zero or less becomes 10.
        /// </summary>
        public static void CreateTimeWaitForm(string message, int time)
        {
            frmTimeWaitBox frm = null;

            if (time <= 0)
            {
                time = 10;
            }
            frm = new frmTimeWaitBox(message, time);
            if (!frm.IsDisposed)
            {
                frm.ShowDialog();
            }
        }
        #endregion

        #region 获取外网ip
        /// <summary>
        /// 获取外网ip
        /// </summary>
        /// <returns></returns>
        public static String GetMyRemoteIP()
        {
            string responseText = "";
            // Fixed page whose HTML is expected to contain the caller's public address in a
            // labelled, bracketed form.
            Uri webPath = new Uri("http://www.net.cn/static/customercare/yourip.asp");

            HttpWebRequest webrq = (HttpWebRequest)WebRequest.Create(webPath);
            webrq.Method = "POST";
            webrq.ContentType = "application/x-www-form-urlencoded";
            webrq.ContentLength = 0;
            webrq.CookieContainer = new CookieContainer();
            // With ContentLength 0, the request stream is opened and a zero-byte body written so
            // the POST is complete before GetResponse.
            webrq.GetRequestStream().Write(new byte[0], 0, 0);

            // There is no try here: a failed connection or an error status from GetResponse
            // reaches the caller as an exception.
            HttpWebResponse response = (HttpWebResponse)webrq.GetResponse();

            //获取响应 
            StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("gb2312"));

            responseText = sr.ReadToEnd();


            //释放资源
            sr.Close();
            webrq.Abort();
            response.Close();

            Match m = Regex.Match(responseText, "您的IP是：\\[(?<IP>([0-9]{1,3}\\.){3}[0-9]{1,3}?)\\]");
            if (m.Success)
            {
                return m.Groups["IP"].Value;
            }

            // Empty when the label or the bracketed address is not found.
            return string.Empty;
        }
        #endregion

        #region 获取本机mac
        /// <summary>
        /// Returns the identifier cached in the config file; only when that is empty does it build
        /// one from the CPU id, a configured separator and the disk serial, then save it so later
        /// calls skip WMI.
        /// </summary>
        public static string GetMacAddress()
        {
            string MacAddress = "";

            MacAddress = CusSettingHelper.GetMacFromConfigFile();
            if (MacAddress.Length == 0)
            {
                MacAddress = GetCpuID() + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_FIVE) + GetDiskSerialNumber();
                // If both hardware queries returned empty, the result is just the separator; a
                // generated string id is used instead so the saved value is not a constant.
                if (MacAddress == CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_FIVE))
                {
                    MacAddress = StringHelper.GenerateStringID();
                }
                CusSettingHelper.SetMacToConfigFile(MacAddress);
            }

            return MacAddress;
        }
        #endregion

        #region 获取cpu id
        /// <summary>
        /// 获取CPUID
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_ONE));
                ManagementObjectCollection moc = mc.GetInstances();
                String strCpuID = null;
                // Only the first instance is read: the null check always passes on the first pass
                // and the loop breaks right after.
                foreach (ManagementObject mo in moc)
                {
                    if (strCpuID == null)
                    {
                        strCpuID = TypeConvert.ToString(mo.Properties[CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_TWO)].Value);
                        break;
                    }
                }
                return strCpuID.Replace(':', '\0');
            }
            catch
            {
                // Any failure, including an empty collection that leaves strCpuID null for the
                // Replace call, returns an empty string.
                return "";
            }
        }
        #endregion

        #region 获取主板序列号
        public static string GetBoardID()
        {
            try
            {
                ManagementClass mc = new ManagementClass(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_THREE));
                ManagementObjectCollection moc = mc.GetInstances();
                String strBoardSN = null;
                foreach (ManagementObject mo in moc)
                {
                    // Instances are tried in order until one gives a non-blank trimmed value.
                    strBoardSN = TypeConvert.ToString(mo.Properties[CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_TWO)].Value).Trim();
                    if (strBoardSN.Length > 0)
                    {
                        break;
                    }
                }
                // An empty collection leaves strBoardSN null, and a blank last value leaves it
                // empty; both return an empty string.
                if (string.IsNullOrEmpty(strBoardSN))
                {
                    return string.Empty;
                }
                else
                {
                    // Keeps only the last 8 characters, e.g. "ABCD1234567890" (14 chars) becomes
                    // "34567890".
                    return (strBoardSN.Length > 8 ? strBoardSN.Substring(strBoardSN.Length - 8) : strBoardSN);
                }
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region 获取硬盘磁盘序列号
        /// <summary>
        /// 获取硬盘磁盘序列号
        /// </summary>
        /// <returns>硬盘序列号</returns>
        public static string GetDiskSerialNumber()
        {
            try
            {
                ManagementObjectSearcher wmi = new ManagementObjectSearcher();
                wmi.Query = new SelectQuery(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_FOUR), 
                    "", new string[] { CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_SEVEN),
                        CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_EIGHT),
                        CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_TWO) });
                // Only the first object of the query result is used; the MoveNext result is not
                // checked, and any exception falls to the catch and returns an empty string.
                ManagementObjectCollection moc = wmi.Get();
                ManagementObjectCollection.ManagementObjectEnumerator enumerator = moc.GetEnumerator();
                enumerator.MoveNext();
                ManagementBaseObject o = enumerator.Current;
                object serial = o.Properties[CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_SIX)].Value;
                // The configured serial property wins when it has a value, trimmed.
                if (serial != null && serial != DBNull.Value)
                {
                    return serial.ToString().Trim();
                }
                // Otherwise falls back to the other configured property, cut to its last 8
                // characters as in GetBoardID.
                String strSerial = TypeConvert.ToString(o.Properties[CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MAC_TWO)].Value);
                if (strSerial.Length > 8)
                {
                    strSerial = strSerial.Substring(strSerial.Length - 8);
                }
                return strSerial;
            }
            catch
            {
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 获取科目的名称
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string GetSubjectTypeName(SubjectType type)
        {
            string name = string.Empty;

            // The loaded subject list is indexed by the enum's integer value; a value outside the
            // list, a missing list or an empty entry falls through to the fixed names below.
            if (Program.lstSubjectType != null)
            {
                if ((int)type >= 0 && Program.lstSubjectType.Count > (int)type)
                {
                    name = Program.lstSubjectType[(int)type];
                }
            }

            if (name.Length != 0)
            {
                return name;
            }

            // Fixed configured names per subject; an enum value not listed here returns the empty
            // name.
            switch (type)
            {
                case SubjectType.Politic: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_POLITY);
                case SubjectType.English: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_ENGLISH);
                case SubjectType.English1: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_ENGLISH_YI);
                case SubjectType.English2: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_ENGLISH_ER);
                case SubjectType.Custom1: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MATH_YI);
                case SubjectType.Custom2: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MATH_ER);
                case SubjectType.Specialty: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_SPECIALTY);
                case SubjectType.None: return CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_SUBJECTNULL);
            }

            return name;
        }

        /// <summary>
        /// 获取科目配置的分数
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static decimal GetSubjectDefaultScore(SubjectType type)
        {
            // Scores are loaded once and kept on Program, so later calls reuse the cached list.
            if (Program.lstSubjectScore == null)
            {
                CourseHelper util = new CourseHelper();
                Program.lstSubjectScore = util.LoadSubjectDefaultScore();
            }

            // Indexed by the enum's integer value, the same way as the subject names.
            return TypeConvert.ToDecimal(Program.lstSubjectScore[(int)type], 1);
        }

        #region 写错误日志
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="errdescript"></param>
        public static void WriteErrorLogToFile(string errdescript)
        {
            try
            {
                // The log folder sits under the current directory and is created on first use.
                string path = FileHelper.GetCurrentDirectory() + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_LOG);
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                // The file name is prefix + the current time in the configured format + extension,
                // so entries whose times format alike share one file.
                string filename = path +
                    CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_ERRLOGONE) + DateTime.Now.ToString(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_FILE_NAME)) + CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_TXT);
                FileHelper.WriteStringToFile(filename, errdescript, true);
            }
            catch
            { 
            }
        }
        #endregion

        /// <summary>
        /// KeyPress filter: it sets e.Handled to drop any character it rejects; sender must be a
        /// KryptonTextBox whenever '-' or '.' is typed, since it is cast without a check.
        /// </summary>
        public static void ValidateNumeric(object sender, ref KeyPressEventArgs e, bool AllowSign, bool AllowPoint)
        {
            int key = e.KeyChar;

            switch (key)
            {
                // Backspace, Enter and the digits '0' to '9' (codes 48 to 57) always pass.
                case 8: //back space
                case 13: //enter
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                case 53:
                case 54:
                case 55:
                case 56:
                case 57:
                    break;
                case 45: //negative (-)
                    // A minus is refused when signs are off or the text already holds one; where
                    // the caret is does not matter.
                    if (!AllowSign || ((KryptonTextBox)sender).Text.IndexOf(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MACMINUS)) != -1)
                    {
                        key = 0;
                    }
                    break;
                case 46: //"."
                    {
                        if (!AllowPoint)
                        {
                            key = 0;
                            break;
                        }
                        KryptonTextBox textBox = (KryptonTextBox)sender;
                        int pointIndex = textBox.Text.IndexOf(CusAppGlobal.getvalue(CusAppGlobal.INNERTIP_MACPOINT));
                        // With no point in the text yet, the point is accepted.
                        if (pointIndex < 0)  //只有当没小数点时 
                        {
                            break;
                        }
                        // A second point is always dropped; if the caret sits just before the
                        // existing point, it steps past it, e.g. "12.5" with the caret at 2 moves
                        // to 3.
                        if (pointIndex == textBox.SelectionStart)
                        {
                            textBox.SelectionStart = textBox.SelectionStart + 1;
                        }
                        key = 0;
                        break;
                    }
                // Every other character, letters included, is rejected.
                default:
                    key = 0;
                    break;
            }

            // A key of 0 marks a rejection.
            e.Handled = (key == 0);
        }
    }
}
