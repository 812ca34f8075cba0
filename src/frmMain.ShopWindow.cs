using System.Windows.Forms;
using System;
using CL.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using CL.DAL;
using CL.DBUtility;
using CL.Utility;
using MellaZa.Forms;
using System.Linq;
using CL.Entity;
using MellaZa;


namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        static frmMain()
        {
            // The lock objects are created once for the whole type, so every frmMain instance
            // shares them.
            lockDownSubject = new object();
            lockMessge = new object();
        }

        private void RefreshCourseClass(object sender, EventArgs e)
        {
            CreateCourseClass();
        }

        private void RefreshUserInfo(object sender, EventArgs e)
        {
            InitPara();
        }

        private void HideSimulationMessage(object sender, EventArgs e)
        {
            panMsgOfSimulation.Visible = false;
        }

        private void CloseSimulationMessage(object sender, EventArgs e)
        {
            panMsgOfSimulation.Visible = false;
        }
 
        void CreateCourseClass()
        {
            ShowAllCourseList();
                         
        }

        private void InitPara()
        {
            // A fresh ParaDefine replaces the old one on each refresh. The connection string must
            // be set on AppFun before any of the AppFun lookups below.
            FrmPara = new CL.Utility.ParaDefine();
            AppFun.ConnectionString = ConnectionString;
            FrmPara.UserGuid = AppFun.GetUserGuid();
            lblBalance.Text = AppFun.GetUserBalanceStr(FrmPara.UserGuid);
            CourseID = AppFun.GetUserCourseId(FrmPara.UserGuid);
            InstalledGuid = AppFun.GetInstalledGuid();
            
            int membersLevelDays = AppFun.GetUserCourseDays(AppFun.GetUserGuid(), 0);
            // The order matters. ShowPromopt runs last, so when both counts are positive its text
            // replaces the bonus text in lblMessage.
            ShowBonusPromopt(AppFun.GetUserCourseDays(AppFun.GetUserGuid(), 4));
            ShowPromopt(membersLevelDays);
            GetUserExpire();
        }

        private void ShowPromopt(int days)
        {
            // If there are zero or negative days, lblMessage is left unchanged, so any bonus text
            // already set stays visible.
            if (days <= 0)
                return;
            string msg = "";
            lblMessage.Visible = true;
            // The threshold is 7 days. For example, 10 days gives the "renew now" text, while 3
            // days gives the shorter notice.
            if (days >= 7)
                msg = "距离证书过期 【" + days + "】 天，可以续费，续费后证书直接延长,之前剩余时间不会浪费，保持持续更新，点击查看详细>>";
            else
            {
                msg = "距离证书过期 【" + days + "】 天，已满7天开通续费功能，续费后可以提前把证书延长。";
            }
            lblMessage.Text = msg; 
        }

        private void GetMessage()
        {
            lblMessage.Text = "";
        }

        //显示续费提示
        private void ShowBonusPromopt(int Days)
        {
            if (Days > 0)
            {
                lblMessage.Visible = true;
                lblMessage.Text = "距离证书过期 【" + Days + "】 天，可以续费，续费后证书直接延长,之前剩余时间不会浪费，保持持续更新，点击查看详细>>";
            }
        }

        private void GetUserExpire()
        {
            string msg = "";
             int days = AppFun.GetUserCourseDays(AppFun.GetUserGuid(), 0);

             // Zero days counts as expired, the same as a negative count.
             if (days <= 0)
                 msg = "您的证书已过期,请尽快续费!";
             else
                 msg = string.Format("证书有效期: {0} 天", days);

             lbExpire.Text = msg;
        }

        private void ShowMyCourseList()
        {
            try
            {
                var ds = CourseHelper.LoadMyFullCourseList();
                // If the list is empty, the method returns before clearing, so whatever panel was
                // already shown stays on screen.
                if (ds.Rows.Count == 0) return;
                panelMain.Controls.Clear();
                buyCoursePanel = new BuyCoursePanel();
                buyCoursePanel.LoadCourseList(ds,true);
               
                buyCoursePanel.Dock = System.Windows.Forms.DockStyle.Fill;
                panelMain.Controls.Add(this.buyCoursePanel);
            }catch(Exception ex)
            {
                ShowErrorMessage(ex.Message, ex.Source + ex.StackTrace);
            }
        }

        private void ShowAllCourseList()
        {
            try
            {
                var ds = CourseHelper.LoadClassList();
                // As with the owned list, an empty class list leaves the current panel in place.
                if (ds.Rows.Count == 0) return;

                panelMain.Controls.Clear();
                buyCoursePanel = new BuyCoursePanel();
                buyCoursePanel.LoadCourseList(ds, false);
               
                buyCoursePanel.Dock = DockStyle.Fill;
                panelMain.Controls.Add(buyCoursePanel);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message, ex.Source + ex.StackTrace);
            }
        }

        private void ShowTableImageList(string classId)
        {
            try
            {
                var ds =CourseHelper.LoadTableImageList(classId);
                // When there are no table images, the associated-subject view is shown instead of
                // the tree view.
                if (ds.Rows.Count == 0)
                {
                    panelMain.Controls.Clear();
                    associateSubject = new AssociateSubject();
                    associateSubject.LoadAssociateSubject(classId);
                    associateSubject.Dock = System.Windows.Forms.DockStyle.Fill;
                    panelMain.Controls.Add(associateSubject);

                    return;
                }
              
                panelMain.Controls.Clear();
                treeViewPanel = new TreeViewPanel();
                treeViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
                panelMain.Controls.Add(this.treeViewPanel);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex.Message, ex.Source + ex.StackTrace);
            }
        }

        private void btnAction_Click(object sender, System.EventArgs e)
        {
           ShowMyCourseList();
        }

        protected override bool CloseForChange
        {
            get
            {
                // Only OK allows the close. The default button is the second one, so pressing
                // Enter cancels.
                DialogResult result = MessageBoxHelper.Show(this, "确定退出本程序?退出要点“确定”，取消请点“取消”", "确定", MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button2, MessageBoxIcon.Question, false, 120000, "取消");
                if (result == DialogResult.OK)
                    return true;
                else
                    return false;
            }
        }

        //购买课程
        private void btnBuyCourse_Click(object sender, System.EventArgs e)
        {
            btnBuyCourse.Checked = true;
            CreateCourseClass();
        }

        //切换显示我的课程
        private void btnMyCourse_Click(object sender, System.EventArgs e)
        {
            btnMyCourse.Checked = true;
            ShowMyCourseList();
        }

        private int GetUserAnswerCount()
        {
            // This counts distinct question GUIDs, so repeated answers to the same question count
            // once. Answers whose question has no row in tb_Question with the same ClassId are not
            // counted.
            string sql = " select count(0) from (";
                      sql += "select distinct a.QuestionGuid from UserAnswerDetail  a INNER JOIN tb_Question b ";
                      sql += "ON a.ClassId=b.ClassId and a.QuestionGuid=b.qId where a.userId = @param1) A ";
            int count = 0;
            using (CLConnection cn = new CLConnection(ConnectionString))
            {
                // The user id goes in as a parameter rather than being joined into the SQL text.
                System.Data.Common.DbParameter param1 = cn.CreateParameter("@param1", CL.Utility.TypeConvert.ToInt(FrmPara.UserGuid));
                count = cn.GetCount(sql, param1);
                cn.Close();
            }
            return count;
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            CompanyInfoForm f = new CompanyInfoForm();
            f.ShowDialog();
        }

        private void btnBonusDetail_Click(object sender, EventArgs e)
        {
            //可以续费
            BonusDetail f = new BonusDetail();
            f.ShowDialog();
        }
        private void kryptonLabel1_Click(object sender, EventArgs e)
        {
            BonusDetail f = new BonusDetail();
            f.ShowDialog();
        }

        private void btnBalance_Click(object sender, EventArgs e)
        {
            BalanceForm f = new BalanceForm();
            f.ShowDialog();
            // The balance is read again after the dialog closes, because the dialog may have
            // changed it.
            lblBalance.Text = AppFun.GetUserBalanceStr(AppFun.GetUserId());
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            frmSetting f = new frmSetting();
       
            // When the settings dialog returns OK, the main window closes.
            if (f.ShowDialog()==DialogResult.OK)
                this.Close();
        }

        //打开旧版
        private void btnOldApp_Click(object sender, EventArgs e)
        {
            
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                btnBuyCourse.Checked = true;
              CreateCourseClass();
                // Any failure while loading is shown to the user instead of escaping from the Load
                // event.
                CheckLabelFlash();
            }
            catch (Exception ex)
            {
                CLError.ShowErrorMessage(ex.Message, ex.StackTrace);
            }
        }

       

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

       

        
    }
}
