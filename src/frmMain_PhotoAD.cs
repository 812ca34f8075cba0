using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using MellaZa.Forms;
using MellaZa.Properties;
using CL.DBUtility;
using CL.Utility;
using CL.BLLClient;

namespace MellaZa
{
    public partial class frmMain : BaseMainForm
    {
        private void ShowPhotoAD()
        {
            // An ad is shown only while unread notices are loaded and no notice was left unread
            // when an ad was closed. CloseAd sets the flag that blocks further ads.
            if (this.mMessageData.Rows.Count > 0 && this.mHasMessageNotRead == false)
            {
                if (this.pnlADPhoto.Visible == true)
                    return;

                if (this.LearnState == EnumLearnState.Test)
                    return;

                if (this.mFrmMainRelativeForms != null)
                {
                    if (this.mFrmMainRelativeForms.AllowShowMessage == false)
                    {
                        return;
                    }
                }

                DataTable dtAD = this.ClientDataExchange.LoadPhotoAd();

                if (dtAD.Rows.Count == 0)
                    return;

                // Only the first ad row is used. If it is already marked read, nothing is shown.
                if (TypeConvert.ToByte(dtAD.Rows[0]["IsRead"]) == (byte)1)
                    return;

                byte[] photoData = (byte[])dtAD.Rows[0]["PhotoFile"];

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(photoData))
                {
                    Image image;
                    using (Image source = Image.FromStream(ms))
                    {
                        image = new Bitmap(source);
                    }

                    // A picture larger than the container, which keeps a 10-pixel margin at the
                    // bottom, is stretched to fill it. A smaller picture keeps its own size.
                    if (image.Width > this.pnlSubjectContainer.Width || image.Height > this.pnlSubjectContainer.Height - 10)
                    {
                        this.PhotoADBox.SizeMode = PictureBoxSizeMode.StretchImage;
                        this.PhotoADBox.Width = this.pnlSubjectContainer.Width;
                        this.PhotoADBox.Height = this.pnlSubjectContainer.Height - 10;
                    }
                    else
                    {
                        this.PhotoADBox.SizeMode = PictureBoxSizeMode.AutoSize;
                    }

                    this.PhotoADBox.Image = image;

                    this.pnlADPhoto.Height = this.pnlSubjectContainer.Height - 10;

                    this.lblCloseAd.Location = new Point(this.pnlADPhoto.Width - this.lblCloseAd.Width - 10, this.lblCloseAd.Top);

                    if (this.PhotoADBox.Image != null)
                    {
                        // Centres the picture horizontally in the ad panel.
                        this.PhotoADBox.Location = new Point((this.pnlADPhoto.Width - this.PhotoADBox.Width) / 2, 0); ;
                    }

                    this.pnlSubjectContainer.SendToBack();
                    this.pnlADPhoto.Visible = true;

                }
            }
        }

        private void PhotoADBox_Click(object sender, EventArgs e)
        {
            Process process = new Process();

            if (this.mDB != null)
            {
                process.StartInfo.FileName = "IEXPLORE.exe";
                // "?" is added to the link before hostid and userid, so the stored link should
                // carry no query string of its own.
                process.StartInfo.Arguments = this.ClientDataExchange.LoadPhotoAdLink() + "?hostid=" + this.Setting.HostId + "&userid=" + this.GlobalVariables.Identity.Userid;
                process.Start();
                process.Close();
            }
        }

        private void lblCloseAd_Click(object sender, EventArgs e)
        {
            this.CloseAd();
        }

        private void CloseAd()
        {
            if (this.PhotoADBox.Image != null)
            {
                // Disposing the picture before clearing the reference frees its GDI+ resources
                // right away instead of waiting for collection.
                this.PhotoADBox.Image.Dispose();
                this.PhotoADBox.Image = null;
            }

            this.pnlADPhoto.Visible = false;

            if (this.mMessageData.Rows.Count > 0)
            {
                // If the first remaining notice is still unread, later ads are blocked until the
                // flag is cleared.
                if (!this.ClientDataExchange.LoadMessageIsRead(TypeConvert.ToInt(this.mMessageData.Rows[0]["MessageId"])))
                {
                    this.mHasMessageNotRead = true;
                }
            }
        }
    }
}
