namespace MellaZa.Paper
{
    partial class frmCompletePaper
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
            this.lblScoreCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblScore = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTimeCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.btnReview = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonPanel1.Controls.Add(this.lblTitle);
            this.kryptonPanel1.Controls.Add(this.lblScoreCaption);
            this.kryptonPanel1.Controls.Add(this.lblScore);
            this.kryptonPanel1.Controls.Add(this.lblTimeCaption);
            this.kryptonPanel1.Controls.Add(this.lblTime);
            this.kryptonPanel1.Controls.Add(this.kryptonGroup1);
            this.kryptonPanel1.Controls.Add(this.btnReview);
            this.kryptonPanel1.Controls.Add(this.btnClose);
            this.kryptonPanel1.Location = new System.Drawing.Point(1, 40);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(380, 180);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.StateCommon.Color2 = System.Drawing.Color.Transparent;
            this.kryptonPanel1.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.GlassTrackingStump;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(130, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(120, 23);
            this.lblTitle.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Values.Text = "交卷成功！";
            // 
            // lblScoreCaption
            // 
            this.lblScoreCaption.Location = new System.Drawing.Point(90, 52);
            this.lblScoreCaption.Name = "lblScoreCaption";
            this.lblScoreCaption.Size = new System.Drawing.Size(80, 22);
            this.lblScoreCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblScoreCaption.TabIndex = 1;
            this.lblScoreCaption.Values.Text = "本次得分：";
            // 
            // lblScore
            // 
            this.lblScore.Location = new System.Drawing.Point(170, 50);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(120, 24);
            this.lblScore.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.lblScore.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblScore.TabIndex = 2;
            this.lblScore.Values.Text = "0分";
            // 
            // lblTimeCaption
            // 
            this.lblTimeCaption.Location = new System.Drawing.Point(90, 86);
            this.lblTimeCaption.Name = "lblTimeCaption";
            this.lblTimeCaption.Size = new System.Drawing.Size(80, 22);
            this.lblTimeCaption.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTimeCaption.TabIndex = 3;
            this.lblTimeCaption.Values.Text = "考试用时：";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(170, 86);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(120, 22);
            this.lblTime.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblTime.TabIndex = 4;
            this.lblTime.Values.Text = "0分00秒";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 128);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Size = new System.Drawing.Size(374, 2);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonGroup1.TabIndex = 5;
            // 
            // btnReview
            // 
            this.btnReview.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnReview.Location = new System.Drawing.Point(160, 140);
            this.btnReview.Name = "btnReview";
            this.btnReview.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnReview.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnReview.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnReview.Size = new System.Drawing.Size(103, 29);
            this.btnReview.StateCommon.Back.Image = MellaZa.Properties.Resources.button_01;
            this.btnReview.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnReview.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnReview.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnReview.StateCommon.Border.Rounding = 3;
            this.btnReview.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnReview.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnReview.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnReview.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnReview.StatePressed.Back.Image = MellaZa.Properties.Resources.button_01_active;
            this.btnReview.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnReview.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnReview.StateTracking.Back.Image = MellaZa.Properties.Resources.button_01_hover;
            this.btnReview.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnReview.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnReview.TabIndex = 6;
            this.btnReview.Values.Text = "查看试卷";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(270, 140);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.Size = new System.Drawing.Size(103, 29);
            this.btnClose.StateCommon.Back.Image = MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.TabIndex = 7;
            this.btnClose.Values.Text = "关  闭";
            // 
            // frmCompletePaper
            // 
            this.AcceptButton = this.btnReview;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(180)))));
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(382, 222);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompletePaper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "交卷";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblScoreCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblScore;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTimeCaption;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTime;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnReview;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
    }
}
