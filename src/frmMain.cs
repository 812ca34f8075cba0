/*
 * Holds the state and setup steps of the program's main window. The fields track the current
 * course selection, the content panels and the background timers, along with the data-exchange
 * helpers, lock objects and busy flags they share. InitPara reads the stored user settings once,
 * sets the shared subject display options on Program and adjusts the caption, logo, links and
 * tooltips. CreateCourseClass rebuilds the left column of parent-class check buttons from course
 * data. It puts one fixed button first, gives each button an image from the class-image table, and
 * finally checks the first button in the list.
 */
namespace MellaZa {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using TALVITOR.BLLClient;
    using TALVITOR.DAL;
    using TALVITOR.DBUtility;
    using System.Drawing.Text;
    using MellaZa.Common;
    using MellaZa.Forms;
    using System.Security.Permissions;
    
    public partial class frmMain : BaseMainForm {
        private CourseHelper _courseHelper;
        
        private int _curParentClassId;
        
        private int _curSubClsssId;
        
        private int _curCourseId;
        
        private int _curCourseType;
        
        private string _caption;
        
        private bool _drawCaption = false;
        
        public bool IsBook;
        
        private MyCenterPanel panMyCenter;
        
        private TestPanel panTest;
        
        private SimulationListPanel panSimulationList;
        
        private SelectSubjectPanel panWrongList;
        
        private SelectSubjectPanel panCollectList;
        
        private SelectSubjectPanel panRemember;
        
        private CommunityPanel panCommunity;
        
        private ExchangeDataPanel panExchange;
        
        private CourseOutlinePanel panOutline;
        
        private MellaZa.Forms.QuickViewSubjectPanel panQuickView;
        
        private List<KryptonCheckButton> _lstCourseClass;
        
        private List<KryptonCheckButton> _lstCourseSubClass;
        
        private bool _isCheckAuto = false;
        
        private KryptonCheckButton chkbtn_old;
        
        private System.Threading.Timer t_checknet;
        
        private System.Threading.Timer t_upload;
        
        public bool downloading = false;
        
        public bool downloadingSubject = false;
        
        private bool uploading = false;
        
        private bool isformclosing = false;
        
        private ClientDataExchange clsup;
        
        private ClientDataExchange clsdown;
        
        private ClientDataExchange dalupdatesubject;
        
        /// <summary>
        /// Marked volatile so a thread, such as a System.Threading.Timer callback on a pool thread,
        /// reads the latest table reference another thread has stored.
        /// </summary>
        private volatile DataTable tblSubjectFullInfo;
        
        /// <summary>
        /// Static, so one lock object is shared by every frmMain instance.
        /// </summary>
        private static object lockDownSubject;
        
        private object downloadBaseItem;
        
        private int MaxThread;
        
        private bool downloadingFullInfo = false;
        
        private object lockEditRow;
        
        private WaitDialogFormHadProgress waitform_process;
        
        private KryptonContextMenuItem m_Member;
        
        private System.Threading.Timer t_checkmessage;
        
        private System.Threading.Timer t_checkphonead;
        
        private MessageHelper dalMsg;
        
        private DataTable tblMessageList;
        
        private DataTable tblImageList;
        
        private int showMessageCount = 0;
        
        private int showPhotoADCount = 0;
        
        private int showMessageIndex = 0;
        
        /// <summary>
        /// Static, so one lock object is shared by every frmMain instance.
        /// </summary>
        private static object lockMessge;
        
        private System.Threading.Timer t_checksimulationlog;
        
        private CustomerRHelper dalCusMsg;
        
        private DataTable tblSimulationlog;
        
        private int showSimulationlogIndex = 0;
        
        private int preSubClassId_ShowLog = 0;
        
        private bool bmousedown;
        
        private System.ComponentModel.IContainer components;
        
        private KryptonPanel panHome;
        
        private KryptonPanel panExam;
        
        private KryptonPanel panLeftHome;
        
        private KryptonPanel panSubClassBig;
        
        private KryptonLabel kryptonLabel2;
        
        private KryptonButton btnHome;
        
        private MellaZa.Forms.BuyCoursePanel buyCoursePanel;
        
        private System.Windows.Forms.PictureBox picLogo;
        
        private System.Windows.Forms.PictureBox btnServiceQQ;
        
        private KryptonLinkLabel lnkHomePage;
        
        private KryptonCheckSet kryptonCheckSet1;
        
        private System.Windows.Forms.ProgressBar pbDownload;
        
        private KryptonContextMenu cm;
        
        private KryptonContextMenuItems cmGroup;
        
        private System.Windows.Forms.PictureBox picAD;
        
        private KryptonLinkLabel lblSystemMsg;
        
        private KryptonPanel kryptonPanel1;
        
        private KryptonLinkLabel lnkChangeHost;
        
        private KryptonPanel panBottom0;
        
        private KryptonBorderEdge kryptonBorderEdge8;
        
        private KryptonLabel kryptonLabel1;
        
        private System.Windows.Forms.PictureBox pictureBox1;
        
        private KryptonLabel kryptonLabel3;
        
        private System.Windows.Forms.PictureBox pictureBox2;
        
        private System.Windows.Forms.PictureBox picLogoRight;
        
        private KryptonPanel panBottom1;
        
        private System.Windows.Forms.PictureBox pictureBox3;
        
        private System.Windows.Forms.PictureBox pictureBox5;
        
        private KryptonBorderEdge kryptonBorderEdge5;
        
        private KryptonLinkLabel lblHomePage;
        
        private System.Windows.Forms.PictureBox picShowTestCount;
        
        private KryptonLabel kryptonLabel7;
        
        private System.Windows.Forms.PictureBox pictureBox7;
        
        private System.Windows.Forms.PictureBox pictureBox8;
        
        private System.Windows.Forms.PictureBox pictureBox9;
        
        private KryptonLinkLabel lnkCourseHelperMenu;
        
        private System.Windows.Forms.PictureBox picShowMessage;
        
        private System.Windows.Forms.ToolTip toolTip1;
        
        private KryptonPanel panTestcount;
        
        private KryptonLinkLabel btnSetTestCountOneDay;
        
        private KryptonLabel lblTestCountMessage;
        
        private KryptonContextMenu cmCourse;
        
        private KryptonContextMenuItems kryptonContextMenuItems1;
        
        private KryptonContextMenuItem kryptonContextMenuItem1;
        
        private KryptonContextMenuItem kryptonContextMenuItem2;
        
        private KryptonContextMenuItem kryptonContextMenuItem3;
        
        private KryptonPanel panMsgOfSimulation;
        
        private System.Windows.Forms.PictureBox lblFlagOfSimulation;
        
        private KryptonLinkLabel lblMsgOfSimulation;
        
        private KryptonBorderEdge kryptonBorderEdge6;
        
        private KryptonBorderEdge kryptonBorderEdge9;
        
        private System.Windows.Forms.PictureBox picMedal;
        
        private KryptonPanel panPublicMessage;
        
        private KryptonLinkLabel lblPublicMessage;
        
        private KryptonPanel panSubClass;
        
        private KryptonPanel panSearchTools;
        
        private KryptonLinkLabel lblSearchText2;
        
        private KryptonLinkLabel lblSearchText1;
        
        private KryptonLinkLabel lblSearchText0;
        
        private KryptonLabel kryptonLabel4;
        
        private KryptonPanel picSearchCourse;
        
        private KryptonLabel lblSearchCourse;
        
        private System.Windows.Forms.TextBox txtSearchChar;
        
        private System.Windows.Forms.PictureBox picArrow;
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitPara() {
            // All settings are read through this one adapter, which is opened here and closed in
            // the finally block, so it is released on both success and failure.
            CusSettingHelper s = new CusSettingHelper();
            s.DBAdapter.Open();
            // If anything in this block throws, such as a failed cast or a missing font, the
            // exception is swallowed and the remaining settings are skipped. The tooltips below
            // are still set.
            try {
                string kk = ((string)(s.GetValue("QueryFont")));
                // The font, size and colors are applied only when a QueryFont name is stored.
                // Otherwise the Program defaults stay as they are.
                if ((kk.Length > 0)) {
                    int kkv = SettingBLL.ConvertToInt32(s.GetValue("QueryFontSize"));
                    // A stored size of 6 or less, including 0 when nothing was saved, falls back
                    // to 11. For example, 5 becomes 11 and 9 stays 9.
                    if ((kkv <= 6)) {
                        kkv = 11;
                    }
                    MellaZa.Program.SubjectFont = new Font(kk, kkv);
                    int kkb = SettingBLL.ConvertToInt32(s.GetValue("QueryBackColor"));
                    // A zero value keeps the current color. Any other value is read as a packed
                    // 32-bit ARGB integer.
                    if ((kkb != 0)) {
                        MellaZa.Program.SubjectBackColor = Color.FromArgb(kkb);
                    }
                    int kkf = SettingBLL.ConvertToInt32(s.GetValue("QueryForeColor"));
                    if ((kkf != 0)) {
                        MellaZa.Program.SubjectForeColor = Color.FromArgb(kkf);
                    }
                }
                MellaZa.Program.SubjectCloseInvoice = (((bool)(s.GetValue("CloseSubjectInvoice"))) == true);
                MellaZa.Program.MoveNextSubjectType = SettingBLL.ConvertToInt32(s.GetValue("MoveNextSubjectType"));
                // Called with 0.5m as the second argument, the default the helper is given for
                // this deduction.
                MellaZa.Program.MultiGuessDeductPoints = SettingBLL.ConvertToDecimal(s.GetValue("MultiGuessDeductPoints"), 0.5m);
                this._caption = ((string)(s.GetValue("CustomCaption")));
                // A non-empty custom caption replaces the window text. Otherwise _caption copies
                // the current text, so on this path _caption matches the shown title.
                if ((this._caption.Length > 0)) {
                    this.Text = this._caption;
                }
                else {
                    this._caption = this.Text;
                }
                // The title flag also sets the logo geometry. Without a drawn title, the logo sits
                // at top 15 with height 83. With one, it sits at top 21 with height 79.
                if ((((bool)(s.GetValue("ShowTitle"))) == false)) {
                    this._drawCaption = this.DrawTitle = false;
                    this.picLogo.Top = 15;
                    this.picLogo.Height = 83;
                }
                else {
                    this._drawCaption = this.DrawTitle = true;
                    this.picLogo.Top = 21;
                    this.picLogo.Height = 79;
                }
                object logoFile = s.GetValue("logoFile");
                // Logo images are loaded only when a logoFile key is stored. The main logo and the
                // right-hand logo are fetched under that key with different names.
                if ((((string)(logoFile)) != string.Empty)) {
                    CourseHelper dal = new CourseHelper(s.DBAdapter);
                    byte[] co = dal.GetCourseImg(logoFile.ToString(), "logoFile");
                    if ((co != null)) {
                        // The target width is the LogoWidth setting minus 5, with 247 passed as
                        // the helper's default, and it is capped at 300. For example, 247 gives
                        // 242, and 400 gives 395, which is then capped to 300.
                        int width = (SettingBLL.ConvertToInt32(s.GetValue("LogoWidth"), 247) - 5);
                        if ((width > 300)) {
                            width = 300;
                        }
                        Image c = Image.FromStream(new MemoryStream(co));
                        // Wider images are shrunk to the target width while keeping their aspect
                        // ratio. For example, a 484×200 image with a width of 242 becomes 242×100.
                        // The original is disposed once the scaled copy has been made.
                        if (((c != null) && (c.Width > width))) {
                            Size size = new Size(width, (int)(c.Height * ((float)width / c.Width)));
                            Bitmap bb = new Bitmap(c, size);
                            c.Dispose();
                            c = bb;
                        }
                        this.picLogo.Image = c;
                    }
                    // The right-hand logo is stored under the name logoFile + "_logo2" and is
                    // shown at its own size, with no scaling.
                    co = dal.GetCourseImg(logoFile.ToString(), logoFile.ToString() + "_logo2");
                    if ((co != null)) {
                        Image c = Image.FromStream(new MemoryStream(co));
                        this.picLogoRight.Image = c;
                    }
                }
                object nk = s.GetValue("QQ_Last");
                // A non-empty QQ_Last value becomes the link text and is stored in the Tag of both
                // home-page links.
                if ((((string)(nk)).Length > 0)) {
                    this.lnkHomePage.Text = ((string)(nk));
                    this.lnkHomePage.Tag = this.lblHomePage.Tag = nk;
                }
                object qq = s.GetValue("Service_QQ");
                // The service button keeps its value in Tag and is hidden when no Service_QQ value
                // is stored.
                if ((((string)(qq)).Length > 0)) {
                    this.btnServiceQQ.Tag = qq;
                }
                else {
                    this.btnServiceQQ.Visible = false;
                }
            }
            catch {
            }
            finally {
                s.DBAdapter.Close();
            }
            // Set outside the try, so these tooltips exist even when reading the settings failed.
            this.toolTip1.SetToolTip(this.picShowMessage, "单击显示后台管理人员的消息");
            this.toolTip1.SetToolTip(this.picShowTestCount, "单击显示每日计划");
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateCourseClass() {
            // Tears down any buttons from an earlier call so the method can be run again. Each
            // button is removed from the panel and the list, then disposed. The loop walks
            // backwards because each Remove shrinks the list.
            if ((this._lstCourseClass != null)) {
                for (int k = (this._lstCourseClass.Count - 1); (k >= 0); k--) {
                    KryptonCheckButton btn = this._lstCourseClass[k];
                    this.panLeftHome.Controls.Remove(btn);
                    this._lstCourseClass.Remove(btn);
                    btn.Dispose();
                }
                this._lstCourseClass.Clear();
            }
            // The fixed button is always created first, with class id 0 and position 0, ahead of
            // the buttons built from the data.
            this.CreateCourseClassButton("体验课程", 0, Properties.Resources.开始按钮, 0);
            DataTable dt = this._courseHelper.GetCourseParentClass();
            DataTable dtImg = this._courseHelper.GetCourseClassImage("CourseClass");
            // Rows.Find needs a primary key, so ClassID is set as the key here. Each parent class
            // is then looked up by its ParentClassID.
            dtImg.PrimaryKey = new DataColumn[] { dtImg.Columns["ClassID"] };
            int i = 1;
            foreach (DataRow row in dt.Rows) {
                int parentClassId = SettingBLL.ConvertToInt32(row["ParentClassID"]);
                DataRow cur_row = dtImg.Rows.Find(parentClassId);
                Image img = null;
                // The default icon is used both when the class has no image row and when its
                // ClassMiniPic is DBNull. Only a non-null blob is decoded into an image.
                if ((cur_row == null)) {
                    img = Properties.Resources.课程图标;
                }
                else if ((cur_row["ClassMiniPic"] != DBNull.Value)) {
                    img = Image.FromStream(new MemoryStream((byte[])cur_row["ClassMiniPic"]));
                }
                else {
                    img = Properties.Resources.课程图标;
                }
                // The position counter starts at 1 because position 0 belongs to the fixed button.
                // For example, the third parent-class row gets position 3.
                this.CreateCourseClassButton(row["ClassName"].ToString(), parentClassId, img, i++);
            }
            // Checking the first button, the fixed one, selects it at start-up. The Count check
            // guards against an empty list.
            if ((this._lstCourseClass.Count > 0)) {
                this._lstCourseClass[0].Checked = true;
            }
        }
    }
}
