/*
 * Picks a medal image from the cached right score divided by the answer count, and shows it in
 * picMedal on the thread that owns the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing;
using TALVITOR.DBUtility;
using MellaZa.Properties;
using TALVITOR.Utility;
using MellaZa.Forms;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json;
using ICSharpCode.SharpZipLib.Zip;

namespace MellaZa
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class frmMain : BaseMainForm
    {
        private delegate void SubjectReloadEventsHandler(object sender, SubjectReloadEvents e);


        private void ShowMedal()
        {
            decimal rate = 0;
            // A zero or negative answer count skips the division, so rate stays 0 and the gray
            // medal is shown.
            if (ClientCache.Setting.AnswerCount > 0)
            {
                rate = (decimal)ClientCache.Setting.CurrentRightScore / (decimal)ClientCache.Setting.AnswerCount;
            }

            void showMedalImage(object s, EventArgs e)
            {
                // Thresholds are tested from high to low and the first match wins; for example, a
                // score of 120 over 2 answers gives 60, which is gold.
                if (rate >= 60)
                {
                    picMedal.Image = Properties.Resources.medal_gold_2;
                }
                else if (rate >= 20)
                {
                    picMedal.Image = Properties.Resources.medal_silver_2;
                }
                else if (rate >= 1)
                {
                    picMedal.Image = Properties.Resources.medal_bronze_2;
                }
                else
                {
                    picMedal.Image = Properties.Resources.medal_gray_2;

                }

                picMedal.Visible = true;
            }

            // Invoke runs the local function on the form's owning thread and waits for it to
            // finish.
            this.Invoke(new EventHandler(showMedalImage));
        }
    }
}
