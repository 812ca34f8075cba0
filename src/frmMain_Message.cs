/*
 * Keeps a table of exam notices loaded from ClientDataExchange, lists up to ten of them in a
 * Krypton context menu under a link label, and pops them up one at a time on a timer while
 * LearnState is Idle. InitializationMessageList must run before the timer setup,
 * InitializationPhotoADList and ShowMessageList, because all of them read mMessageData. Rows are
 * removed from that table as notices are found read, and the menu and link text are refreshed from
 * it. A second timer calls ShowPhotoAD at its own configured period, also only while idle.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CL.BLLClient;
using MellaZa.Forms;
using MellaZa.Properties;
using ComponentFactory.Krypton.Toolkit;
using CL.DBUtility;
using CL.Utility;

namespace MellaZa
{
    //考务通知程序代码
    public partial class frmMain : BaseMainForm
    {
        /// <summary>
        /// Holds the notices still to be popped up, in the order LoadAllMessage returned them; rows
        /// are removed once a notice is found read.
        /// </summary>
        private DataTable mMessageData;

        /// <summary>
        /// Created only when the period is positive and rows exist; disposed and set to null once
        /// the table is empty.
        /// </summary>
        private Timer tmrShowMessage;
        private Timer tmrShowPhotoAD;

        /// <summary>
        /// 初始化考务通知列表
        /// </summary>
        private void InitializationMessageList()
        {
            this.mMessageData = this.ClientDataExchange.LoadAllMessage();

            KryptonContextMenuItems items = this.cmsMessageMenu.Items;

            // Removing from the end backwards keeps each remaining index valid as the collection
            // shrinks.
            for (int index = items.Items.Count - 1; index >= 0; index--)
            {
                items.Items.RemoveAt(index);
            }

            // Caps the menu at ten entries: 25 rows gives 10 items, 4 rows gives 4.
            int count = this.mMessageData.Rows.Count > 10 ? 10 : this.mMessageData.Rows.Count;

            for (int index = 0; index < count; index++)
            {
                DataRow row = this.mMessageData.Rows[index];
                DateTime dateTime = TypeConvert.ToDate(row["SysDate"].ToString());

                KryptonContextMenuItem item = new KryptonContextMenuItem();
                item.Image = Resources.Message;
                // The text is the date in the current culture's short date pattern inside 【】,
                // followed by the subject.
                item.Text = String.Format("【{0}】{1}", dateTime.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern), row["MessageSubject"].ToString());
                // The ID is kept as a string, and btnTipMessage_Click turns it back into an int
                // with TypeConvert.ToInt.
                item.Tag = row["MessageID"].ToString();
                item.Click += this.btnTipMessage_Click;
                items.Items.Add(item);
            }

            // The menu is built before this pruning, so it can still list notices that are already
            // read; only the table loses them.
            if (this.mMessageData.Rows.Count > 0)
            {
                // Walking backwards means RemoveAt never shifts a row that has not been checked
                // yet.
                for (int index = this.mMessageData.Rows.Count - 1; index >= 0; index--)
                {
                    DataRow row = this.mMessageData.Rows[index];
                    int messageId = TypeConvert.ToInt(row["MessageID"]);

                    if (this.ClientDataExchange.LoadMessageIsRead(messageId))
                        this.mMessageData.Rows.RemoveAt(index);
                }
            }
        }

        private void lnkTipMessage_Click(object sender, EventArgs e)
        {
            // With an empty menu the click does nothing.
            if (this.cmsMessageMenu.Items.Items.Count > 0)
            {
                // The anchor is one pixel below the link's bottom-left corner, converted to screen
                // coordinates.
                Point loc = this.lnkTipMessage.PointToScreen(new Point(0, this.lnkTipMessage.Height + 1));
                this.cmsMessageMenu.Show(this.lnkTipMessage, loc);
            }
        }

        private void btnTipMessage_Click(object sender, EventArgs e)
        {
            KryptonContextMenuItem item = (KryptonContextMenuItem)sender;
            int messageId = TypeConvert.ToInt(item.Tag);

            // Each click opens a new modeless detail window owned by the main form.
            frmMessageDetail frmMessageDetail = new frmMessageDetail(messageId);
            frmMessageDetail.Show(this);
        }

        /// <summary>
        /// 初始化考务通知显示定时器
        /// </summary>
        private void InitializationMessageShowTimer()
        {
            // The period is in seconds: 30 gives an interval of 30000 ms. A zero or negative
            // period, or no rows, leaves the timer null.
            int period = this.ClientDataExchange.GetMessageShowPeriod();

            if (period > 0 && this.mMessageData.Rows.Count > 0)
            {
                this.tmrShowMessage = new Timer();
                this.tmrShowMessage.Interval = period * 1000;
                this.tmrShowMessage.Tick += this.tmrShowMessage_Tick;
                this.tmrShowMessage.Enabled = true;
            }
        }

        private void tmrShowMessage_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive while not idle do nothing, so the pending notice waits for a later
            // tick.
            if (this.LearnState == EnumLearnState.Idle)
            {
                if (this.mMessageData.Rows.Count > 0)
                {
                    // Only the first unread row is shown per tick. It is removed whether it is
                    // shown and marked read here or was read elsewhere, so the next tick moves on
                    // to the following row.
                    int messageId = TypeConvert.ToInt(this.mMessageData.Rows[0]["MessageID"]);
                    // Runs before the row is removed, so the menu and the label still count the
                    // current notice.
                    this.ShowMessageList(); //刷新通知列表

                    if (!this.ClientDataExchange.LoadMessageIsRead(messageId))
                    {
                        AppFun.MessageBoxSoundShow(Resources.TipMass, "考务通知");
                        // The notice is marked read only after the tip box call returns.
                        this.ClientDataExchange.SaveMessageIsRead(messageId);
                    }
                    this.mMessageData.Rows.RemoveAt(0);

                    if (this.mMessageData.Rows.Count == 0)
                    {
                        // Dropping the timer ends the cycle; only another call to
                        // InitializationMessageShowTimer would start it again.
                        this.tmrShowMessage.Enabled = false;
                        this.tmrShowMessage.Dispose();
                        this.tmrShowMessage = null;
                    }
                }
            }
        }

        private bool mHasMessageNotRead;

        private void ShowMessageList()
        {
            // Rebuilds only when the counts differ. With 12 rows the menu holds 10 items, so it is
            // rebuilt on every call.
            if (this.mMessageData.Rows.Count > 0 && this.mMessageData.Rows.Count != this.cmsMessageMenu.Items.Items.Count)
            {
                KryptonContextMenuItems items = this.cmsMessageMenu.Items;

                for (int index = items.Items.Count - 1; index >= 0; index--)
                {
                    items.Items.RemoveAt(index);
                }

                int count = this.mMessageData.Rows.Count > 10 ? 10 : this.mMessageData.Rows.Count;

                for (int index = 0; index < count; index++)
                {
                    DataRow row = this.mMessageData.Rows[index];
                    DateTime dateTime = TypeConvert.ToDate(row["SysDate"].ToString());

                    KryptonContextMenuItem item = new KryptonContextMenuItem();

                    item.Image = Resources.Message;
                    item.Text = String.Format("【{0}】{1}", dateTime.ToString(DateTimeFormatInfo.CurrentInfo.ShortDatePattern), row["MessageSubject"].ToString());
                    item.Tag = row["MessageID"].ToString();

                    item.Click += this.btnTipMessage_Click;

                    items.Items.Add(item);
                }
            }

            if (this.lnkTipMessage.Visible == false)
            {
                if (this.mMessageData.Rows.Count > 0)
                {
                    // The count shown is the number of menu items, not table rows, so it reads at
                    // most 10.
                    this.lnkTipMessage.Text = "<u><color=red>" + this.cmsMessageMenu.Items.Items.Count.ToString() + "条未读消息！</color></u>";
                    this.lnkTipMessage.Visible = true;
                }
            }
            else
            {
                if (this.mMessageData.Rows.Count == 0)
                {
                    this.lnkTipMessage.Visible = false;
                }
                else
                {
                    this.lnkTipMessage.Text = "<u><color=red>" + this.cmsMessageMenu.Items.Items.Count.ToString() + "条未读消息！</color></u>";
                }
            }
        }

        /// <summary>
        /// 初始化广告列表
        /// </summary>
        private void InitializationPhotoADList()
        {
            // Only runs when mDB is set, and checks just the first row; later rows that are
            // already read stay in the table.
            if (this.mDB != null)
            {
                if (this.mMessageData.Rows.Count > 0)
                {
                    int messageId = TypeConvert.ToInt(this.mMessageData.Rows[0]["MessageId"]);
                    if (this.ClientDataExchange.LoadMessageIsRead(messageId))
                        this.mMessageData.Rows.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// 初始化广告显示定时器
        /// </summary>
        private void InitializationADShowTimer()
        {
            int period = this.ClientDataExchange.GetPhotoADShowPeriod();

            if (period > 0 && this.mDB != null)
            {
                this.tmrShowPhotoAD = new Timer();
                // The same seconds-to-milliseconds conversion; no timer is created when the period
                // is not positive or mDB is null.
                this.tmrShowPhotoAD.Interval = period * 1000;
                this.tmrShowPhotoAD.Tick += this.tmrShowPhotoAD_Tick;
                this.tmrShowPhotoAD.Enabled = true;
            }
        }

        private void tmrShowPhotoAD_Tick(object sender, EventArgs e)
        {
            // ShowPhotoAD is called only while idle, so ticks during other states are skipped
            // rather than queued.
            if (this.LearnState == EnumLearnState.Idle)
            {
                this.ShowPhotoAD();
            }
        }
    }
}
