/*
 * Lets the signed-in user move practice records for one course between this machine and the
 * server, and shows when each direction last ran. A host calls LoadPanel with a course id and
 * type, which stores them, creates the course helper and fills the two time labels from stored
 * settings. Clicking the upload or download picture runs ExchangeData, which checks connectivity,
 * course type and login, then asks for confirmation. It then runs UploadData or DownloadData under
 * a wait dialog and refreshes the times. LoadPanel must run before any click, because RefreshTime
 * reads through the helper it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using TALVITOR.DBUtility;
using TALVITOR.Utility;

namespace MellaZa.Forms
{
    public class ExchangeDataPanel : UserControl
    {
        /// <summary>
        /// Created on the first LoadPanel and kept for later calls; RefreshTime reads settings
        /// through its connection.
        /// </summary>
        private CourseHelper dalHelper;
        private int _courseid;
        public int CourseId { get { return _courseid; } }
        /// <summary>
        /// Set to -1 in the constructor, so a panel that was never loaded fails the course-type
        /// check in ExchangeData.
        /// </summary>
        private int _courseType;

        private IContainer components;
        private ImageList imageList1;
        private KryptonCheckBox chkClearServerData;
        private KryptonPanel kryptonPanel2;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge8;
        private KryptonLabel btnExchange;
        private PictureBox picUpload;
        private PictureBox picDownload;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel lblLastDownloadTime;
        private KryptonLabel kryptonLabel5;
        private KryptonLabel kryptonLabel6;
        private KryptonLabel lblLastUploadTime;
        private KryptonLabel kryptonLabel2;

        public ExchangeDataPanel()
        {
            _courseType = -1;
            InitializeComponent();
        }
        
        public void LoadPanel(int courseId, int courseType)
        {
            _courseType = courseType;
            if (dalHelper == null)
                dalHelper = new TALVITOR.BLLClient.CourseHelper();
            _courseid = courseId;
            RefreshTime();
        }

        /// <summary>
        /// 刷新同步时间
        /// </summary>
        private void RefreshTime()
        {
            string uploadTime;
            string downloadTime;
            CusSettingHelper cusHelper = new CusSettingHelper(this.dalHelper.Connect);
            // The upload time is kept per course by appending the id to the key, so course 12
            // reads the key ending in 12. The download time below uses one key for all courses.
            uploadTime = (string)cusHelper.GetValue(SettingKeys.DataClientLastUploadTime + _courseid.ToString());
            downloadTime = (string)cusHelper.GetValue(SettingKeys.DataClientLastDownloadTime);
            // An empty stored value means that direction has never run, so a fixed message
            // replaces the formatted time.
            this.lblLastUploadTime.Text = uploadTime.Length == 0 ? "尚未进行上传" : TypeConvert.ToDateTimeString(uploadTime);
            this.lblLastDownloadTime.Text = downloadTime.Length == 0 ? "尚未进行下载" : TypeConvert.ToDateTimeString(downloadTime);

        }

        /// <summary>
        /// 客户端与服务端进行同步
        /// </summary>
        /// <param name="upload"></param>
        private void ExchangeData(bool upload)
        {
            if (!Program.IsOnline)
            {
                AppFun.ShowErrorMessage("当前终端无法连接至服务器，无法进行数据同步！","提示");
                return;
            }
            // Any value of zero or below, including the constructor default, blocks both
            // directions.
            if (this._courseType <= 0)
            {
                AppFun.ShowErrorMessage("当前考试中心无法进行同步！", "提示");
                return;
            }
            if (TALVITOR.DBUtility.LoginInformation.LoginUserId <= 0)
            {
                AppFun.ShowErrorMessage("请先登录账号，再进行同步！", "提示");
                return;
            }
            try
            {
                if (upload)
                {
                    if (AppFun.ShowQuestionMessage("本次同步将【上传】做题记录至服务器，上传成功后将会将右侧记录【标记为已上传】！继续此次同步操作吗？", "提示") == System.Windows.Forms.DialogResult.No)
                        return;
                }
                else
                {
                    if (AppFun.ShowQuestionMessage("本次同步将【下载】服务器做题记录到本机，同时删除本地的原有做题信息与记录！继续此次同步操作吗？", "提示") == System.Windows.Forms.DialogResult.No)
                        return;
                }

                // If either branch throws, the success message and the time refresh are skipped
                // and the catch below shows the error.
                if (upload)
                    UploadData();
                else
                    DownloadData();
                AppFun.ShowInformationMessage("好的，操作完成！", "提示");
                RefreshTime();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage(ex.Message, "提示");
            }

        }

        /// <summary>
        /// 上传数据
        /// </summary>
        private void UploadData()
        {
            AppFun.CreateWaitDialog("正在读取做题记录……");
            try
            {
                ClientDataExchange client = new ClientDataExchange(Program.MachineId);
                // Subject history goes first, then simulation papers. Both calls read the checkbox
                // at this moment, so the server-clearing choice applies to both uploads.
                client.UploadSubjectHistory(TALVITOR.DBUtility.LoginInformation.LoginUserId, this._courseid, chkClearServerData.Checked, Program.MachineId);
                client.UploadSimulationPaper(TALVITOR.DBUtility.LoginInformation.LoginUserId, this._courseid, chkClearServerData.Checked, Program.MachineId);
            }
            finally
            {
                // Runs even when an upload throws, so the wait dialog closes before ExchangeData
                // shows the error.
                AppFun.StopWaitDialog();
            }
        }


        /// <summary>
        /// 下载数据
        /// </summary>
        private void DownloadData()
        {
            AppFun.CreateWaitDialog("正在下载记录，请稍等……");
            try
            {
                ClientDataExchange client = new ClientDataExchange(Program.MachineId);
                // The three downloads run in sequence; if one throws, the later ones and the
                // chapter reload are skipped.
                client.DownloadSubjectHistory(TALVITOR.DBUtility.LoginInformation.LoginUserId, string.Empty, string.Empty);
                client.DownloadSimulationPaperHistory(TALVITOR.DBUtility.LoginInformation.LoginUserId, string.Empty, string.Empty);
                client.DownloadWriteNoteHistory();
                // The reload's failures are swallowed, so a finished download is still reported as
                // done.
                try
                {
                    // BeginInvoke moves the main form's chapter reload onto the UI thread when
                    // this code runs off it.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new EventHandler(((frmMain)Program.frmm).ReloadPanelChanpter), this, new EventArgs());
                    }
                    else
                        ((frmMain)Program.frmm).ReloadPanelChanpter(this, new EventArgs());
                }
                catch
                { }
            }
            finally
            {
                AppFun.StopWaitDialog();
            }
        }
        #region 界面事件

        /// <summary>
        /// Each picture shows its 1 image while hovered and its 0 image otherwise.
        /// InitializeComponent sets the 0 images at start.
        /// </summary>
        private void picUpload_MouseEnter(object sender, EventArgs e)
        {
            picUpload.Image = MellaZa.Properties.Resources.uploadsubject1;
        }

        private void picUpload_MouseLeave(object sender, EventArgs e)
        {
            picUpload.Image = MellaZa.Properties.Resources.uploadsubject0;
        }

        private void picDownload_MouseEnter(object sender, EventArgs e)
        {
            picDownload.Image = MellaZa.Properties.Resources.downloadsubject1;
        }

        private void picDownload_MouseLeave(object sender, EventArgs e)
        {
            picDownload.Image = MellaZa.Properties.Resources.downloadsubject0;
        }

        /// <summary>
        /// Both click handlers route through ExchangeData, which holds all the guards and
        /// confirmations.
        /// </summary>
        private void picUpload_Click(object sender, EventArgs e)
        {
            ExchangeData(true);
        }

        private void picDownload_Click(object sender, EventArgs e)
        {
            ExchangeData(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container owns imageList1, so disposing it releases that list too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a bordered white panel holding the time labels, the two clickable pictures and
        /// the clear-server checkbox. It also wires the pictures' click and hover events to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeDataPanel));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkClearServerData = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblLastDownloadTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblLastUploadTime = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picDownload = new System.Windows.Forms.PictureBox();
            this.picUpload = new System.Windows.Forms.PictureBox();
            this.btnExchange = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpload)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // chkClearServerData
            // 
            this.chkClearServerData.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkClearServerData.Location = new System.Drawing.Point(201, 392);
            this.chkClearServerData.Name = "chkClearServerData";
            this.chkClearServerData.Size = new System.Drawing.Size(235, 20);
            this.chkClearServerData.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.chkClearServerData.TabIndex = 53;
            this.chkClearServerData.Text = "上传时清除服务器原有记录";
            this.chkClearServerData.Values.Text = "上传时清除服务器原有记录";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.kryptonPanel2.Controls.Add(this.lblLastDownloadTime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel2.Controls.Add(this.lblLastUploadTime);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.picDownload);
            this.kryptonPanel2.Controls.Add(this.picUpload);
            this.kryptonPanel2.Controls.Add(this.btnExchange);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge8);
            this.kryptonPanel2.Controls.Add(this.chkClearServerData);
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 12);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(930, 481);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel2.StateCommon.Color2 = System.Drawing.Color.White;
            this.kryptonPanel2.StateCommon.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.HalfCut;
            this.kryptonPanel2.StateCommon.Image = ((System.Drawing.Image)(resources.GetObject("kryptonPanel2.StateCommon.Image")));
            this.kryptonPanel2.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            this.kryptonPanel2.TabIndex = 54;
            // 
            // lblLastDownloadTime
            // 
            this.lblLastDownloadTime.Location = new System.Drawing.Point(455, 366);
            this.lblLastDownloadTime.Name = "lblLastDownloadTime";
            this.lblLastDownloadTime.Size = new System.Drawing.Size(132, 20);
            this.lblLastDownloadTime.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblLastDownloadTime.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblLastDownloadTime.TabIndex = 80;
            this.lblLastDownloadTime.Values.Text = "尚未同步";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(455, 349);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(159, 20);
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel5.TabIndex = 79;
            this.kryptonLabel5.Values.Text = "上次下载时间：";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(453, 318);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(128, 29);
            this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.kryptonLabel6.TabIndex = 78;
            this.kryptonLabel6.Values.Text = "下载做题记录";
            // 
            // lblLastUploadTime
            // 
            this.lblLastUploadTime.Location = new System.Drawing.Point(38, 366);
            this.lblLastUploadTime.Name = "lblLastUploadTime";
            this.lblLastUploadTime.Size = new System.Drawing.Size(132, 20);
            this.lblLastUploadTime.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.lblLastUploadTime.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblLastUploadTime.TabIndex = 77;
            this.lblLastUploadTime.Values.Text = "尚未同步";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(38, 349);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(159, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.kryptonLabel2.TabIndex = 76;
            this.kryptonLabel2.Values.Text = "上次上传时间：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(36, 318);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(128, 29);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.DimGray;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.kryptonLabel1.TabIndex = 75;
            this.kryptonLabel1.Values.Text = "上传做题记录";
            // 
            // picDownload
            // 
            this.picDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDownload.Image = MellaZa.Properties.Resources.downloadsubject0;
            this.picDownload.Location = new System.Drawing.Point(618, 314);
            this.picDownload.Name = "picDownload";
            this.picDownload.Size = new System.Drawing.Size(204, 72);
            this.picDownload.TabIndex = 70;
            this.picDownload.TabStop = false;
            this.picDownload.MouseLeave += new System.EventHandler(this.picDownload_MouseLeave);
            this.picDownload.Click += new System.EventHandler(this.picDownload_Click);
            this.picDownload.MouseEnter += new System.EventHandler(this.picDownload_MouseEnter);
            // 
            // picUpload
            // 
            this.picUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpload.Image = MellaZa.Properties.Resources.uploadsubject0;
            this.picUpload.Location = new System.Drawing.Point(201, 314);
            this.picUpload.Name = "picUpload";
            this.picUpload.Size = new System.Drawing.Size(204, 72);
            this.picUpload.TabIndex = 69;
            this.picUpload.TabStop = false;
            this.picUpload.MouseLeave += new System.EventHandler(this.picUpload_MouseLeave);
            this.picUpload.Click += new System.EventHandler(this.picUpload_Click);
            this.picUpload.MouseEnter += new System.EventHandler(this.picUpload_MouseEnter);
            // 
            // btnExchange
            // 
            this.btnExchange.AutoSize = false;
            this.btnExchange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExchange.Location = new System.Drawing.Point(664, 357);
            this.btnExchange.Name = "btnExchange";
            this.btnExchange.Size = new System.Drawing.Size(191, 47);
            this.btnExchange.TabIndex = 63;
            this.btnExchange.Values.Text = "";
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(929, 1);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 479);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 1);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 479);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 480);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(930, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(930, 1);
            this.kryptonBorderEdge8.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // ExchangeDataPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel2);
            this.Name = "ExchangeDataPanel";
            this.Size = new System.Drawing.Size(930, 502);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpload)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
