using System.Windows.Forms;

namespace MellaZa.Forms
{
    public partial class MyCenterPanel : UserControl
    {
        /// <summary>
        /// 提示文字的语言键（文字本身不在程序中，显示的是键名）与切换主机时发出的通知。
        /// 放在面板内，以免与 System.Windows.Forms.Keys 重名。
        /// </summary>
        private static class Keys
        {
            /// <summary>
            /// Each value equals its own name. Because the key name itself is what gets shown,
            /// editing a value changes what users see.
            /// </summary>
            public const string message_caption_query = "message_caption_query";
            public const string message_caption_tip = "message_caption_tip";
            public const string msg_offline = "msg_offline";
            public const string msg_already_district = "msg_already_district";
            public const string msg_reload_district_chapter = "msg_reload_district_chapter";
            public const string msg_change_host = "msg_change_host";
        }
    }
}
