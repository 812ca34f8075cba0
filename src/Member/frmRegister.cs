/*
 * Shows a single dialog that either logs in an existing customer or registers a new one, with two
 * clickable picture tabs that swap the visible panel and set isNewMember. btnEnter_Click sends the
 * input to CreateNewCustomer or Login according to isNewMember. On success, each of those stores
 * the id and name in LoginInformation and closes the form with DialogResult.OK, after which
 * btnEnter_Click saves them as default settings through dalSet. Per-field Validating handlers,
 * wired in initEvents, give early feedback, and CreateNewCustomer repeats the checks before
 * calling dalCus. The form starts in login mode because isNewMember defaults to false and
 * panRegist is hidden.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using MellaZa.Forms;
using MellaZa.Subject;
using TALVITOR.Utility;

namespace MellaZa.Member
{
    public class frmRegister : BaseDialogForm
    {
        /// <summary>
        /// Data helper used for account creation, login and the name and email existence checks.
        /// </summary>
        CustomerRHelper dalCus = new CustomerRHelper();
        /// <summary>
        /// Used only after a successful login or registration to save the default user id and name.
        /// </summary>
        CusSettingHelper dalSet = new CusSettingHelper();

        /// <summary>
        /// Only read in picResigst_Click: values &lt;= 0 label the cancel button 退出, other values
        /// label it 取消.
        /// </summary>
        int _courseType;//0商城购买培训服务1考生自行注册
        /// <summary>
        /// Chooses which path btnEnter_Click takes, whether '@' and '.' are accepted in txtUser,
        /// and whether txtEMail_Validating checks uniqueness.
        /// </summary>
        bool isNewMember;
        #region --外部接口
        /// <summary>
        /// 进入注册/登录界面
        /// </summary>
        /// <param name="courseType">0商城购买培训服务1考生自行注册</param>
        public frmRegister(int courseType)
        {
            InitializeComponent();
            _courseType = courseType;
            // Must follow InitializeComponent, because it subscribes to the Edit of controls
            // created there.
            initEvents();
        }

        /// <summary>
        /// 注册时检查用户名和邮箱是否已存在
        /// </summary>
        /// <returns></returns>
        public bool CreateNewCustomer()
        {
            pictureBox1.Focus();

            string cusName;
            string tel;
            string pwd;
            string email;
            try
            {

                #region Validate
                
                // The user name is trimmed, but the password below is not, so surrounding spaces
                // stay part of it and a whitespace-only password passes the length check.
                cusName = txtUser.Text.Trim();
                if (cusName.Length == 0)
                {
                    AppFun.ShowErrorMessage("请输入用户名", "验证失败");
                    txtUser.Edit.Focus();
                    return false;
                }
                pwd = txtPassword.Text;
                if (txtPassword.Text.Length == 0)
                {
                    AppFun.ShowErrorMessage("请输入密码", "验证失败");
                    txtPassword.Edit.Focus();
                    return false;
                }
                // Compares the raw texts, so trailing spaces typed in only one box count as a
                // mismatch.
                if (txtPassword.Text != txtPassword1.Text)
                {
                    AppFun.ShowErrorMessage("两次输入的密码不一致", "验证失败");
                    txtPassword.Edit.Focus();
                    return false;
                }
                tel = txtTelphone.Text.Trim();
                // The phone is optional and is validated only when something non-blank was
                // entered.
                if (tel.Length > 0)
                {
                    if (StringHelper.IsMobilePhone(tel) == false)
                    {
                        AppFun.ShowErrorMessage("请您输入正确的联系电话", "验证失败");
                        txtTelphone.Edit.Focus();
                        return false;
                    }
                }
                email = txtEMail.Text.Trim();
                if (email.Length == 0)
                {
                    AppFun.ShowErrorMessage("请输入您的邮箱", "验证失败");
                    txtEMail.Edit.Focus();
                    return false;
                }
                if (StringHelper.IsEmail(email) == false)
                {
                    AppFun.ShowErrorMessage("邮箱格式不正确", "验证失败");
                    txtEMail.Edit.Focus();
                    return false ;
                }

                #endregion

                // Return codes: > 0 is the new id, -1 means the name is taken, -2 the email, -3
                // the phone, and any other value <= 0 is a generic failure. "(选择)" is the label's
                // designer default, meaning no district was picked, so it is sent as an empty
                // string.
                int _id = dalCus.CreateNewCustomer(cusName, pwd, email, tel,
                    lblDistrict.Text == "(选择)" ? "" : lblDistrict.Text, Program.MachineId);
                //保存成功
                if (_id > 0)
                {
                    LoginInformation.LoginUserId = _id;
                }
                //验证失败
                if (_id == -1)
                {
                    AppFun.ShowErrorMessage("用户名已被他人使用，请修改重新提交", "验证失败");
                    txtUser.Edit.Focus();
                    return false;
                }
                if (_id == -2)
                {
                    AppFun.ShowErrorMessage("邮箱已被他人使用，请更换邮箱提交", "验证失败");
                    txtEMail.Edit.Focus();
                    return false;
                }
                if (_id == -3)
                {
                    AppFun.ShowErrorMessage("手机号已被他人使用，请修改重新提交", "验证失败");
                    txtTelphone.Edit.Focus();
                    return false;
                }
                // Catches the remaining non-positive codes, for example 0 or -4, after the three
                // specific ones were handled above.
                if (_id <= 0)
                {
                    AppFun.ShowErrorMessage("账户保存失败，请稍后重试", "验证失败");
                    txtUser.Edit.Focus();
                    return false;
                }
                // The chained assignment gives both the code and the display name the trimmed
                // cusName.
                LoginInformation.LoginUserCode = LoginInformation.LoginUserShowName = cusName;
                // Returning true after Close lets btnEnter_Click go on to save the default
                // settings.
                DialogResult = DialogResult.OK;
                Close();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from validation or dalCus ends here with false, so
                // btnEnter_Click's own catch does not see registration errors from this method.
                AppFun.ShowErrorMessage("保存失败", "");
                return false;
            }

        }
        #endregion



        #region --方法
        private void initEvents()
        {
            // Handlers go on the inner Edit of each CLEdit, which is the control that raises the
            // key and validation events.
            txtUser.Edit.KeyPress += new KeyPressEventHandler(txtUser_KeyPress);
            txtUser.Edit.Validating += new CancelEventHandler(txtUser_Validating);
            txtTelphone.Edit.KeyPress += new KeyPressEventHandler(txtTelphone_KeyPress);
            txtTelphone.Edit.Validating += new CancelEventHandler(txtTelphone_Validating);
            txtEMail.Edit.Validating += new CancelEventHandler(txtEMail_Validating);
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        private bool Login()
        {
            // Emptiness is tested on the trimmed text, but the untrimmed text is what is sent to
            // CustomerLogin and stored in LoginInformation.
            if (txtLoginUserName.Text.Trim().Length == 0)
            {
                AppFun.ShowErrorMessage("请您输入账号", "登录");
                txtLoginUserName.Edit.Focus();
                return false;
            }

            if (txtLoginPassword.Text.Trim().Length == 0)
            {
                AppFun.ShowErrorMessage("请您输入密码", "登录");
                txtLoginPassword.Edit.Focus();
                return false;
            }
            int i = dalCus.CustomerLogin(txtLoginUserName.Text, txtLoginPassword.Text);
            // Every non-positive result gets the same message, so a wrong name cannot be told
            // apart from a wrong password.
            if (i <= 0)
            {
                AppFun.ShowErrorMessage("登录、密码错误", "登录");
                txtLoginUserName.Edit.Focus();
                return false;
            }
            LoginInformation.LoginUserId = i;
            LoginInformation.LoginUserShowName = LoginInformation.LoginUserCode = txtLoginUserName.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();

            return true;
            
        }

        #endregion

        #region ---------------------------------------------------事件

        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            frmSelectDistrict f = new frmSelectDistrict(false);
            // Only an OK result replaces the label. Otherwise the previous text, possibly "(选择)",
            // stays.
            if (f.ShowDialog() == DialogResult.OK)
            {
                lblDistrict.Text = f.SelectedDistrict;
                lblDistrict.Refresh();
            }
        }

        private void frmRegister_Shown(object sender, EventArgs e)
        {
            // The login panel is the one visible at start, so focus goes to its user name box.
            txtLoginUserName.Edit.Focus();
        }

        private void frmRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so the form sees every key first. Enter is turned into Tab to
            // step to the next field.
            if (e.KeyChar == '\r')
            {
                SendKeys.Send("{tab}");
            }
        }

        private void txtUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = (int)e.KeyChar;
            // Accepts A–Z (65–90), a–z (97–122), 0–9 (48–57), underscore (95) and backspace (8).
            // For example, '-' (45) falls through to the checks below.
            if ((i >= 65 && i <= 90) || (i >= 97 && i <= 122) || (i >= 48 && i <= 57) || i == 95 || i == 8) return;
            // Chinese characters, as detected by HasCHZN, are also accepted.
            if (StringHelper.HasCHZN(e.KeyChar.ToString())) return;
            if (isNewMember == false && (e.KeyChar == '@' || e.KeyChar == '.')) return;
            // Any character not accepted above is discarded.
            e.Handled = true;

        }

        private void txtTelphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppFun.ValidateNumeric(sender, ref e, false, false);
        }

        private void txtTelphone_Validating(object sender, CancelEventArgs e)
        {
            // An empty box skips the check. Cancel keeps focus in the field. Exceptions are
            // swallowed, so a failing check lets focus leave.
            if (txtTelphone.Text.Length > 0)
            {
                try
                {
                    if (StringHelper.IsMobilePhone(txtTelphone.Text.Trim()) == false)
                    {
                        AppFun.ShowErrorMessage("请您输入正确的联系电话", "联系电话");
                        e.Cancel = true;
                    }
                }
                catch { }
            }
        }

        private void txtUser_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Checks the name against existing accounts as the field is left. A taken name
                // shows a red label and keeps focus, a free one a green label, and an empty box
                // hides the label.
                if (txtUser.Text.Length > 0)
                {
                    if (dalCus.ExistsCusName(txtUser.Text.Trim()))
                    {
                        lblUseFlag.Text = "账号已存在";
                        lblUseFlag.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
                        e.Cancel = true;
                    }
                    else
                    {
                        lblUseFlag.Text = "账号可以使用";
                        lblUseFlag.StateCommon.ShortText.Color1 = System.Drawing.Color.Green;
                    }
                    lblUseFlag.Visible = true;
                }
                else
                {
                    lblUseFlag.Visible = false;
                }
            }
            catch { }
        }

        private void txtEMail_Validating(object sender, CancelEventArgs e)
        {
            // The uniqueness check runs only in register mode. A true result from CheckEmail means
            // the address is already bound to an account.
            if (isNewMember == false) return;
            try
            {
                if (txtEMail.Text.Length > 0)
                {
                    if (dalCus.CheckEmail(txtEMail.Text.Trim()))
                    {
                        AppFun.ShowErrorMessage("该邮箱已绑定其他帐户", "重新输入新邮箱或使用已绑定账户密码登录申请");
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;  //这里只是告诉对话框的Owner取消操作，不用于判断。对话框的DialogResult必须设置。  
            Close();
        }

        private void lblForgetPassword_LinkClicked(object sender, EventArgs e)
        {
            frmForgetPasswordByEMail f = new frmForgetPasswordByEMail();
            // Opened modally, and its result is not used.
            f.ShowDialog();
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                // Each branch returns early on failure, so the settings below are written only
                // after a successful login or registration.
                if (isNewMember)
                {
                    if (this.CreateNewCustomer() == false)
                        return;
                }
                else
                {
                    if (Login() == false)
                        return;
                }
                // These run after the form has already been closed by CreateNewCustomer or Login.
                dalSet.SetValue(TALVITOR.DBUtility.glb.Setting.defaultuser, LoginInformation.LoginUserId.ToString());
                dalSet.SetValue(TALVITOR.DBUtility.glb.Setting.defaultname, LoginInformation.LoginUserShowName);
            }
            catch
            {
                // Reached by exceptions from Login or SetValue, since CreateNewCustomer handles
                // its own exceptions.
                if (isNewMember)
                {
                    AppFun.ShowErrorMessage("新帐户验证时出现错误", "登录/申请公开课帐户");
                }
                else
                {
                    AppFun.ShowErrorMessage("登录账户时出现错误", "登录");
                }
            }
        }

        private void picLogin_Click(object sender, EventArgs e)
        {
            btnCancel.Text = "退出";
            btnEnter.Text = "登录";
            // Switching to login mode also disables the email uniqueness check and lets '@' and
            // '.' into txtUser.
            this.isNewMember = false;
            panRegist.Visible = false;
            panLogin.Visible = true;
            // The tab background image shows which tab is active.
            tab.StateCommon.Image = Properties.Resources.reg_tab1;
            txtLoginUserName.Edit.Focus();
        }
        private void picResigst_Click(object sender, EventArgs e)
        {
            // In register mode the cancel caption depends on _courseType.
            if (_courseType <= 0)
            {
                btnCancel.Text = "退出";
            }
            else
            {
                btnCancel.Text = "取消";
            }
            btnEnter.Text = "创建";
            this.isNewMember = true;
            panRegist.Visible = true;
            panLogin.Visible = false;
            tab.StateCommon.Image = Properties.Resources.reg_tab2;
            txtUser.Edit.Focus();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped
            // unless something else sets it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region --Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegister));
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblUseFlag = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panRegist = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblEMail1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblForgetPassword = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tab = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.picLogin = new System.Windows.Forms.PictureBox();
            this.picResigst = new System.Windows.Forms.PictureBox();
            this.panLogin = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtLoginUserName = new MellaZa.Forms.CLEdit();
            this.txtLoginPassword = new MellaZa.Forms.CLEdit();
            this.txtPassword = new MellaZa.Forms.CLEdit();
            this.txtUser = new MellaZa.Forms.CLEdit();
            this.txtEMail = new MellaZa.Forms.CLEdit();
            this.txtTelphone = new MellaZa.Forms.CLEdit();
            this.txtPassword1 = new MellaZa.Forms.CLEdit();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panRegist)).BeginInit();
            this.panRegist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).BeginInit();
            this.tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResigst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLogin)).BeginInit();
            this.panLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(30, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrictCaption.TabIndex = 10;
            this.lblDistrictCaption.Values.Image = global::MellaZa.Properties.Resources.location;
            this.lblDistrictCaption.Values.Text = "";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Values.Text = "(选择)";
            this.lblDistrict.Location = new System.Drawing.Point(53, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 11;
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Values.Text = "更改";
            this.lnkChangeDistrict.Location = new System.Drawing.Point(161, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 12;
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // lblUseFlag
            // 
            this.lblUseFlag.Location = new System.Drawing.Point(252, 68);
            this.lblUseFlag.Name = "lblUseFlag";
            this.lblUseFlag.Size = new System.Drawing.Size(60, 18);
            this.lblUseFlag.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblUseFlag.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblUseFlag.TabIndex = 34;
            this.lblUseFlag.Values.Text = "账号已存在";
            this.lblUseFlag.Visible = false;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AutoSize = false;
            this.kryptonLabel3.Location = new System.Drawing.Point(9, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(297, 28);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel3.TabIndex = 35;
            this.kryptonLabel3.Values.Text = "用户名通常为您机构内部申请的考号。若不确定您的账户名称，可访问会员中心。";
            // 
            // panRegist
            // 
            this.panRegist.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panRegist.Controls.Add(this.txtEMail);
            this.panRegist.Controls.Add(this.txtTelphone);
            this.panRegist.Controls.Add(this.txtPassword1);
            this.panRegist.Controls.Add(this.txtPassword);
            this.panRegist.Controls.Add(this.txtUser);
            this.panRegist.Controls.Add(this.kryptonLabel3);
            this.panRegist.Controls.Add(this.lblEMail1);
            this.panRegist.Controls.Add(this.kryptonLabel7);
            this.panRegist.Controls.Add(this.lblUseFlag);
            this.panRegist.Location = new System.Drawing.Point(1, 80);
            this.panRegist.Name = "panRegist";
            this.panRegist.Size = new System.Drawing.Size(308, 289);
            this.panRegist.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panRegist.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panRegist.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.panRegist.TabIndex = 36;
            this.panRegist.Visible = false;
            // 
            // lblEMail1
            // 
            this.lblEMail1.Location = new System.Drawing.Point(9, 264);
            this.lblEMail1.Name = "lblEMail1";
            this.lblEMail1.Size = new System.Drawing.Size(307, 18);
            this.lblEMail1.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.lblEMail1.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblEMail1.TabIndex = 38;
            this.lblEMail1.Values.Text = "邮箱用于找回密码，请认真填写。";
            // 
            // lblForgetPassword
            // 
            this.lblForgetPassword.Location = new System.Drawing.Point(188, 262);
            this.lblForgetPassword.Name = "lblForgetPassword";
            this.lblForgetPassword.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(186)))));
            this.lblForgetPassword.OverrideNotVisited.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(186)))), ((int)(((byte)(186)))));
            this.lblForgetPassword.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblForgetPassword.Size = new System.Drawing.Size(72, 20);
            this.lblForgetPassword.StateCommon.LongText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblForgetPassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lblForgetPassword.StateCommon.ShortText.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.lblForgetPassword.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblForgetPassword.TabIndex = 46;
            this.lblForgetPassword.Values.Text = "忘记密码？";
            this.lblForgetPassword.LinkClicked += new System.EventHandler(this.lblForgetPassword_LinkClicked);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.AutoSize = false;
            this.kryptonLabel7.Location = new System.Drawing.Point(11, 30);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(297, 28);
            this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.kryptonLabel7.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel7.TabIndex = 51;
            this.kryptonLabel7.Values.Text = "手机号用于完成注册会员和通知考场里程碑事件，也可以用于取回密码。";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lblDistrictCaption);
            this.kryptonPanel2.Controls.Add(this.lblDistrict);
            this.kryptonPanel2.Controls.Add(this.lnkChangeDistrict);
            this.kryptonPanel2.Location = new System.Drawing.Point(16, 374);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(270, 33);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel2.TabIndex = 54;
            // 
            // tab
            // 
            this.tab.Controls.Add(this.picLogin);
            this.tab.Controls.Add(this.picResigst);
            this.tab.Location = new System.Drawing.Point(1, 41);
            this.tab.Name = "tab";
            this.tab.Size = new System.Drawing.Size(308, 41);
            this.tab.StateCommon.Image = global::MellaZa.Properties.Resources.reg_tab1;
            this.tab.TabIndex = 55;
            // 
            // picLogin
            // 
            this.picLogin.BackColor = System.Drawing.Color.Transparent;
            this.picLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogin.Location = new System.Drawing.Point(0, 1);
            this.picLogin.Name = "picLogin";
            this.picLogin.Size = new System.Drawing.Size(163, 38);
            this.picLogin.TabIndex = 1;
            this.picLogin.TabStop = false;
            this.picLogin.Click += new System.EventHandler(this.picLogin_Click);
            // 
            // picResigst
            // 
            this.picResigst.BackColor = System.Drawing.Color.Transparent;
            this.picResigst.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picResigst.Location = new System.Drawing.Point(167, 1);
            this.picResigst.Name = "picResigst";
            this.picResigst.Size = new System.Drawing.Size(141, 38);
            this.picResigst.TabIndex = 0;
            this.picResigst.TabStop = false;
            this.picResigst.Click += new System.EventHandler(this.picResigst_Click);
            // 
            // panLogin
            // 
            this.panLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panLogin.Controls.Add(this.txtLoginPassword);
            this.panLogin.Controls.Add(this.txtLoginUserName);
            this.panLogin.Controls.Add(this.pictureBox1);
            this.panLogin.Controls.Add(this.lblForgetPassword);
            this.panLogin.Location = new System.Drawing.Point(1, 80);
            this.panLogin.Name = "panLogin";
            this.panLogin.Size = new System.Drawing.Size(308, 289);
            this.panLogin.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panLogin.StateCommon.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panLogin.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassCheckedStump;
            this.panLogin.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(66, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(163, 154);
            this.pictureBox1.TabIndex = 51;
            this.pictureBox1.TabStop = false;
            // 
            // txtLoginUserName
            // 
            this.txtLoginUserName.Hint = "用户名";
            this.txtLoginUserName.ImageFlagActive = global::MellaZa.Properties.Resources.name_active;
            this.txtLoginUserName.ImageFlagNormal = global::MellaZa.Properties.Resources.name;
            this.txtLoginUserName.Location = new System.Drawing.Point(26, 178);
            this.txtLoginUserName.Name = "txtLoginUserName";
            this.txtLoginUserName.Size = new System.Drawing.Size(230, 35);
            this.txtLoginUserName.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtLoginUserName.StateCommon.Color2 = System.Drawing.Color.Turquoise;
            this.txtLoginUserName.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtLoginUserName.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtLoginUserName.StateCommon.Image")));
            this.txtLoginUserName.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtLoginUserName.TabIndex = 0;
            this.txtLoginUserName.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtLoginPassword
            // 
            this.txtLoginPassword.Hint = "密码";
            this.txtLoginPassword.ImageFlagActive = global::MellaZa.Properties.Resources.paaword_active;
            this.txtLoginPassword.ImageFlagNormal = global::MellaZa.Properties.Resources.paaword;
            this.txtLoginPassword.IsPasswordChar = true;
            this.txtLoginPassword.Location = new System.Drawing.Point(26, 219);
            this.txtLoginPassword.Name = "txtLoginPassword";
            this.txtLoginPassword.Size = new System.Drawing.Size(230, 35);
            this.txtLoginPassword.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtLoginPassword.StateCommon.Color2 = System.Drawing.Color.Turquoise;
            this.txtLoginPassword.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtLoginPassword.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtLoginPassword.StateCommon.Image")));
            this.txtLoginPassword.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtLoginPassword.TabIndex = 1;
            this.txtLoginPassword.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtPassword
            // 
            this.txtPassword.Hint = "密码";
            this.txtPassword.ImageFlagActive = global::MellaZa.Properties.Resources.paaword_active;
            this.txtPassword.ImageFlagNormal = global::MellaZa.Properties.Resources.paaword;
            this.txtPassword.IsPasswordChar = true;
            this.txtPassword.Location = new System.Drawing.Point(26, 99);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(230, 35);
            this.txtPassword.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtPassword.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtPassword.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtPassword.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword.StateCommon.Image")));
            this.txtPassword.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtPassword.TabIndex = 53;
            this.txtPassword.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtUser
            // 
            this.txtUser.Hint = "用户名";
            this.txtUser.ImageFlagActive = global::MellaZa.Properties.Resources.name_active;
            this.txtUser.ImageFlagNormal = global::MellaZa.Properties.Resources.name;
            this.txtUser.Location = new System.Drawing.Point(26, 58);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(230, 35);
            this.txtUser.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtUser.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtUser.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtUser.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtUser.StateCommon.Image")));
            this.txtUser.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtUser.TabIndex = 52;
            this.txtUser.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtEMail
            // 
            this.txtEMail.Hint = "电子邮箱";
            this.txtEMail.ImageFlagActive = global::MellaZa.Properties.Resources.email_active;
            this.txtEMail.ImageFlagNormal = global::MellaZa.Properties.Resources.email;
            this.txtEMail.Location = new System.Drawing.Point(26, 222);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(230, 35);
            this.txtEMail.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtEMail.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtEMail.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtEMail.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtEMail.StateCommon.Image")));
            this.txtEMail.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtEMail.TabIndex = 56;
            this.txtEMail.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtTelphone
            // 
            this.txtTelphone.Hint = "联系电话";
            this.txtTelphone.ImageFlagActive = global::MellaZa.Properties.Resources.phone_active;
            this.txtTelphone.ImageFlagNormal = global::MellaZa.Properties.Resources.phone;
            this.txtTelphone.Location = new System.Drawing.Point(26, 181);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(230, 35);
            this.txtTelphone.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtTelphone.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtTelphone.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtTelphone.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtTelphone.StateCommon.Image")));
            this.txtTelphone.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtTelphone.TabIndex = 55;
            this.txtTelphone.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // txtPassword1
            // 
            this.txtPassword1.Hint = "确认密码";
            this.txtPassword1.ImageFlagActive = global::MellaZa.Properties.Resources.paaword_active;
            this.txtPassword1.ImageFlagNormal = global::MellaZa.Properties.Resources.paaword;
            this.txtPassword1.IsPasswordChar = true;
            this.txtPassword1.Location = new System.Drawing.Point(26, 140);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Size = new System.Drawing.Size(230, 35);
            this.txtPassword1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtPassword1.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtPassword1.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtPassword1.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword1.StateCommon.Image")));
            this.txtPassword1.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.txtPassword1.TabIndex = 54;
            this.txtPassword1.TextFont = new System.Drawing.Font("微软雅黑", 11F);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(157, 419);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnCancel.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancel.Size = new System.Drawing.Size(103, 36);
            this.btnCancel.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnCancel.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnCancel.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancel.StateCommon.Border.Rounding = 3;
            this.btnCancel.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnCancel.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnCancel.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnCancel.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnCancel.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancel.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnCancel.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnCancel.TabIndex = 67;
            this.btnCancel.Values.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(46, 419);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.Size = new System.Drawing.Size(98, 36);
            this.btnEnter.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 66;
            this.btnEnter.Values.Text = "登录";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(180)))));
            this.ClientSize = new System.Drawing.Size(310, 461);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.tab);
            this.Controls.Add(this.panLogin);
            this.Controls.Add(this.panRegist);
            this.DrawTitle = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "登录/申请公开课帐户";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRegister_KeyPress);
            this.Shown += new System.EventHandler(this.frmRegister_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panRegist)).EndInit();
            this.panRegist.ResumeLayout(false);
            this.panRegist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab)).EndInit();
            this.tab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picResigst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panLogin)).EndInit();
            this.panLogin.ResumeLayout(false);
            this.panLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        

        #region ---------------------------------------------------控件
        private System.ComponentModel.IContainer components = null;
        private KryptonLabel lblDistrictCaption;
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;

        private KryptonLabel lblUseFlag;
        private KryptonLabel kryptonLabel3;
        private KryptonPanel panRegist;
        private KryptonLabel lblEMail1;
        private KryptonLinkLabel lblForgetPassword;
        private KryptonLabel kryptonLabel7;
        private KryptonPanel kryptonPanel2;
        private KryptonPanel tab;
        private PictureBox picLogin;
        private PictureBox picResigst;
        private KryptonPanel panLogin;
        private PictureBox pictureBox1;
        MellaZa.Forms.CLEdit txtLoginUserName;
        MellaZa.Forms.CLEdit txtLoginPassword;
        MellaZa.Forms.CLEdit txtPassword;
        MellaZa.Forms.CLEdit txtUser;
        MellaZa.Forms.CLEdit txtEMail;
        MellaZa.Forms.CLEdit txtTelphone;
        MellaZa.Forms.CLEdit txtPassword1;
        private KryptonButton btnCancel;
        private KryptonButton btnEnter;
        #endregion
    }
}
