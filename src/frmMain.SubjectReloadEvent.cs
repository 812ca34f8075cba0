using System;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using Newtonsoft.Json;
using System.Windows.Forms;
using MellaZa.Forms;
using TALVITOR.Entity;
using ICSharpCode.SharpZipLib.Zip;
using ComponentFactory.Krypton.Toolkit;

using System.IO.Compression;
using MellaZa.Properties;
using TALVITOR.DBUtility;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// 切换科目委托及事件
        /// </summary>
        public class SubjectReloadEvents : EventArgs
        {
            /// <summary>
            /// A writable field, so a handler that changes it alters what later handlers receive.
            /// </summary>
            public int SubjectId;

            public SubjectReloadEvents(int subjectid)
            {
                this.SubjectId = subjectid;
            }
        }
        
        public delegate void SubjectReloadEventHander(object sender, SubjectReloadEvents e);
        /// <summary>
        /// Static, so every subscribed screen stays reachable until it unsubscribes. The event is
        /// null while no screen has subscribed.
        /// </summary>
        public static event SubjectReloadEventHander SubjectReloadEvent;
    }
}
