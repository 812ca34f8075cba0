// Strongly typed access to Properties/Resources.resx (the project's missing art is a blank placeholder image).
namespace MellaZa.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("MellaZa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get { return resourceCulture; } set { resourceCulture = value; } }

        internal static System.Drawing.Bitmap Bubble6 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Bubble6", resourceCulture); } }
        internal static System.Drawing.Bitmap Cancel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Cancel", resourceCulture); } }
        internal static string CourseTitleText { get { return ResourceManager.GetString("CourseTitleText", resourceCulture); } }
        internal static System.Drawing.Bitmap End { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("End", resourceCulture); } }
        internal static System.Drawing.Bitmap Exit { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Exit", resourceCulture); } }
        internal static System.Drawing.Bitmap First { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("First", resourceCulture); } }
        internal static System.Drawing.Bitmap HideAnswer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HideAnswer", resourceCulture); } }
        internal static System.Drawing.Bitmap HomePage32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HomePage32", resourceCulture); } }
        internal static System.Drawing.Bitmap Last { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Last", resourceCulture); } }
        internal static System.Drawing.Bitmap Maximize { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Maximize", resourceCulture); } }
        internal static System.Drawing.Bitmap Member32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Member32", resourceCulture); } }
        internal static System.Drawing.Bitmap Message { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Message", resourceCulture); } }
        internal static System.Drawing.Bitmap MyAccount32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MyAccount32", resourceCulture); } }
        internal static System.Drawing.Bitmap Next { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Next", resourceCulture); } }
        internal static System.Drawing.Bitmap Plus { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Plus", resourceCulture); } }
        internal static System.Drawing.Bitmap PointRed { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PointRed", resourceCulture); } }
        internal static System.Drawing.Bitmap PointWhite { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PointWhite", resourceCulture); } }
        internal static System.Drawing.Bitmap Power { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Power", resourceCulture); } }
        internal static System.Drawing.Bitmap Restore { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Restore", resourceCulture); } }
        internal static System.Drawing.Bitmap ShowAnswer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ShowAnswer", resourceCulture); } }
        internal static string ShowModeText_SubjectHidden { get { return ResourceManager.GetString("ShowModeText_SubjectHidden", resourceCulture); } }
        internal static string ShowModeText_SubjectShow { get { return ResourceManager.GetString("ShowModeText_SubjectShow", resourceCulture); } }
        internal static string TipMass { get { return ResourceManager.GetString("TipMass", resourceCulture); } }
        internal static System.Drawing.Bitmap User { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("User", resourceCulture); } }
        internal static System.Drawing.Bitmap about_bg { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("about_bg", resourceCulture); } }
        internal static System.Drawing.Bitmap addcourse0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("addcourse0", resourceCulture); } }
        internal static System.Drawing.Bitmap addcourse1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("addcourse1", resourceCulture); } }
        internal static System.Drawing.Bitmap addcourse2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("addcourse2", resourceCulture); } }
        internal static string alert_offlineModeUnSupportThisFunction { get { return ResourceManager.GetString("alert_offlineModeUnSupportThisFunction", resourceCulture); } }
        internal static System.Drawing.Bitmap answer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("answer", resourceCulture); } }
        internal static System.Drawing.Bitmap back { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("back", resourceCulture); } }
        internal static System.Drawing.Bitmap bigcourse0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigcourse0", resourceCulture); } }
        internal static System.Drawing.Bitmap bigcourse1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigcourse1", resourceCulture); } }
        internal static System.Drawing.Bitmap bigcourse2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigcourse2", resourceCulture); } }
        internal static System.Drawing.Bitmap bigcourse3 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigcourse3", resourceCulture); } }
        internal static System.Drawing.Bitmap bigcourse4 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bigcourse4", resourceCulture); } }
        internal static System.Drawing.Bitmap bottom { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bottom", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_close_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_close_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_close_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_close_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_max_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_max_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_max_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_max_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_max_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_max_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_mini_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_mini_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_mini_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_mini_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_mini_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_mini_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_option_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_option_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_option_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_option_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_option_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_option_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_pressed { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_pressed", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_restore_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_restore_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_restore_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_restore_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_restore_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_restore_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_tracking { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_tracking", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_user_down { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_user_down", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_user_highlight { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_user_highlight", resourceCulture); } }
        internal static System.Drawing.Bitmap btn_user_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_user_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap btnback { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnback", resourceCulture); } }
        internal static System.Drawing.Bitmap btnclear { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnclear", resourceCulture); } }
        internal static System.Drawing.Bitmap btndeleteitem { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btndeleteitem", resourceCulture); } }
        internal static System.Drawing.Bitmap btndownload { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btndownload", resourceCulture); } }
        internal static System.Drawing.Bitmap btnebbinghaus { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnebbinghaus", resourceCulture); } }
        internal static System.Drawing.Bitmap btnfilter { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnfilter", resourceCulture); } }
        internal static System.Drawing.Bitmap btnfinish { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnfinish", resourceCulture); } }
        internal static System.Drawing.Bitmap btngo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btngo", resourceCulture); } }
        internal static System.Drawing.Bitmap btnprint { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnprint", resourceCulture); } }
        internal static System.Drawing.Bitmap btnredo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnredo", resourceCulture); } }
        internal static System.Drawing.Bitmap btnscreen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnscreen", resourceCulture); } }
        internal static System.Drawing.Bitmap btnsearch { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnsearch", resourceCulture); } }
        internal static System.Drawing.Bitmap btnshowanswer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnshowanswer", resourceCulture); } }
        internal static System.Drawing.Bitmap btnsubjectmode { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnsubjectmode", resourceCulture); } }
        internal static System.Drawing.Bitmap btntestall { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btntestall", resourceCulture); } }
        internal static System.Drawing.Bitmap btntestselected { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btntestselected", resourceCulture); } }
        internal static System.Drawing.Bitmap btnzoomin { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnzoomin", resourceCulture); } }
        internal static System.Drawing.Bitmap btnzoomout { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnzoomout", resourceCulture); } }
        internal static System.Drawing.Bitmap button_01 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_01", resourceCulture); } }
        internal static System.Drawing.Bitmap button_01_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_01_active", resourceCulture); } }
        internal static System.Drawing.Bitmap button_01_hover { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_01_hover", resourceCulture); } }
        internal static System.Drawing.Bitmap button_02 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_02", resourceCulture); } }
        internal static System.Drawing.Bitmap button_02_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_02_active", resourceCulture); } }
        internal static System.Drawing.Bitmap button_02_hover { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_02_hover", resourceCulture); } }
        internal static System.Drawing.Bitmap button_hover { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_hover", resourceCulture); } }
        internal static System.Drawing.Bitmap button_normal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_normal", resourceCulture); } }
        internal static System.Drawing.Bitmap button_pressed { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("button_pressed", resourceCulture); } }
        internal static System.Drawing.Bitmap cancelscreen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancelscreen", resourceCulture); } }
        internal static System.Drawing.Bitmap checkbox_checked { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_checked", resourceCulture); } }
        internal static System.Drawing.Bitmap checkbox_unchecked_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("checkbox_unchecked_icon", resourceCulture); } }
        internal static System.Drawing.Bitmap complete { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("complete", resourceCulture); } }
        internal static System.Drawing.Bitmap completeTest { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("completeTest", resourceCulture); } }
        internal static string confirmChangeDistrict { get { return ResourceManager.GetString("confirmChangeDistrict", resourceCulture); } }
        internal static System.Drawing.Bitmap district { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("district", resourceCulture); } }
        internal static System.Drawing.Bitmap downloadsubject0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("downloadsubject0", resourceCulture); } }
        internal static System.Drawing.Bitmap downloadsubject1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("downloadsubject1", resourceCulture); } }
        internal static System.Drawing.Bitmap downsubject { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("downsubject", resourceCulture); } }
        internal static System.Drawing.Bitmap editbord { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("editbord", resourceCulture); } }
        internal static System.Drawing.Bitmap editbord_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("editbord_active", resourceCulture); } }
        internal static System.Drawing.Bitmap email { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email", resourceCulture); } }
        internal static System.Drawing.Bitmap email_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("email_active", resourceCulture); } }
        internal static System.Drawing.Bitmap exammode0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exammode0", resourceCulture); } }
        internal static System.Drawing.Bitmap exammode1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("exammode1", resourceCulture); } }
        internal static System.Drawing.Bitmap face_sad { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("face_sad", resourceCulture); } }
        internal static System.Drawing.Bitmap face_smile { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("face_smile", resourceCulture); } }
        internal static System.Drawing.Bitmap filter { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("filter", resourceCulture); } }
        internal static System.Drawing.Bitmap fullscreen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fullscreen", resourceCulture); } }
        internal static System.Drawing.Bitmap head_icon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("head_icon", resourceCulture); } }
        internal static string jiaozaixuanze { get { return ResourceManager.GetString("jiaozaixuanze", resourceCulture); } }
        internal static System.Drawing.Bitmap location { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("location", resourceCulture); } }
        internal static System.Drawing.Bitmap lockpage { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lockpage", resourceCulture); } }
        internal static System.Drawing.Bitmap lockpage_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lockpage_active", resourceCulture); } }
        internal static System.Drawing.Bitmap medal_bronze_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medal_bronze_2", resourceCulture); } }
        internal static System.Drawing.Bitmap medal_finish { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medal_finish", resourceCulture); } }
        internal static System.Drawing.Bitmap medal_gold_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medal_gold_2", resourceCulture); } }
        internal static System.Drawing.Bitmap medal_gray_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medal_gray_2", resourceCulture); } }
        internal static System.Drawing.Bitmap medal_silver_2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("medal_silver_2", resourceCulture); } }
        internal static System.Drawing.Bitmap menu_1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_1", resourceCulture); } }
        internal static System.Drawing.Bitmap menu_a1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_a1", resourceCulture); } }
        internal static string messageBoxTitle { get { return ResourceManager.GetString("messageBoxTitle", resourceCulture); } }
        internal static System.Drawing.Bitmap name { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("name", resourceCulture); } }
        internal static System.Drawing.Bitmap name_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("name_active", resourceCulture); } }
        internal static System.Drawing.Bitmap paaword { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paaword", resourceCulture); } }
        internal static System.Drawing.Bitmap paaword_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("paaword_active", resourceCulture); } }
        internal static System.Drawing.Bitmap page { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page", resourceCulture); } }
        internal static System.Drawing.Bitmap page_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("page_active", resourceCulture); } }
        internal static System.Drawing.Bitmap phone { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("phone", resourceCulture); } }
        internal static System.Drawing.Bitmap phone_active { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("phone_active", resourceCulture); } }
        internal static System.Drawing.Bitmap print { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); } }
        internal static System.Drawing.Bitmap print1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print1", resourceCulture); } }
        internal static System.Drawing.Bitmap radio_button { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("radio_button", resourceCulture); } }
        internal static System.Drawing.Bitmap reDownload { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reDownload", resourceCulture); } }
        internal static System.Drawing.Bitmap reTest { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reTest", resourceCulture); } }
        internal static System.Drawing.Bitmap redo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("redo", resourceCulture); } }
        internal static System.Drawing.Bitmap reg_tab1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reg_tab1", resourceCulture); } }
        internal static System.Drawing.Bitmap reg_tab2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reg_tab2", resourceCulture); } }
        internal static System.Drawing.Bitmap reload { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("reload", resourceCulture); } }
        internal static System.Drawing.Bitmap restore { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("restore", resourceCulture); } }
        internal static System.Drawing.Bitmap screen { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("screen", resourceCulture); } }
        internal static System.Drawing.Bitmap search { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search", resourceCulture); } }
        internal static System.Drawing.Bitmap showAllAnswer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("showAllAnswer", resourceCulture); } }
        internal static System.Drawing.Bitmap sizeflag { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sizeflag", resourceCulture); } }
        internal static System.Drawing.Bitmap software32 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("software32", resourceCulture); } }
        internal static System.Drawing.Bitmap structure { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("structure", resourceCulture); } }
        internal static System.Drawing.Bitmap subjectMode { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("subjectMode", resourceCulture); } }
        internal static System.Drawing.Bitmap subjecttype { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("subjecttype", resourceCulture); } }
        internal static System.Drawing.Bitmap sumitpaper { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sumitpaper", resourceCulture); } }
        internal static System.Drawing.Bitmap testmode0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("testmode0", resourceCulture); } }
        internal static System.Drawing.Bitmap testmode1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("testmode1", resourceCulture); } }
        internal static System.Drawing.Bitmap testpanel_left { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("testpanel_left", resourceCulture); } }
        internal static System.Drawing.Bitmap testpanle_right { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("testpanle_right", resourceCulture); } }
        internal static System.Drawing.Bitmap top { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top", resourceCulture); } }
        internal static System.Drawing.Bitmap top_bar { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_bar", resourceCulture); } }
        internal static System.Drawing.Bitmap ui_radio_button_uncheck { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ui_radio_button_uncheck", resourceCulture); } }
        internal static System.Drawing.Bitmap uploadsubject0 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("uploadsubject0", resourceCulture); } }
        internal static System.Drawing.Bitmap uploadsubject1 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("uploadsubject1", resourceCulture); } }
        internal static System.Drawing.Bitmap zoomin { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoomin", resourceCulture); } }
        internal static System.Drawing.Bitmap zoomout { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zoomout", resourceCulture); } }
        internal static System.Drawing.Bitmap 开始按钮 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("开始按钮", resourceCulture); } }
        internal static System.Drawing.Bitmap 课程图标 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("课程图标", resourceCulture); } }
    }
}
