using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System;

namespace MellaZa.Common
{
	/// <summary>
	/// WaitDialogForm 的摘要说明。
	/// </summary>
	public partial class WaitDialogFormHadProgress:System.Windows.Forms.Form
	{
        /// <summary>
        /// Reset and Set bracket each progress update. The event starts in the signalled state.
        /// </summary>
        private AutoResetEvent are = new AutoResetEvent(true);
		int progressRange;
		int valueRange;

		/// <summary>
		/// The image must not be null, because its size sets the dialog size. The timeout must be
		/// at least 1 ms, or the timer interval setter throws.
		/// </summary>
		public WaitDialogFormHadProgress( Image image, bool allowClose, int MilliSecondsTimeOut ) 
		{
			this.mMilliSecondsTimeOut = MilliSecondsTimeOut;
			this.mAllowClose = allowClose;
			this.InitializeComponent();
			this.BackgroundImage = image;
			this.Width = image.Width;
			this.Height = image.Height;
			// The ranges are the image size less fixed margins. A 300 × 120 image gives a
			// progressRange of 87 and a valueRange of 207.
			progressRange = this.Height - 28 - 5;
			valueRange = this.Width - 88 - 5;

			this.tmrTimeOut.Interval = this.mMilliSecondsTimeOut;
		}

		public void AddProcessValue( int addValue )
		{
            are.Reset();

		    // Each call waits 10 ms, so 100 updates add about one second.
		    Thread.Sleep(10);

			// The sum must stay within the bar's Maximum, or ProgressBar throws
			// ArgumentOutOfRangeException. The text shows the raw value with "%", so it reads as a
			// percentage only when Maximum is 100.
			this.progress.Value += addValue;
			this.progressValue.Text = this.progress.Value.ToString() + "%";
			Application.DoEvents();
            are.Set();
		}

		/// <summary>
		/// For downloads the progress panel starts at zero width. For installs it is set to
		/// totalCount. In both cases the timeout timer starts again.
		/// </summary>
		public void StartDownloadSubject( int totalCount )
		{
			this.progress.Value = 0;
			this.progressValue.Text = String.Empty;
			this.pnlProgress.Width = 0;
			this.progress.Maximum = totalCount;

			this.tmrTimeOut.Interval = this.mMilliSecondsTimeOut;
			this.tmrTimeOut.Enabled = true;
		}

		public void StartInstallSubject( int totalCount )
		{
			this.progress.Value = 0;
			this.progressValue.Text = this.progress.Value.ToString() + "%";
			this.pnlProgress.Width = totalCount;
			this.progress.Maximum = totalCount;

			this.tmrTimeOut.Interval = this.mMilliSecondsTimeOut;
			this.tmrTimeOut.Enabled = true;
		}

		/// <summary>
		/// 结束服务器端发来的下载题目命令(与外界交互的方法)
		/// </summary>
		public void FinishDownloadSubject()
		{
			this.tmrTimeOut.Enabled = false;
			
			this.Close();
		}

		/// <summary>
		/// When the timeout passes, the dialog closes whether or not the work has finished.
		/// </summary>
		void tmrTimeOut_Tick(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void WaitDialogForm_Load(object sender, System.EventArgs e)
		{
			
		}
	}
}
