namespace MellaZa.Paper
{
    partial class frmPaperSimulationTest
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
            this.panTools = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblPaperName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnShowAnswer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.subjectShowPanel1 = new MellaZa.Forms.SubjectShowPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).BeginInit();
            this.panTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTools
            // 
            this.panTools.Controls.Add(this.lblPaperName);
            this.panTools.Controls.Add(this.btnShowAnswer);
            this.panTools.Controls.Add(this.btnClose);
            this.panTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTools.Location = new System.Drawing.Point(0, 0);
            this.panTools.Name = "panTools";
            this.panTools.Size = new System.Drawing.Size(800, 41);
            this.panTools.TabIndex = 0;
            // 
            // lblPaperName
            // 
            this.lblPaperName.Location = new System.Drawing.Point(8, 10);
            this.lblPaperName.Name = "lblPaperName";
            this.lblPaperName.Size = new System.Drawing.Size(520, 22);
            this.lblPaperName.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblPaperName.TabIndex = 0;
            this.lblPaperName.Values.Text = "";
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAnswer.Location = new System.Drawing.Point(580, 6);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.Size = new System.Drawing.Size(100, 29);
            this.btnShowAnswer.TabIndex = 1;
            this.btnShowAnswer.Values.Image = global::MellaZa.Properties.Resources.ShowAnswer;
            this.btnShowAnswer.Values.Text = "显示答案";
            this.btnShowAnswer.Click += new System.EventHandler(this.btnShowAnswer_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(690, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 29);
            this.btnClose.TabIndex = 2;
            this.btnClose.Values.Image = global::MellaZa.Properties.Resources.Exit;
            this.btnClose.Values.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectShowPanel1.Location = new System.Drawing.Point(0, 41);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(800, 519);
            this.subjectShowPanel1.TabIndex = 1;
            // 
            // frmPaperSimulationTest
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.subjectShowPanel1);
            this.Controls.Add(this.panTools);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "frmPaperSimulationTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试卷练习";
            this.Load += new System.EventHandler(this.frmPaperSimulationTest_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPaperSimulationTest_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panTools)).EndInit();
            this.panTools.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel panTools;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblPaperName;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowAnswer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private MellaZa.Forms.SubjectShowPanel subjectShowPanel1;
    }
}
