/*
 * Lets the logged-in user either edit their account contact details or change their password, and
 * also log off. The constructor loads the customer row for LoginInformation.LoginUserId into the
 * fields. The two radio buttons swap between two overlapping panels. btnEnter_Click then runs
 * EditCustomer or ChangePassword depending on which radio button is checked. Both paths re-verify
 * a password through dalCus before writing anything. The dialog closes with OK after a successful
 * save and with Retry after log-off, and the static LoginInformation and the settings in dalSet
 * are updated to match.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using TALVITOR.Utility;
using System.Windows.Forms;
using TALVITOR.DBUtility;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Subject;
using TALVITOR.BLLClient;
using MellaZa.Forms;

namespace MellaZa.Member
{
    public class frmMemberEdit : BaseDialogForm
    {
        /// <summary>
        /// Data access for the customer record: loading it, verifying the password, saving contact
        /// details, changing the password and checking whether an email is already in use.
        /// </summary>
        private CustomerRHelper dalCus = new CustomerRHelper();
        /// <summary>
        /// Persisted login settings; the shown name is written here after a save, and both login
        /// keys are cleared to empty on log-off.
        /// </summary>
        private CusSettingHelper dalSet = new CusSettingHelper();
        /// <summary>
        /// InitializeComponent must run first because it creates every control used below. Only the
        /// first returned row is read; if there are no rows, the fields keep their designer text
        /// and the district label keeps its default.
        /// </summary>
        public frmMemberEdit()
        {
            InitializeComponent();
            this.Text = "帐户设置";

            this.txtUser.Text = LoginInformation.LoginUserShowName;
            int customerid = LoginInformation.LoginUserId;
            DataTable dt = dalCus.LoadCustomerInfo(customerid);
            if (dt.Rows.Count > 0)
            {
                this.txtEMail.Text = TypeConvert.ToString(dt.Rows[0]["EMail"]);
                this.txtTelphone.Text = TypeConvert.ToString(dt.Rows[0]["Telphone"]);
                this.lblDistrict.Text = TypeConvert.ToString(dt.Rows[0]["District"]);
            }
            // Records the email as loaded (empty if no row was found) so txtEMail_Validating
            // checks uniqueness only when the user actually changes it.
            this.txtEMail.Edit.Tag = this.txtEMail.Text;

            this.initEvents();
        }

        /// <summary>
        /// Handlers go on each CLEdit's inner Edit control, because that is where typing and focus
        /// changes happen.
        /// </summary>
        private void initEvents()
        {
            this.txtUser.Edit.ReadOnly = true;
            this.txtUser.Edit.BackColor = Color.White;

            this.txtTelphone.Edit.KeyPress += new KeyPressEventHandler(txtTelphone_KeyPress);
            this.txtTelphone.Edit.Validating += new System.ComponentModel.CancelEventHandler(txtTelphone_Validating);
            this.txtEMail.Edit.Validating += new System.ComponentModel.CancelEventHandler(txtEMail_Validating);
        }

        /// <summary>
        /// The return values are ignored because each path shows its own validation message. An
        /// exception from either path, such as a data-access error, is caught and reported with a
        /// message chosen by the same radio button.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                if (rgEdit.Checked)
                {
                    this.EditCustomer();
                }
                else
                {
                    this.ChangePassword();
                }
            }
            catch
            {
                if (this.rgEdit.Checked)
                {
                    AppFun.ShowErrorMessage("编辑用户失败!", "提示");
                }
                else
                {
                    AppFun.ShowErrorMessage("修改密码失败!", "提示");
                }
            }
        }

        /// <summary>
        /// Checks run in order: phone, then email, then the login password. The first failure shows
        /// a message, focuses its field and returns false without saving. An empty phone or email
        /// passes its check.
        /// </summary>
        public bool EditCustomer()
        {
            if (this.txtTelphone.Text.Trim().Length > 0 && !StringHelper.IsMobilePhone(this.txtTelphone.Text.Trim()))
            {
                AppFun.ShowErrorMessage("联系电话格式无效!", "提示");
                this.txtTelphone.Edit.Focus();
                return false;
            }

            string email = this.txtEMail.Text.Trim();
            if (email.Length > 0 && !StringHelper.IsEmail(email))
            {
                AppFun.ShowErrorMessage("邮箱格式无效!", "提示");
                this.txtEMail.Edit.Focus();
                return false;
            }

            if (!this.dalCus.VerifyCustomer(LoginInformation.LoginUserId, this.txtValidPassword.Text))
            {
                AppFun.ShowErrorMessage("密码错误!", "提示");
                this.txtValidPassword.Edit.Focus();
                return false;
            }

            // If lblDistrict still shows its designer default text, no district was ever chosen,
            // so an empty string is stored.
            this.dalCus.EditCustomer(LoginInformation.LoginUserId, this.txtTelphone.Text.Trim(), email,this.lblDistrict.Text=="地区代码"?"":this.lblDistrict.Text);
            string userText = this.txtUser.Text;
            // txtUser is read-only, so this is the name loaded in the constructor; it is copied
            // into both the shown name and the login code.
            LoginInformation.LoginUserShowName = LoginInformation.LoginUserCode = userText;
            dalSet.SetValue(CusSetting.LoginUserShowName, LoginInformation.LoginUserShowName);

            this.DialogResult = DialogResult.OK;
            this.Close();
            return true;
        }

        /// <summary>
        /// Checks run in order: the new password is not empty, the new password matches the
        /// confirmation exactly (case-sensitive, not trimmed), and the old password verifies. Only
        /// after all three pass is the new password saved and the dialog closed with OK.
        /// </summary>
        private bool ChangePassword()
        {
            if (this.txtPassword.Text.Length <= 0)
            {
                AppFun.ShowErrorMessage("请输入新密码!", "提示");
                this.txtPassword.Focus();
                return false;
            }
            if (this.txtPassword.Text != this.txtPassword1.Text)
            {
                AppFun.ShowErrorMessage("两次新密码输入不相同!", "提示");
                this.txtPassword.Focus();
                return false;
            }
            if (this.dalCus.VerifyCustomer(LoginInformation.LoginUserId, this.txtOldPassword.Text))
            {
                this.dalCus.ChangePassword(LoginInformation.LoginUserId, this.txtPassword.Text);
                DialogResult = DialogResult.OK;
            }
            else
            {
                AppFun.ShowErrorMessage("原密码错误!", "提示");
                this.txtOldPassword.Focus();
                return false;
            }

            this.Close();

            return true;
        }

        /// <summary>
        /// The link is re-placed 15 px past the label's right edge. For example, a Left of 53 and a
        /// Width of 54 put it at 122.
        /// </summary>
        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            frmSelectDistrict frmSelect = new frmSelectDistrict(false);
            if ( frmSelect.ShowDialog()==DialogResult.OK)
            {
                this.lblDistrict.Text = frmSelect.SelectedDistrict;
                this.lblDistrict.Refresh();
                this.lnkChangeDistrict.Left = this.lblDistrict.Left + this.lblDistrict.Width + 15;
            }
        }

        /// <summary>
        /// Applies the same link placement for the district loaded in the constructor. It then
        /// focuses the login password field, which EditCustomer requires before it will save.
        /// </summary>
        private void frmMemberEdit_Shown(object sender, EventArgs e)
        {
            this.lnkChangeDistrict.Left = this.lblDistrict.Left + this.lblDistrict.Width + 15;
            this.txtValidPassword.Edit.Focus();
        }

        /// <summary>
        /// Wired only to rgChangePassword in the designer; because the two radio buttons toggle
        /// together, one handler covers both changes. pan1 and pan2 share the same position and
        /// size, so exactly one of them is visible.
        /// </summary>
        private void rgLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (rgChangePassword.Checked)
            {
                pan1.Visible = false;
                pan2.Visible = true;
            }
            else
            {
                pan1.Visible = true;
                pan2.Visible = false;
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees key presses from its child controls. Enter
        /// (character 13) is turned into Tab and moves focus to the next control.
        /// </summary>
        private void frmMemberEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SendKeys.Send("{Tab}");
            }
        }
        private void txtTelphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            AppFun.ValidateNumeric(sender, ref  e, false, false);
        }
        /// <summary>
        /// A non-empty phone that fails IsMobilePhone keeps focus in the field through e.Cancel.
        /// Whitespace-only text is trimmed to empty before the check.
        /// </summary>
        private void txtTelphone_Validating(object sender, CancelEventArgs e)
        {
            if (this.txtTelphone.Text.Length > 0)
            {
                try
                {
                    if (!StringHelper.IsMobilePhone(this.txtTelphone.Text.Trim()))
                    {
                        AppFun.ShowErrorMessage("请输入有效的联系电话!", "提示");
                        e.Cancel = true;
                    }
                }
                catch { }
            }
        }
        private void txtEMail_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!this.txtEMail.Edit.Tag.ToString().Equals(this.txtEMail.Text,StringComparison.OrdinalIgnoreCase))
                {
                    if (this.txtEMail.Text.Length > 0)
                    {
                        if (dalCus.CheckEmail(this.txtEMail.Text.Trim()))
                        {
                            AppFun.ShowErrorMessage("邮箱已被使用!", "提示");
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch {}
        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Stops unless the user answers Yes. It clears both persisted login keys and resets the
        /// in-memory id to 0 and the code and name to empty. Retry lets the caller tell a log-off
        /// apart from a save (OK).
        /// </summary>
        private void lblLoginOff_LinkClicked(object sender, EventArgs e)
        {
            if (AppFun.ShowQuestionMessage("注销将退出当前用户[" + LoginInformation.LoginUserShowName + "],确定要退出?", LoginInformation.TipCaption) != DialogResult.Yes)
            {
                return;
            }

            dalSet.SetValue(CusSetting.LoginUserCode, string.Empty);
            dalSet.SetValue(CusSetting.LoginUserShowName, string.Empty);
            LoginInformation.LoginUserId = 0;
            LoginInformation.LoginUserCode = LoginInformation.LoginUserShowName = string.Empty;

            this.DialogResult = DialogResult.Retry;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Designer layout: rgEdit starts checked and pan2 starts hidden, which matches what
        /// rgLogin_CheckedChanged sets for that state. The form's Text set here is replaced in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMemberEdit));
            this.rgEdit = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rgChangePassword = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.pan1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblLoginOff = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pan2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblDistrictCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lnkChangeDistrict = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.txtEMail = new MellaZa.Forms.CLEdit();
            this.txtTelphone = new MellaZa.Forms.CLEdit();
            this.txtUser = new MellaZa.Forms.CLEdit();
            this.txtValidPassword = new MellaZa.Forms.CLEdit();
            this.txtOldPassword = new MellaZa.Forms.CLEdit();
            this.txtPassword = new MellaZa.Forms.CLEdit();
            this.txtPassword1 = new MellaZa.Forms.CLEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).BeginInit();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1)).BeginInit();
            this.SuspendLayout();
            // 
            // rgEdit
            // 
            this.rgEdit.Checked = true;
            this.rgEdit.Location = new System.Drawing.Point(49, 59);
            this.rgEdit.Name = "rgEdit";
            this.rgEdit.Size = new System.Drawing.Size(110, 23);
            this.rgEdit.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.rgEdit.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.rgEdit.TabIndex = 0;
            this.rgEdit.Values.Text = "编辑帐户";
            // 
            // rgChangePassword
            // 
            this.rgChangePassword.Location = new System.Drawing.Point(171, 59);
            this.rgChangePassword.Name = "rgChangePassword";
            this.rgChangePassword.Size = new System.Drawing.Size(81, 23);
            this.rgChangePassword.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.rgChangePassword.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.rgChangePassword.TabIndex = 1;
            this.rgChangePassword.Values.Text = "修改密码";
            this.rgChangePassword.CheckedChanged += new System.EventHandler(this.rgLogin_CheckedChanged);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.txtValidPassword);
            this.pan1.Controls.Add(this.txtEMail);
            this.pan1.Controls.Add(this.txtTelphone);
            this.pan1.Controls.Add(this.txtUser);
            this.pan1.Controls.Add(this.kryptonPanel2);
            this.pan1.Controls.Add(this.lblLoginOff);
            this.pan1.Location = new System.Drawing.Point(19, 92);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(282, 223);
            this.pan1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.pan1.TabIndex = 34;
            // 
            // lblLoginOff
            // 
            this.lblLoginOff.Location = new System.Drawing.Point(171, 44);
            this.lblLoginOff.Name = "lblLoginOff";
            this.lblLoginOff.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblLoginOff.OverrideNotVisited.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLoginOff.Size = new System.Drawing.Size(85, 20);
            this.lblLoginOff.StateCommon.ShortText.Color1 = System.Drawing.Color.Maroon;
            this.lblLoginOff.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLoginOff.TabIndex = 47;
            this.lblLoginOff.Values.Text = "退出登录";
            this.lblLoginOff.LinkClicked += new System.EventHandler(this.lblLoginOff_LinkClicked);
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.txtPassword1);
            this.pan2.Controls.Add(this.txtPassword);
            this.pan2.Controls.Add(this.txtOldPassword);
            this.pan2.Location = new System.Drawing.Point(19, 92);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(282, 223);
            this.pan2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.pan2.TabIndex = 35;
            this.pan2.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(7, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(100, 26);
            this.lblTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.lblTitle.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.TabIndex = 38;
            this.lblTitle.Values.Image = ((System.Drawing.Image)(resources.GetObject("lblTitle.Values.Image")));
            this.lblTitle.Values.Text = "帐户设置";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(168, 321);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnCancel.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCancel.Size = new System.Drawing.Size(103, 36);
            this.btnCancel.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnCancel.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnCancel.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCancel.StateCommon.Border.Rounding = 3;
            this.btnCancel.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnCancel.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnCancel.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnCancel.StatePressed.Back.Image = MellaZa.Properties.Resources.button_02_active;
            this.btnCancel.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCancel.StateTracking.Back.Image = MellaZa.Properties.Resources.button_02_hover;
            this.btnCancel.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnCancel.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Values.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(57, 321);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.Size = new System.Drawing.Size(98, 36);
            this.btnEnter.StateCommon.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.StateTracking.Back.Image = MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnEnter.TabIndex = 69;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.lblDistrictCaption);
            this.kryptonPanel2.Controls.Add(this.lblDistrict);
            this.kryptonPanel2.Controls.Add(this.lnkChangeDistrict);
            this.kryptonPanel2.Location = new System.Drawing.Point(6, 187);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(270, 33);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel2.TabIndex = 55;
            // 
            // lblDistrictCaption
            // 
            this.lblDistrictCaption.Location = new System.Drawing.Point(30, 5);
            this.lblDistrictCaption.Name = "lblDistrictCaption";
            this.lblDistrictCaption.Size = new System.Drawing.Size(22, 22);
            this.lblDistrictCaption.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(175)))), ((int)(((byte)(243)))));
            this.lblDistrictCaption.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrictCaption.TabIndex = 10;
            this.lblDistrictCaption.Values.Image = MellaZa.Properties.Resources.location;
            this.lblDistrictCaption.Values.Text = "预设";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(53, 5);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(54, 23);
            this.lblDistrict.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lblDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDistrict.TabIndex = 11;
            this.lblDistrict.Values.Text = "地区代码";
            // 
            // lnkChangeDistrict
            // 
            this.lnkChangeDistrict.Location = new System.Drawing.Point(161, 5);
            this.lnkChangeDistrict.Name = "lnkChangeDistrict";
            this.lnkChangeDistrict.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(122)))), ((int)(((byte)(144)))));
            this.lnkChangeDistrict.Size = new System.Drawing.Size(69, 23);
            this.lnkChangeDistrict.StateCommon.ShortText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkChangeDistrict.TabIndex = 12;
            this.lnkChangeDistrict.Values.Text = "更改地区";
            this.lnkChangeDistrict.LinkClicked += new System.EventHandler(this.lnkChangeDistrict_LinkClicked);
            // 
            // txtEMail
            // 
            this.txtEMail.Hint = "电子邮箱";
            this.txtEMail.ImageFlagActive = MellaZa.Properties.Resources.email_active;
            this.txtEMail.ImageFlagNormal = MellaZa.Properties.Resources.email;
            this.txtEMail.Location = new System.Drawing.Point(30, 146);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(230, 35);
            this.txtEMail.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtEMail.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtEMail.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtEMail.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtEMail.StateCommon.Image")));
            this.txtEMail.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtEMail.TabIndex = 59;
            this.txtEMail.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtTelphone
            // 
            this.txtTelphone.Hint = "联系电话";
            this.txtTelphone.ImageFlagActive = MellaZa.Properties.Resources.phone_active;
            this.txtTelphone.ImageFlagNormal = MellaZa.Properties.Resources.phone;
            this.txtTelphone.Location = new System.Drawing.Point(30, 108);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(230, 35);
            this.txtTelphone.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtTelphone.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtTelphone.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtTelphone.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtTelphone.StateCommon.Image")));
            this.txtTelphone.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtTelphone.TabIndex = 58;
            this.txtTelphone.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtUser
            // 
            this.txtUser.Hint = "昵称";
            this.txtUser.ImageFlagActive = MellaZa.Properties.Resources.name_active;
            this.txtUser.ImageFlagNormal = MellaZa.Properties.Resources.name;
            this.txtUser.Location = new System.Drawing.Point(30, 7);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(230, 35);
            this.txtUser.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtUser.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtUser.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtUser.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtUser.StateCommon.Image")));
            this.txtUser.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtUser.TabIndex = 57;
            this.txtUser.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtValidPassword
            // 
            this.txtValidPassword.Hint = "登录密码";
            this.txtValidPassword.ImageFlagActive = MellaZa.Properties.Resources.paaword_active;
            this.txtValidPassword.ImageFlagNormal = MellaZa.Properties.Resources.paaword;
            this.txtValidPassword.IsPasswordChar = true;
            this.txtValidPassword.Location = new System.Drawing.Point(30, 69);
            this.txtValidPassword.Name = "txtValidPassword";
            this.txtValidPassword.Size = new System.Drawing.Size(230, 35);
            this.txtValidPassword.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtValidPassword.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtValidPassword.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtValidPassword.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtValidPassword.StateCommon.Image")));
            this.txtValidPassword.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtValidPassword.TabIndex = 60;
            this.txtValidPassword.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtOldPassword
            // 
            this.txtOldPassword.Hint = "旧密码";
            this.txtOldPassword.ImageFlagActive = MellaZa.Properties.Resources.paaword_active;
            this.txtOldPassword.ImageFlagNormal = MellaZa.Properties.Resources.paaword;
            this.txtOldPassword.IsPasswordChar = true;
            this.txtOldPassword.Location = new System.Drawing.Point(30, 10);
            this.txtOldPassword.Name = "txtOldPassword";
            this.txtOldPassword.Size = new System.Drawing.Size(230, 35);
            this.txtOldPassword.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtOldPassword.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtOldPassword.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtOldPassword.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtOldPassword.StateCommon.Image")));
            this.txtOldPassword.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtOldPassword.TabIndex = 61;
            this.txtOldPassword.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtPassword
            // 
            this.txtPassword.Hint = "新密码";
            this.txtPassword.ImageFlagActive = MellaZa.Properties.Resources.paaword_active;
            this.txtPassword.ImageFlagNormal = MellaZa.Properties.Resources.paaword;
            this.txtPassword.IsPasswordChar = true;
            this.txtPassword.Location = new System.Drawing.Point(30, 54);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(230, 35);
            this.txtPassword.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtPassword.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtPassword.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtPassword.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword.StateCommon.Image")));
            this.txtPassword.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtPassword.TabIndex = 62;
            this.txtPassword.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // txtPassword1
            // 
            this.txtPassword1.Hint = "确认密码";
            this.txtPassword1.ImageFlagActive = MellaZa.Properties.Resources.paaword_active;
            this.txtPassword1.ImageFlagNormal = MellaZa.Properties.Resources.paaword;
            this.txtPassword1.IsPasswordChar = true;
            this.txtPassword1.Location = new System.Drawing.Point(30, 98);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.Size = new System.Drawing.Size(230, 35);
            this.txtPassword1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.txtPassword1.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.txtPassword1.StateCommon.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.txtPassword1.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("txtPassword1.StateCommon.Image")));
            this.txtPassword1.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.txtPassword1.TabIndex = 63;
            this.txtPassword1.TextFont = new System.Drawing.Font("宋体", 11F);
            // 
            // frmMemberEdit
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(180)))));
            this.ClientSize = new System.Drawing.Size(313, 368);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.rgChangePassword);
            this.Controls.Add(this.rgEdit);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.pan2);
            this.DrawTitle = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMemberEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 0;
            this.Text = "发票导入-打印注册";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMemberEdit_KeyPress);
            this.Shown += new System.EventHandler(this.frmMemberEdit_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).EndInit();
            this.pan2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rgEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rgChangePassword;
        private KryptonPanel pan1;
        private KryptonPanel pan2;
        private CLEdit txtEMail;
        private CLEdit txtTelphone;
        private CLEdit txtUser;
        private CLEdit txtValidPassword;
        private CLEdit txtPassword1;
        private CLEdit txtPassword;
        private CLEdit txtOldPassword;
        private KryptonLabel lblTitle;
        private KryptonLinkLabel lblLoginOff;
        private KryptonButton btnCancel;
        private KryptonButton btnEnter;
        private KryptonPanel kryptonPanel2;
        private KryptonLabel lblDistrictCaption;
        /// <summary>
        /// Shows the current district. Its designer default text also marks "no district chosen" in
        /// EditCustomer.
        /// </summary>
        private KryptonLabel lblDistrict;
        private KryptonLinkLabel lnkChangeDistrict;
    }
}
