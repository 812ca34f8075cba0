namespace MellaZa.Common
{
    partial class WaitDialogFormHadProgress
    {
        private System.ComponentModel.IContainer components = null;
        private int mMilliSecondsTimeOut;
        private bool mAllowClose;
        private System.Windows.Forms.Timer tmrTimeOut;
        private System.Windows.Forms.Panel pnlProgress;
        private System.Windows.Forms.ProgressBar progress;
        private System.Windows.Forms.Label progressValue;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrTimeOut = new System.Windows.Forms.Timer(this.components);
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.progress = new System.Windows.Forms.ProgressBar();
            this.progressValue = new System.Windows.Forms.Label();
            this.pnlProgress.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrTimeOut
            // 
            this.tmrTimeOut.Enabled = true;
            this.tmrTimeOut.Tick += new System.EventHandler(this.tmrTimeOut_Tick);
            // 
            // pnlProgress
            // 
            this.pnlProgress.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Controls.Add(this.progress);
            this.pnlProgress.Controls.Add(this.progressValue);
            this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlProgress.Height = 28;
            this.pnlProgress.Name = "pnlProgress";
            // 
            // progress
            // 
            this.progress.Location = new System.Drawing.Point(5, 5);
            this.progress.Name = "progress";
            this.progress.Size = new System.Drawing.Size(200, 18);
            this.progress.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            // 
            // progressValue
            // 
            this.progressValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.progressValue.Name = "progressValue";
            this.progressValue.Size = new System.Drawing.Size(88, 28);
            this.progressValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitDialogFormHadProgress
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.pnlProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitDialogFormHadProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WaitDialogForm_Load);
            this.pnlProgress.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
