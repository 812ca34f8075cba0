using System;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using MellaZa.Forms;

namespace MellaZa.Member
{
    /// <summary>
    /// 检查证码编辑窗口
    /// </summary>
    public class frmCheckCodeByEMail : BaseDialogForm
    {
        #region 私有变量

        private string _checkCode;

        private System.ComponentModel.IContainer components = null;
        private KryptonLabel lblPaperName;
        private KryptonPanel kryptonPanel2;
        private CLEdit txtValidateString;
        private KryptonButton btnCancel;
        private KryptonButton btnEnter;

        #endregion

        public frmCheckCodeByEMail()
        {
            InitializeComponent();
        }

        #region 静态方法
        /// <summary>
        /// 显示非模式窗口
        /// </summary>
        /// <param name="eMail"></param>
        public static void ShowSendCheckCode(string eMail)
        {
            if (AppFun.CreateWaitDialog("邮件发送中……") == false) return;
            frmCheckCodeByEMail oCheckCodeByEMailForm = null;
            try
            {
                oCheckCodeByEMailForm = new frmCheckCodeByEMail();

                // The code is set before the mail is sent, so the message and btnEnter_Click
                // compare against the same 7-character value.
                oCheckCodeByEMailForm._checkCode = StringHelper.GetRandomCode(7, false);

                string strMessage = "验证码：" + oCheckCodeByEMailForm._checkCode + "；此为《明题库》自动验证，请勿回复。";
                var mailSender = new TALVITOR.BLLClient.MailSender();
                mailSender.SendEMail(eMail, "《明题库》自动验证", strMessage);

                // The form is shown non-modally and only after the mail call returns, so a send
                // failure never shows it and this method returns before any code is entered.
                oCheckCodeByEMailForm.Show();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage("发生错误：" + ex.Message, "检测验证码发生错误");
                // The form may still be null if its constructor threw.
                if (oCheckCodeByEMailForm != null)
                {
                    oCheckCodeByEMailForm.Close();
                    oCheckCodeByEMailForm.Dispose();
                }
            }
            finally
            {
                // Runs on success and failure; an early return at the wait-dialog check skips it.
                AppFun.StopWaitDialog();
            }
        }

        #endregion

        #region 程序事件

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Input is trimmed and case is ignored, so " abc1234 " matches "ABC1234"; a mismatch
            // keeps the form open.
            if (txtValidateString.Text.Trim().Equals(_checkCode, StringComparison.OrdinalIgnoreCase) == false)
            {
                AppFun.ShowErrorMessage("检验验证字符串错误！请重新输入！", this.Text);
                txtValidateString.Edit.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckCodeByEMail));
            this.kryptonPanel2 = new KryptonPanel();
            this.lblPaperName = new KryptonLabel();
            this.txtValidateString = new CLEdit();
            this.btnCancel = new KryptonButton();
            this.btnEnter = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidateString)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Location = new Point(9, 160);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new Size(356, 2);
            this.kryptonPanel2.TabIndex = 14;
            // 
            // lblPaperName
            // 
            this.lblPaperName.Location = new Point(41, 59);
            this.lblPaperName.Name = "lblPaperName";
            this.lblPaperName.Size = new Size(259, 35);
            this.lblPaperName.StateCommon.ShortText.Font = new Font("Microsoft YaHei", 10F, FontStyle.Bold);
            this.lblPaperName.TabIndex = 2;
            this.lblPaperName.Values.Text = "请输入验证码：";
            // 
            // txtValidateString
            // 
            this.txtValidateString.Hint = "验证码";
            this.txtValidateString.ImageFlagActive = MellaZa.Properties.Resources.email_active;
            this.txtValidateString.ImageFlagNormal = MellaZa.Properties.Resources.email;
            this.txtValidateString.Location = new Point(60, 100);
            this.txtValidateString.Name = "txtValidateString";
            this.txtValidateString.Size = new Size(260, 35);
            this.txtValidateString.StateCommon.Color1 = Color.Transparent;
            this.txtValidateString.StateCommon.Color2 = Color.Transparent;
            this.txtValidateString.StateCommon.Draw = InheritBool.False;
            this.txtValidateString.StateCommon.Image = ((Image)(resources.GetObject("txtValidateString.StateCommon.Image")));
            this.txtValidateString.StateCommon.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.txtValidateString.TabIndex = 74;
            this.txtValidateString.TextFont = new Font("微软雅黑", 11F);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(269, 181);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnCancel.OverrideDefault.Border.Color1 = Color.White;
            this.btnCancel.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnCancel.Size = new Size(82, 32);
            this.btnCancel.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnCancel.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnCancel.StateCommon.Border.Color1 = Color.White;
            this.btnCancel.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnCancel.StateCommon.Border.Rounding = 3;
            this.btnCancel.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnCancel.StateCommon.Content.ShortText.Font = new Font("微软雅黑", 10F);
            this.btnCancel.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnCancel.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnCancel.StatePressed.Back.Image = MellaZa.Properties.Resources.button_02_active;
            this.btnCancel.StatePressed.Border.Color1 = Color.White;
            this.btnCancel.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnCancel.StateTracking.Back.Image = MellaZa.Properties.Resources.button_02_hover;
            this.btnCancel.StateTracking.Border.Color1 = Color.White;
            this.btnCancel.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnCancel.TabIndex = 76;
            this.btnCancel.Values.Text = "取消";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new Point(181, 181);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.Size = new Size(82, 32);
            this.btnEnter.StateCommon.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = PaletteImageStyle.CenterMiddle;
            this.btnEnter.StateCommon.Border.Color1 = Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new Font("微软雅黑", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 75;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new EventHandler(this.btnEnter_Click);
            // 
            // frmCheckCodeByEMail
            // 
            this.BackColor = Color.FromArgb(0, 120, 180);
            this.ClientSize = new Size(376, 227);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.txtValidateString);
            this.Controls.Add(this.lblPaperName);
            this.Controls.Add(this.kryptonPanel2);
            this.Font = new Font("Microsoft YaHei", 11F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckCodeByEMail";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "邮箱验证";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidateString)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
