/*
 * Event handlers for a panel that lists subjects in a grid drawn from one of several saved
 * categories, chosen by _selectType. The user can tick rows in an IsSelected column, start a test
 * on all or on the ticked rows, remove ticked or all entries, open a detail view, and toggle a
 * full-window mode. The handlers share the grid, _courseid, _coursetype and _selectType, and the
 * window toggle also uses ctlParent, location_bak and size_bak. Removal runs inside a dalHelper
 * transaction. Only after it commits are the chapter tree, the subject list and the main form's
 * panel reloaded. Most handlers wrap their work in a try whose catch is empty, so an exception
 * ends the handler with no message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using TALVITOR.Utility;
using TALVITOR.Entity;
using TALVITOR.BLLClient;
using MellaZa.Subject;
using System.Data;


using System.Drawing.Printing;

using Newtonsoft.Json;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    /// <summary>
    /// Community关注页面
    /// </summary>
    public partial class CommunityPanel : UserControl
    {
        #region 加载

        /// <summary>
        /// 快速最大化窗口
        /// </summary>
        private void lnkScreen_LinkClicked(object sender, EventArgs e)
        {
            // A null ctlParent means the panel is in its normal place, so this field doubles as
            // the toggle state. The location, size and parent are saved here so the restore branch
            // can put the panel back exactly.
            if (ctlParent == null)
            {
                location_bak = this.Location;
                size_bak = this.Size;
                ctlParent = this.Parent;

                // Adding the panel to the form's Controls moves it out of its current parent.
                // Sizing it to the form's ClientSize then makes it cover the whole client area,
                // and the left panel is hidden to give more room.
                Form frm = this.FindForm();
                this.panLeft.Visible = false;
                frm.Controls.Add(this);
                this.Location = new System.Drawing.Point(0, 0);
                this.Size = frm.ClientSize;
                this.BringToFront();
                this.btnScreen.Text = "恢复";
                this.btnScreen.Values.Image = Properties.Resources.Restore;
            }
            else
            {
                this.panLeft.Visible = true;
                // Adding the panel back to the saved parent reverses the move. Clearing ctlParent
                // afterwards is what makes the next click maximize again.
                ctlParent.Controls.Add(this);
                this.Location = location_bak;
                this.Size = size_bak;

                ctlParent = null;
                this.BringToFront();
                this.btnScreen.Text = "最大化";
                this.btnScreen.Values.Image = Properties.Resources.Maximize;
            }
        }

        private void grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex does not refer to a data row, so there is nothing to load.
            if (e.RowIndex < 0) return;
            try
            {
                LoadSubjectContext(e.RowIndex);
            }
            catch
            {
                
            }
        }

        private void btnStartTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Panel 1 tests every listed subject, so it only needs a non-empty grid.
                if (grid.Rows.Count == 0)
                {
                    AppFun.ShowInformationMessage("未选择题数量为0", "信息");
                }
                else
                {
                    ShowPanel(1);
                    
                }
            }
            catch
            {
                
            }
           
        }

        private void lnkStartTestSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.Rows.Count == 0)
                {
                    AppFun.ShowInformationMessage("未选择题数量为0", "信息");
                    return;
                }

                // The scan stops at the first ticked row. Convert.ToBoolean turns a null cell
                // value into false, so an unset cell counts as unticked.
                bool HasSelected = false;
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(grid.Rows[i].Cells["IsSelected"].Value))
                    {
                        HasSelected = true;
                        break;
                    }
                }

                if (!HasSelected)
                {
                    AppFun.ShowInformationMessage("未选择题数量为0", "信息");
                }
                else
                {
                    // Panel 2 tests only the ticked rows, so at least one must be ticked before it
                    // is shown.
                    ShowPanel(2);
                }
            }
            catch
            {
                
            }
            
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Every row copies the checkbox state, so unchecking select-all also unticks
                    // rows that were ticked one by one.
                    grid.Rows[i].Cells["IsSelected"].Value = chkSelectAll.Checked;
                }
            }
            catch
            {
                
            }
                
        }
        #endregion

        #region -Item(s) remove-

        /// <summary>
        /// Removes rows from the store for the current category: only ticked rows when justSelected
        /// is true, every row when it is false. An empty grid returns before the transaction opens.
        /// For example, with three rows and only the second ticked, DeleteItem(true) deletes just
        /// that row's subjectid. A _selectType other than 0, 1 or 2 deletes nothing but still
        /// commits. Any failure rolls back every delete and rethrows, so the caller skips its
        /// reload.
        /// </summary>
        private void DeleteItem(bool justSelected)
        {

            if (grid.Rows.Count == 0)
            {
                return;
            }
            dalHelper.BeginTransaction(); //open trans
            try
            {
                int new_bid;
                for (int r = 0; r < grid.Rows.Count; r++)
                {
                if (justSelected && !Convert.ToBoolean(grid.Rows[r].Cells["IsSelected"].Value))
                    {
                        continue;
                    }
                    // The subjectid cell must convert to an int; if it does not, the whole batch
                    // rolls back.
                    new_bid = Convert.ToInt32(grid.Rows[r].Cells["subjectid"].Value);

                    if (_selectType == 0) //错题
                    {
                        dalHelper.DeleteErrorSubject(new_bid);
                    }
                    else if (_selectType == 1) //我的收藏
                    {
                        dalHelper.DoDeleteCollectSubject(new_bid);
                    }
                    else if (_selectType == 2) //我的收藏
                    {
                        // For type 2 the entry is cancelled with DoCancelRememberSubject rather
                        // than deleted.
                        dalHelper.DoCancelRememberSubject(new_bid);
                    }
                }

                dalHelper.CommitTransaction();
            }
            catch
            {
                dalHelper.RollbackTransaction();
                throw;
            }
        }

        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            bool HasSelected = false;
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grid.Rows[i].Cells["IsSelected"].Value))
                {
                    HasSelected = true;
                    break;
                }
            }

            if (!HasSelected)
            {
                AppFun.ShowInformationMessage("未选择题，不需要删除", "信息");
                return;
            }
            // SelectTypeName names the current category in the confirmation text.
            if (AppFun.ShowQuestionMessage("确认要删除选择的"+SelectTypeName, "信息") != DialogResult.Yes) return;

            try
            {
                // Deletion must finish before the reloads, so the chapter tree, the subject list
                // and the main form's panel all reflect the committed state.
                DeleteItem(true);
                LoadChapter(_courseid, _coursetype,true);
                LoadSubject(tlChapter.SelectedNode);

                ((frmMain)Program.frmm).ReloadPanelChanpter(this, new EventArgs());
            }
            catch
            {
                
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // With nothing listed, clearing returns without asking for confirmation.
            if (grid.Rows.Count == 0)
            {
                return;
            }
            if (AppFun.ShowQuestionMessage("确认要清空所有" + SelectTypeName, "信息") != DialogResult.Yes) return;

            try
            {
                DeleteItem(false);

                LoadChapter(_courseid, _coursetype,true);
                LoadSubject(tlChapter.SelectedNode);
                ((frmMain)Program.frmm).ReloadPanelChanpter(this, new EventArgs());
            }
            catch
            {
                
            }
                
        }
        #endregion

        #region 查看题目详细信息

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The detail panel needs a current row to show.
                if (grid.CurrentRow != null)
                {
                    if (grid.CurrentRow.Index >= 0)
                    {
                        ShowPanel(3);
                    }
                }

            }
            catch
            {
               
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Panel 0 is the list view that the other panels return to.
                ShowPanel(0);
            }
            catch
            {
                
            }
        }
        #endregion


        private void btnShowEbbinghaus_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                ShowEbbinghaus();
            }
            catch
            {
                
            }
        }

        private void ShowEbbinghaus()
        {
            // The dialog is built for the current course id and type and shown modally.
            MellaZa.Subject.frmShowEbbinghaus frmShowEbbinghaus = new MellaZa.Subject.frmShowEbbinghaus(_courseid, _coursetype);
            if (frmShowEbbinghaus.Visible)
                return;
            frmShowEbbinghaus.ShowDialog();
            return;
        }

        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {

            // Changing district is refused while offline or while the main form reports that a
            // subject download is running.
            if (!Program.IsOnline)
            {
                AppFun.ShowInformationMessage("正在下载题目...,暂时无法切换地区.", "信息");
                return;
            }

            if (((frmMain)Program.frmm).downloadingSubject)
            {
                AppFun.ShowInformationMessage("正在下载题目...,暂时无法切换地区.", "信息");
                return;
            }

            if (AppFun.ShowQuestionMessage("确认要删除本地旧地区题目吗", "信息") != DialogResult.Yes)
                return;

            try
            {
                frmSelectDistrict frmSelectDistrict = new frmSelectDistrict(false);
                if (frmSelectDistrict.Visible)
                    return;
                // Only an OK result re-downloads chapters and subjects for the course. The chapter
                // tree is reloaded only when the download call returns 1. Download exceptions are
                // shown to the user here instead of being dropped by the outer catch.
                if (frmSelectDistrict.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        if (((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _coursetype, true, false) == 1)
                        {
                            LoadChapter(_courseid, _coursetype,false);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppFun.ShowInformationMessage(ex.Message, "信息");
                    }
                }
            }
            catch
            {
                
            }

        }


        #region 序号

        private void grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The row number is drawn right-aligned across the grid width less 4 pixels, in the
            // row-header font and colour. For example, RowIndex 0 draws "1".
            Rectangle rc = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, grid.Width - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.RowHeadersDefaultCellStyle.Font, rc, grid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        #endregion

        private void btnFont_Click(object sender, EventArgs e)
        {
            try
            {
                string sZT = dalHelper.GetCourseCode(_courseid);
                switch (_selectType)
                {
                    case 0:
                        sZT = sZT + "_ct";
                        break;
                    case 1:
                        sZT = sZT + "_shoucang";
                        break;
                    default:
                        break;
                }
                // Refreshes the font of the subject display panel.
                subjectShowPanel1.RefreshSubjectFont();
            }
            catch
            {
                
            }
            
        }


        private void rbErrCount0_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both for the radio button being cleared and for the one
                // being set. Testing Checked makes the list reload once, for the newly chosen
                // option.
                if ((sender as RadioButton).Checked)
                {
                    LoadSubject();
                }
            }
            catch
            {
                
            }
                
        }


        private void rbErrStatus0_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The bound table is emptied before RefreshData, so rows from the previous filter
                // are not left on screen while new data loads.
                if (grid.DataSource != null)
                {
                    (grid.DataSource as DataTable).Clear();
                }
                RefreshData(_courseid, _coursetype);
            }
            catch
            {
                
            }
            
        }

        #region 释放

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base
            // control disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
