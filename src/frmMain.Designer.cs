namespace MellaZa
{
    partial class frmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imglstCourseList;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel panUserInfo;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.formToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panUserInfo = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBalance = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lbExpire = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.picHeadIcon = new System.Windows.Forms.PictureBox();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnOldApp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnSetting = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnBuyCourse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMyCourse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.imglstCourseList = new System.Windows.Forms.ImageList(this.components);
            this.panelMain = new System.Windows.Forms.Panel();
            this.menuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panUserInfo)).BeginInit();
            this.panUserInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.Controls.Add(this.panUserInfo);
            this.menuPanel.Controls.Add(this.kryptonPanel3);
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuPanel.Location = new System.Drawing.Point(0, 32);
            this.menuPanel.Size = new System.Drawing.Size(206, 545);
            // 
            // panUserInfo
            // 
            this.panUserInfo.Controls.Add(this.label1);
            this.panUserInfo.Controls.Add(this.btnBalance);
            this.panUserInfo.Controls.Add(this.lbExpire);
            this.panUserInfo.Controls.Add(this.lbName);
            this.panUserInfo.Controls.Add(this.picHeadIcon);
            this.panUserInfo.Location = new System.Drawing.Point(0, 80);
            this.panUserInfo.Name = "panUserInfo";
            this.panUserInfo.Size = new System.Drawing.Size(207, 184);
            this.panUserInfo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 60);
            this.label1.TabIndex = 42;
            this.label1.Text = "* 证书有效期不影响学习，即使过期了仍可以查看所有历史资料。";
            // 
            // btnBalance
            // 
            this.btnBalance.AllowFocus = false;
            this.btnBalance.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnBalance.Location = new System.Drawing.Point(11, 159);
            this.btnBalance.Name = "btnBalance";
            this.btnBalance.Size = new System.Drawing.Size(183, 24);
            this.btnBalance.TabIndex = 2;
            this.btnBalance.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(2)))), ((int)(((byte)(14)))));
            this.btnBalance.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(2)))), ((int)(((byte)(14)))));
            this.btnBalance.StateCommon.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.btnBalance.StateCommon.Back.Image = global::MellaZa.Properties.Resources.menu_a1;
            this.btnBalance.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnBalance.StateCommon.Border.Rounding = 3;
            this.btnBalance.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnBalance.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.btnBalance.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnBalance.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnBalance.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(196)))), ((int)(((byte)(82)))));
            this.btnBalance.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(196)))), ((int)(((byte)(82)))));
            this.btnBalance.StateNormal.Back.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Solid;
            this.btnBalance.StateNormal.Border.Color1 = System.Drawing.Color.White;
            this.btnBalance.StateNormal.Border.Color2 = System.Drawing.Color.White;
            this.btnBalance.StateNormal.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.btnBalance.StateNormal.Border.Rounding = 3;
            this.btnBalance.StateNormal.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnBalance.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnBalance.StateNormal.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.btnBalance.StateNormal.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnBalance.Values.Text = "充值:￥ 0.00";
            // 
            // lbExpire
            // 
            this.lbExpire.ForeColor = System.Drawing.Color.White;
            this.lbExpire.Location = new System.Drawing.Point(6, 71);
            this.lbExpire.Name = "lbExpire";
            this.lbExpire.Size = new System.Drawing.Size(193, 21);
            this.lbExpire.TabIndex = 1;
            this.lbExpire.Text = "有效期:";
            // 
            // lbName
            // 
            this.lbName.ForeColor = System.Drawing.Color.White;
            this.lbName.Location = new System.Drawing.Point(6, 35);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(92, 21);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "未登录";
            // 
            // picHeadIcon
            // 
            this.picHeadIcon.BackgroundImage = global::MellaZa.Properties.Resources.head_icon;
            this.picHeadIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picHeadIcon.Location = new System.Drawing.Point(115, 6);
            this.picHeadIcon.Name = "picHeadIcon";
            this.picHeadIcon.Size = new System.Drawing.Size(84, 84);
            this.picHeadIcon.TabIndex = 0;
            this.picHeadIcon.TabStop = false;
            this.picHeadIcon.Visible = false;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.btnOldApp);
            this.kryptonPanel3.Controls.Add(this.btnSetting);
            this.kryptonPanel3.Controls.Add(this.btnBuyCourse);
            this.kryptonPanel3.Controls.Add(this.btnMyCourse);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 261);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(206, 284);
            this.kryptonPanel3.TabIndex = 0;
            this.kryptonPanel3.Visible = false;
            // 
            // btnOldApp
            // 
            this.btnOldApp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOldApp.Location = new System.Drawing.Point(12, 219);
            this.btnOldApp.Name = "btnOldApp";
            this.btnOldApp.Size = new System.Drawing.Size(180, 55);
            this.btnOldApp.TabIndex = 3;
            this.btnOldApp.Values.Image = global::MellaZa.Properties.Resources.menu_1;
            this.btnOldApp.Values.Text = "查看历史记录";
            this.btnOldApp.Click += new System.EventHandler(this.btnOldApp_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetting.Location = new System.Drawing.Point(11, 158);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(180, 55);
            this.btnSetting.TabIndex = 2;
            this.btnSetting.Values.Image = global::MellaZa.Properties.Resources.menu_1;
            this.btnSetting.Values.Text = "设置";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnBuyCourse
            // 
            this.btnBuyCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuyCourse.Location = new System.Drawing.Point(13, 97);
            this.btnBuyCourse.Name = "btnBuyCourse";
            this.btnBuyCourse.Size = new System.Drawing.Size(180, 55);
            this.btnBuyCourse.TabIndex = 1;
            this.btnBuyCourse.Values.Image = global::MellaZa.Properties.Resources.menu_1;
            this.btnBuyCourse.Values.Text = "购 买 课 程";
            this.btnBuyCourse.Click += new System.EventHandler(this.btnBuyCourse_Click);
            // 
            // btnMyCourse
            // 
            this.btnMyCourse.Checked = true;
            this.btnMyCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMyCourse.Location = new System.Drawing.Point(13, 36);
            this.btnMyCourse.Name = "btnMyCourse";
            this.btnMyCourse.Size = new System.Drawing.Size(180, 55);
            this.btnMyCourse.TabIndex = 0;
            this.btnMyCourse.Values.Image = global::MellaZa.Properties.Resources.menu_1;
            this.btnMyCourse.Values.Text = "我 的 课 程";
            this.btnMyCourse.Click += new System.EventHandler(this.btnMyCourse_Click);
            // 
            // imglstCourseList
            // 
            this.imglstCourseList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imglstCourseList.ImageSize = new System.Drawing.Size(68, 49);
            this.imglstCourseList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.White;
            this.panelMain.Location = new System.Drawing.Point(1, 24);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(744, 506);
            this.panelMain.TabIndex = 3;
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(950, 599);
            this.Controls.Add(this.panelMain);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明 题 库";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panUserInfo)).EndInit();
            this.panUserInfo.ResumeLayout(false);
            this.panUserInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeadIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip formToolTip;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOldApp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSetting;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBuyCourse;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnMyCourse;
        private System.Windows.Forms.PictureBox picHeadIcon;
        private System.Windows.Forms.Label lbName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBalance;
        private System.Windows.Forms.Label lbExpire;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label1;
    }
}
