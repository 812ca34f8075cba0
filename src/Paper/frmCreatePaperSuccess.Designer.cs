namespace MellaZa.Paper
{
    partial class frmCreatePaperSuccess
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPaperNameCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblPaperName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblQuestion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnStart = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonPanel1.Controls.Add(this.lblTitle);
            this.kryptonPanel1.Controls.Add(this.lblPaperNameCaption);
            this.kryptonPanel1.Controls.Add(this.lblPaperName);
            this.kryptonPanel1.Controls.Add(this.lblQuestion);
            this.kryptonPanel1.Controls.Add(this.btnStart);
            this.kryptonPanel1.Controls.Add(this.btnClose);
            this.kryptonPanel1.Location = new System.Drawing.Point(1, 40);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(380, 180);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(130, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(140, 23);
            this.lblTitle.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "试卷生成成功！";
            // 
            // lblPaperNameCaption
            // 
            this.lblPaperNameCaption.Location = new System.Drawing.Point(40, 52);
            this.lblPaperNameCaption.Name = "lblPaperNameCaption";
            this.lblPaperNameCaption.Size = new System.Drawing.Size(80, 22);
            this.lblPaperNameCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblPaperNameCaption.TabIndex = 1;
            this.lblPaperNameCaption.Values.Text = "试卷名称：";
            // 
            // lblPaperName
            // 
            this.lblPaperName.Location = new System.Drawing.Point(120, 52);
            this.lblPaperName.Name = "lblPaperName";
            this.lblPaperName.Size = new System.Drawing.Size(250, 22);
            this.lblPaperName.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblPaperName.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblPaperName.TabIndex = 2;
            this.lblPaperName.Values.Text = "";
            // 
            // lblQuestion
            // 
            this.lblQuestion.Location = new System.Drawing.Point(40, 90);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(200, 22);
            this.lblQuestion.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblQuestion.TabIndex = 3;
            this.lblQuestion.Values.Text = "现在开始考试吗？";
            // 
            // btnStart
            // 
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnStart.Location = new System.Drawing.Point(160, 140);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(103, 29);
            this.btnStart.StateCommon.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnStart.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnStart.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnStart.TabIndex = 4;
            this.btnStart.Values.Text = "开始考试";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(270, 140);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 29);
            this.btnClose.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClose.TabIndex = 5;
            this.btnClose.Values.Text = "关  闭";
            // 
            // frmCreatePaperSuccess
            // 
            this.AcceptButton = this.btnStart;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(180)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(382, 222);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreatePaperSuccess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "生成试卷";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPaperNameCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPaperName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblQuestion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnStart;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
    }
}
