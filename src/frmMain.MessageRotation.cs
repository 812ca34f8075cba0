/*
 * Rotates the main form's status-bar text and its advertisement picture. The three rotation
 * methods take a single state object, as a TimerCallback does, and act only when called off the UI
 * thread. Each takes the shared lockMessge lock, moves an index through a cached DataTable
 * (wrapping to row 0), and applies the result to the controls through Invoke. Message and image
 * tables are reloaded every 100 calls, while the simulation log table is rebuilt only when the
 * sub-class changes. Two click handlers open the advertisement link or the label's Tag when it is
 * an absolute http/https address.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Utility;
using TALVITOR.BLLClient;
using MellaZa.Forms;
using System.Diagnostics;

namespace MellaZa
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class frmMain : BaseMainForm
    {
        #region Method

        /// <summary>
        /// 显示下一个系统消息
        /// </summary>
        /// <param name="state"></param>
        private void ShowNextMessgae(object state)
        {
            // A call made on the thread that owns the form does nothing at all; the label is only
            // ever changed through the Invoke further down.
            if (!this.InvokeRequired)
            {
                return;
            }

            // While the label shows the server-closed notice or the other fixed status text,
            // rotation leaves it in place instead of overwriting it.
            if (lblSystemMsg.Text.Contains("服务器已被关闭") || lblSystemMsg.Text.Contains("TEXT_PLACEHOLDER_1"))
            {
                return;
            }

            // With no current course (id 0), rotation pauses while panMsgOfSimulation is visible;
            // with a course selected, it pauses while panTestcount is visible.
            if (this._curCourseId == 0)
            {
                if (panMsgOfSimulation.Visible)
                {
                    return;
                }
            }
            else if (panTestcount.Visible)
            {
                return;
            }

            // lockMessge is shared with ShowNextPhotoAD and ShowNextSimulationlog, so only one of
            // them touches its table and index at a time. Because Invoke waits for the UI thread,
            // the lock stays held until the label has been updated.
            lock (lockMessge)
            {
                try
                {
                    // The count is 0 on the first call, so the table loads then. It reaches 100
                    // after a further 99 calls, so the reload happens again on call 101 and every
                    // 100 calls after that. Resetting the index to -1 makes the next shown row 0.
                    if (showMessageCount == 0 || showMessageCount >= 100)
                    {
                        // The previous table is disposed before its reference is replaced.
                        if (tblMessageList != null) tblMessageList.Dispose();
                        tblMessageList = dalMsg.GetList(this._curCourseId);
                        showMessageIndex = -1;
                        showMessageCount = 0;
                    }
                    showMessageCount++;

                    // The counter has already been advanced, so an empty or failed load is retried
                    // on the next reload cycle, not on every call.
                    if (tblMessageList == null || tblMessageList.Rows.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        // Wraps around. With 3 rows, index 2 becomes 3 and then 0. From the reset
                        // value of -1, it becomes 0.
                        int showIndex = showMessageIndex;
                        showIndex++;
                        if (showIndex >= tblMessageList.Rows.Count)
                        {
                            showIndex = 0;
                        }

                        // With a single row, after the first display the index goes from 0 to 0
                        // again, so the label is not reassigned.
                        if (showIndex != showMessageIndex)
                        {
                            DataRow drmsg = tblMessageList.Rows[showIndex];
                            showMessageIndex = showIndex;

                            // drmsg is captured before Invoke, so the delegate reads the row
                            // chosen under the lock.
                            this.Invoke(new EventHandler((s2, e2) =>
                            {
                                lblSystemMsg.Text = TypeConvert.ToString(drmsg["Content"]);
                            }));
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("显示系统消息异常，" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 显示下一个系统广告
        /// </summary>
        /// <param name="state"></param>
        private void ShowNextPhotoAD(object state)
        {
            if (!this.InvokeRequired)
            {
                return;
            }

            // Advertisements rotate only while the home panel is visible.
            if (!panHome.Visible)
            {
                return;
            }

            lock (lockMessge)
            {
                try
                {
                    // Same reload rule as the messages. Here the current index is kept in
                    // picAD.Tag instead of a field, and is reset to -1 on reload.
                    if (showPhotoADCount == 0 || showPhotoADCount >= 100)
                    {
                        if (tblImageList != null) tblImageList.Dispose();
                        tblImageList = dalMsg.GetImageList();
                        picAD.Tag = -1;
                        showPhotoADCount = 0;
                    }
                    showPhotoADCount++;

                    if (tblImageList == null || tblImageList.Rows.Count == 0)
                    {
                        return;
                    }
                    else
                    {
                        int curIndex = Convert.ToInt32(picAD.Tag);
                        int showIndex = curIndex + 1;
                        if (showIndex >= tblImageList.Rows.Count)
                        {
                            showIndex = 0;
                        }

                        // A single image is set once and then left alone, because the index stays
                        // at 0.
                        if (showIndex != curIndex)
                        {
                            DataRow dr = tblImageList.Rows[showIndex];
                            // Tag is advanced even when ImageData is DBNull. A row without an
                            // image is therefore skipped, and the next call moves past it.
                            picAD.Tag = showIndex;

                            if (dr["ImageData"] != System.DBNull.Value)
                            {
                                this.Invoke(new EventHandler((s2, e2) =>
                                {
                                // A zero height is taken to mean the picture box has not been
                                // placed yet, so its position and size are read from the customer
                                // settings. If the configured height is itself 0, this block runs
                                // again on every image.
                                if (this.picAD.Height == 0)
                                {
                                    CusSettingHelper cHelper = new CusSettingHelper();
                                    int left = TypeConvert.ToInt(cHelper.GetSetting("PicADLocationX"),247);
                                    int top = TypeConvert.ToInt(cHelper.GetSetting("PicADLocationY"),8);
                                    int width = TypeConvert.ToInt(cHelper.GetSetting("PicADWidth"),396);
                                    int height = TypeConvert.ToInt(cHelper.GetSetting("PicADHeight"),71);

                                    // topStyle 0 keeps the configured location and the existing
                                    // anchor. 1 anchors to the top-right. 2 centres horizontally
                                    // and anchors to the top with CenterImage. Any other positive
                                    // value also gets CenterImage and the top anchor, but keeps
                                    // the configured left.
                                    int topStyle = TypeConvert.ToInt(cHelper.GetSetting("PicADTopStyle"),0);
                                    if (topStyle == 2)//水平居中
                                    {
                                        // For a form 1000 wide and a 396-wide picture, left is
                                        // 302. For a form 480 wide, left would be 42; since that
                                        // is 50 or less, it is replaced by 200.
                                        left = (this.Width - width) / 2;
                                        if (left <= 50)
                                            left = 200;
                                    }

                                    this.picAD.Location = new System.Drawing.Point(left, top);
                                    this.picAD.Size = new System.Drawing.Size(width, height);

                                    if (topStyle > 0)
                                    {
                                        if (topStyle == 1)//右上角
                                        {
                                            this.picAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                                        }
                                        else
                                        {
                                            this.picAD.SizeMode = PictureBoxSizeMode.CenterImage;
                                            this.picAD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
                                        }
                                    }
                                }


                                // The link is stored in picAD.Text so that picAD_Click can read
                                // it. The hand cursor is shown only when the link is non-empty.
                                this.picAD.Text = TypeConvert.ToString(dr["ADLink"]);
                                picAD.Image = ImageHelper.ByteArrayToImage((byte[])dr["ImageData"]);


                                if (this.picAD.Text.Length > 0)
                                {
                                    this.picAD.Cursor = System.Windows.Forms.Cursors.Hand;
                                }
                                else
                                {
                                    this.picAD.Cursor = System.Windows.Forms.Cursors.Default;
                                }
                                }));

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("显示系统广告异常，" + ex.ToString());
                }
            }
        }

        /// <summary>
        /// 显示下一条研习模式状态栏信息
        /// </summary>
        /// <param name="state"></param>
        private void ShowNextSimulationlog(object state)
        {
            // The simulation log rotates only when no course is selected (id 0 or less). In that
            // state ShowNextMessgae pauses while panMsgOfSimulation is visible.
            if (_curCourseId > 0)
            {
                return;
            }

            if (!this.InvokeRequired)
            {
                return;
            }

            if (lblSystemMsg.Text.Contains("服务器已被关闭") || lblSystemMsg.Text.Contains("TEXT_PLACEHOLDER_1"))
            {
                return;
            }

            lock (lockMessge)
            {
                try
                {
                    // This returns at once unless the sub-class has changed, so calling it on
                    // every tick is cheap.
                    RefreshSimulationlogList(this._curSubClsssId);

                    // With nothing to show the message label is still shown so the status area
                    // stays open.
                    if (tblSimulationlog == null || tblSimulationlog.Rows.Count == 0)
                    {
                        // Even with nothing to show, the label is made visible so the status area
                        // stays open.
                        this.Invoke(new EventHandler((s2, e2) =>
                        {
                            lblSystemMsg.Show();
                        }));

                        return;
                    }

                    // After a refresh the index is -1, so the first tick shows row 0. With a
                    // single row, later ticks find the index unchanged and return, leaving the
                    // label as it is.
                    int curIndex = this.showSimulationlogIndex;
                    this.showSimulationlogIndex++;//指向下一个用于显示错题研习结果
                    if (showSimulationlogIndex >= tblSimulationlog.Rows.Count)
                    {
                        showSimulationlogIndex = 0;
                    }

                    if (curIndex == showSimulationlogIndex)
                    {
                        return;
                    }

                    DataRow dr = tblSimulationlog.Rows[showSimulationlogIndex];
                    // An empty ContentToSystem means the text for this row has not been built yet.
                    // Once built, it is stored in the row and reused on later rotations without
                    // another query.
                    if (TypeConvert.ToString(dr["ContentToSystem"]).Length <= 0)
                    {
                        // If the question has no detail rows, the label is just shown. The row
                        // stays unbuilt, so it is tried again on the next pass.
                        DataTable dt = dalCusMsg.GetChoiceQuestion(TypeConvert.ToString(dr["questionId"]));
                        if (dt.Rows.Count <= 0)
                        {
                            this.Invoke(new EventHandler((s2, e2) =>
                            {
                                lblSystemMsg.Show();
                            }));
                            return;
                        }

                        DataRow drNew = dt.Rows[0];



                        // Minutes from the record's CreateTime to the local clock. A negative
                        // result means the record is ahead of this machine's clock, so the elapsed
                        // time is recomputed against the database time instead.
                        int time = TALVITOR.Utility.TypeConvert.DateDiff(TALVITOR.Utility.TypeConvert.DatePartEnum.Minute, Convert.ToString(drNew["CreateTime"]), Convert.ToString(DateTime.Now));
                        if (time < 0)//可能远程测试服务器的时间与目前所在的计算机时间不一致
                        {
                            string nowTime = dalCusMsg.GetDBTime();
                            time = TALVITOR.Utility.TypeConvert.DateDiff(TALVITOR.Utility.TypeConvert.DatePartEnum.Minute, Convert.ToString(drNew["CreateTime"]), nowTime);
                        }



                        StringBuilder contentToSystem = new StringBuilder();

                        // Elapsed time uses integer division. 45 minutes gives "45分钟", 150 gives 2
                        // hours, 4000 gives 2 days, and 10000 gives 6 days, which is capped at 2.
                        if (time < 60)
                        {
                            contentToSystem.Append(TypeConvert.ToString(time) + "分钟");
                        }
                        else if (time < 24 * 60)
                        {
                            contentToSystem.Append(TypeConvert.ToString(time / 60) + "小时");
                        }
                        else
                        {
                            int day = time / (60 * 24);
                            if (day > 2)
                            {
                                day = 2;
                            }
                            contentToSystem.Append(TypeConvert.ToString(day) + "天");
                        }
                        contentToSystem.Append(TypeConvert.ToString(drNew["content"]));
                        contentToSystem.Append("，考试结果：");
                        contentToSystem.Append(TypeConvert.ToString(drNew["Pingyu"]));
                        contentToSystem.Append("TEXT_PLACEHOLDER_2");
                        contentToSystem.Append(Convert.ToDecimal(drNew["FullMark"]).ToString("0.##"));
                        contentToSystem.Append("，您是否还记得，对此题记住了吗？");
                        // SimulationCount defaults to 1. It becomes 2 only when Score is greater
                        // than FullMark.
                        dr["SimulationCount"] = 1;
                        // A Score of zero or less skips the comparison and appends only the review
                        // prompt. With Score 8 and FullMark 10, diff is -2, and the negated value
                        // appended is "2".
                        if (Convert.ToDecimal(drNew["Score"]) > 0)
                        {
                            decimal diff = Convert.ToDecimal(drNew["Score"]) - Convert.ToDecimal(drNew["FullMark"]);
                            if (diff == 0)
                            {
                                contentToSystem.Append("TEXT_PLACEHOLDER_3");
                            }
                            else if (diff > 0)
                            {
                                contentToSystem.Append("TEXT_PLACEHOLDER_4" + diff.ToString("0.##"));
                                contentToSystem.Append("部分正确（请再回忆）");
                                dr["SimulationCount"] = 2;
                            }
                            else
                            {
                                contentToSystem.Append("TEXT_PLACEHOLDER_5" + decimal.Negate(diff).ToString("0.##"));
                                contentToSystem.Append("请立刻复习");
                            }
                        }
                        else
                        {
                            contentToSystem.Append("请立刻复习");
                        }


                        // The question text is copied into the cached row together with the built
                        // message.
                        dr["content"] = drNew["content"];
                        dr["ContentToSystem"] = contentToSystem.ToString();
                    }

                    // This runs for both freshly built and cached rows, so every advance
                    // re-applies the text and shows the label.
                    this.Invoke(new EventHandler((s2, e2) =>
                    {
                        lblSystemMsg.Text = TypeConvert.ToString(dr["ContentToSystem"]);
                        lblSystemMsg.Show();
                    }));

                }
                catch { }
            }
        }
        /// <summary>
        /// 刷新系统指示，研习结果列表提示
        /// </summary>
        /// <param name="subClassId">二级班级Id</param>
        private void RefreshSimulationlogList(int subClassId)
        {
            // When offline, the previous sub-class id is not updated, so the load is attempted
            // again on a later call.
            if (!Program.IsOnline)
            {
                return;
            }

            if (preSubClassId_ShowLog == subClassId)
            {
                return;
            }

            // A sub-class id of 0 falls back to the course helper's selected sub-class. If that is
            // also 0, nothing is loaded.
            if (subClassId == 0)
            {
                subClassId = _courseHelper.SelectedSubClassId;
                if (subClassId == 0)
                {
                    return;
                }
            }

            if (dalCusMsg == null)
            {
                dalCusMsg = new CustomerRHelper();
            }

            DataTable dt = dalCusMsg.GetList(subClassId, string.Empty);
            // An empty result clears the cached rows but keeps the table and its columns.
            if (dt.Rows.Count <= 0)
            {
                if (tblSimulationlog != null)
                {
                    tblSimulationlog.Clear();
                }
            }
            else
            {
                // Both tables are keyed on questionId, so Rows.Find can look up existing entries.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["questionId"] };

                if (tblSimulationlog == null)
                {
                    // The cache table is created on first use with five columns, and these carry
                    // the built text and the count between calls.
                    tblSimulationlog = new DataTable();
                    tblSimulationlog.Columns.Add("questionId", typeof(long));
                    tblSimulationlog.Columns.Add("ContentToSystem", typeof(string));
                    tblSimulationlog.Columns.Add("content", typeof(string));

                    tblSimulationlog.Columns.Add("SimulationCount", typeof(short));
                    tblSimulationlog.Columns.Add("subclassId", typeof(short));

                    tblSimulationlog.PrimaryKey = new DataColumn[] { tblSimulationlog.Columns["questionId"] };
                }

                foreach (DataRow dr in dt.Rows)
                {
                    // Only questions not already cached are added, so text already built for
                    // existing rows survives a refresh. Rows missing from the new result are not
                    // removed.
                    if (tblSimulationlog.Rows.Find(dr["questionId"]) == null)
                    {
                        tblSimulationlog.Rows.Add(new object[] { dr["questionId"], string.Empty, string.Empty, 0, subClassId });
                    }
                }

                // AcceptChanges marks the added rows as unchanged.
                tblSimulationlog.AcceptChanges();
            }

            // The stored id is the resolved one. If called with 0 while sub-class 5 is selected, 5
            // is stored, so the next call with 0 does not match it and the list is reloaded again.
            preSubClassId_ShowLog = subClassId;
            // Resetting to -1 makes the next ShowNextSimulationlog tick show row 0 of the
            // refreshed list.
            showSimulationlogIndex = -1;
        }

        /// <summary>
        /// 判断是否为http/https网址
        /// </summary>
        private static bool IsWebLink(string link)
        {
            // True only for an absolute URI whose scheme is http or https. Relative strings, file
            // paths, other schemes and null all give false.
            Uri uri;
            return Uri.TryCreate(link, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        #endregion


        #region Events

        /// <summary>
        /// Opens the link stored in picAD.Text by ShowNextPhotoAD by starting a Process with the
        /// URL as its file name. Any failure is swallowed.
        /// </summary>
        private void picAD_Click(object sender, EventArgs e)
        {
            try
            {
                string link = picAD.Text;
                if (link.Length > 0 && IsWebLink(link))
                {
                    Process webbrowser = new Process();
                    webbrowser.StartInfo.FileName = link;
                    webbrowser.Start();
                    webbrowser.Close();
                    webbrowser.Dispose();
                }
            }
            catch { }

        }

        /// <summary>
        /// The sender's Tag must contain the fixed marker text and also be an http/https address. A
        /// sender that is not a Control throws, and the exception is caught and ignored.
        /// </summary>
        private void lblSystemMsg_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                string info = TypeConvert.ToString((sender as Control).Tag);

                if (info.Length > 0 && info.IndexOf("TEXT_PLACEHOLDER_6") != -1 && IsWebLink(info))
                {
                    Process webbrowser = new Process();
                    webbrowser.StartInfo.FileName = info;
                    webbrowser.Start();
                    webbrowser.Close();
                    webbrowser.Dispose();
                }
            }
            catch { }
        }
        #endregion



    }
}
