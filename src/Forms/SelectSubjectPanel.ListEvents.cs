/*
 * Event handlers for a subject-selection user control. They toggle a full-screen mode by moving
 * the control onto its form, open test panels through ShowPanel with a numeric mode, tick or clear
 * the "bselected" checkbox column, and delete ticked or all rows in one transaction. Deletes
 * reload the chapter tree and grid afterwards. The handlers also switch the online school, draw
 * row numbers, print and change hover images. The full-screen toggle uses ctlParent as both the
 * mode flag and the saved parent, with location_bak and size_bak holding the bounds to restore.
 * Most handlers swallow every exception silently.
 */
using System;
using System.Windows.Forms;
using TALVITOR.Entity;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Subject;
using ICSharpCode.SharpZipLib.Zip;

namespace MellaZa.Forms
{
    public partial class SelectSubjectPanel : UserControl
    {
        #region 事件

        private void lnkScreen_LinkClicked(object sender, EventArgs e)
        {
            // A null ctlParent means the control is in its normal place, so this branch enters
            // full screen. The else branch restores the saved parent, location and size.
            if (ctlParent == null)
            {
                //保存原始值
                location_bak = this.Location;
                size_bak = this.Size;

                // The old parent is kept here so the restore branch can put the control back, and
                // its non-null value marks full-screen mode.
                ctlParent = this.Parent;

                Form frm = this.FindForm();

                this.panLeft.Visible = false;

                // Adding the control to the form's Controls moves it out of its current parent.
                // Placing it at 0,0 with the form's client size makes it cover the whole form.
                frm.Controls.Add(this);
                this.Location = new Point(0, 0);
                this.Size = frm.ClientSize;
                this.BringToFront();

                lnkScreen.Text = "还原";
                lnkScreen.LinkBehavior = KryptonLinkBehavior.AlwaysUnderline;
            }
            else
            {
                this.panLeft.Visible = true;

                // Re-adding to the saved parent moves the control back from the form before the
                // saved bounds are applied.
                ctlParent.Controls.Add(this);
                this.Location = location_bak;
                this.Size = size_bak;

                // Clearing ctlParent makes the next click enter full screen again.
                ctlParent = null;
                this.BringToFront();

                lnkScreen.Text = "铺满";
                lnkScreen.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
            }
        }

        private void grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Negative row indexes, such as the header row, are ignored. Any error while loading
            // the row's context is discarded.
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
                // An empty grid shows a notice instead of opening panel mode 1.
                if (this.grid.RowCount == 0)
                {
                    AppFun.ShowInformationMessage("当前没有试题!", 1);

                    return;
                }

                ShowPanel(1);
            }
            catch
            {
            }
        }

        private void lnkStartTestSelected_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grid.RowCount == 0)
                {
                    AppFun.ShowInformationMessage("当前没有试题!", 1);

                }
                else
                {
                    // Rows are scanned until the first ticked one, which opens panel mode 2.
                    // Convert.ToBoolean turns a null cell value into false, so unset cells count
                    // as unticked. If nothing is ticked, the user is asked to select questions.
                    for (int i = 0; i < this.grid.RowCount; i++)
                    {
                        if (Convert.ToBoolean(((DataGridViewCheckBoxCell)grid.Rows[i].Cells["bselected"]).Value))
                        {
                            ShowPanel(2);

                            return;
                        }
                    }

                    AppFun.ShowInformationMessage("请先选择试题!", 1);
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
                // Copies the select-all state into every row's "bselected" cell, ticking or
                // clearing them all.
                for (int i = 0; i < this.grid.RowCount; i++)
                {
                    ((DataGridViewCheckBoxCell)grid.Rows[i].Cells["bselected"]).Value = chkSelectAll.Checked;
                }
            }
            catch
            {
            }
        }

        private void DeleteItem(bool justSelected)
        {
            int testlevelid; 
            // An empty grid returns before any transaction is opened.
            if (this.grid.RowCount == 0)
            {
                return;
            }

            // The transaction is opened outside the try, so every row's delete commits together or
            // is rolled back together.
            dalHelper.BeginTransaction();

            try
            {
                for (int i = 0; i < this.grid.RowCount; i++)
                {
                    // With justSelected true, rows whose checkbox is unticked or null are skipped.
                    // With false, every row is deleted.
                    if (justSelected && !Convert.ToBoolean(((DataGridViewCheckBoxCell)grid.Rows[i].Cells["bselected"]).Value))
                    {
                        continue;
                    }

                    // The hidden isubjectid column must hold an integer; a null value converts to
                    // 0 and is passed on as id 0.
                    testlevelid = Convert.ToInt32(((DataGridViewTextBoxCell)grid.Rows[i].Cells["isubjectid"]).Value);

                    // The delete depends on the selection type: 0 removes the wrong-question entry, 1
                    // un-collects and un-remembers the question, and 2 only un-remembers it. Any
                    // other value deletes nothing but still commits.
                    switch (_selectType)
                    {
                        case 0:
                            dalHelper.DeleteErrorSubject(testlevelid);
                            break;
                        case 1:
                            dalHelper.DoDeleteCollectSubject(testlevelid);
                            dalHelper.DoCancelRememberSubject(testlevelid);
                            break;
                        case 2:
                            dalHelper.DoCancelRememberSubject(testlevelid);
                            break;
                    }
                }

                dalHelper.CommitTransaction();
            }
            catch
            {
                // On any failure the whole batch is undone and the exception is rethrown. Callers
                // catch it silently, which also skips their reload of the grid.
                dalHelper.RollbackTransaction();

                throw;
            }
        }

        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            bool any = false;
            // The ticked check runs before the confirmation dialog so that nothing is asked when
            // there is nothing to delete. If no row is ticked, a notice is shown instead.
            for (int i = 0; i < this.grid.RowCount; i++)
            {
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)grid.Rows[i].Cells["bselected"]).Value))
                {
                    any = true;

                    break;
                }
            }

            if (!any)
            {
                AppFun.ShowInformationMessage("请先勾选要删除的项!", string.Format("删除所选{0}", SelectTypeName));

                return;
            }

            if (MessageBox.Show(string.Format("确定要删除选定{0}吗?", SelectTypeName), string.Format("删除所选{0}", SelectTypeName), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    DeleteItem(true);

                    // After the delete, the chapter list is rebuilt and the grid is reloaded for
                    // the selected chapter node so that the removed rows disappear. The main form
                    // is then re-activated.
                    LoadChapter(_courseid, _coursetype, true);
                    LoadSubject(tlChapter.SelectedNode);

                    ((Form)Program.frmm).Activate();
                }
                catch
                {
                }
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // Unlike removing selected rows, clearing all needs no ticks. It only requires a
            // non-empty grid and a Yes answer.
            if (this.grid.RowCount == 0)
            {
                return;
            }

            if (MessageBox.Show(string.Format("确定要删除该科目的所有{0}吗?", SelectTypeName), string.Format("删除所有{0}", SelectTypeName), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    DeleteItem(false);

                    LoadChapter(_courseid, _coursetype, true);
                    LoadSubject(tlChapter.SelectedNode);

                    ((Form)Program.frmm).Activate();
                }
                catch
                {
                }
            }
        }

        private void grid_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The double-click opens panel mode 3 only when at least one cell is selected.
                if (this.grid.SelectedCells == null)
                {
                    return;
                }

                if (this.grid.SelectedCells.Count <= 0)
                {
                    return;
                }

                ShowPanel(3);
            }
            catch
            {
            }
        }
        #endregion

        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Mode 0 is passed to ShowPanel to go back.
                ShowPanel(0);
            }
            catch
            {
            }
        }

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
            MellaZa.Subject.frmShowEbbinghaus frm = new MellaZa.Subject.frmShowEbbinghaus(_courseid, _coursetype);

            // If the dialog disposed itself while it was being constructed, it is not shown.
            if (frm.IsDisposed)
            {
                return;
            }

            frm.ShowDialog();
        }

        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            // Switching the school requires being online. It is also refused while the main form's
            // downloadingSubject flag is set, and then needs a Yes confirmation.
            if(!Program.IsOnline)
            {
                AppFun.ShowInformationMessage("请先登录,谢谢配合!","切换网校");
                return;
            }
            if (((frmMain)Program.frmm).downloadingSubject)
            {
                AppFun.ShowInformationMessage("请先登录,谢谢配合!","切换网校");
                return;
            }
            if (MessageBox.Show("确定要切换网校吗？", "切换网校", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // The false argument is passed on to the district dialog's constructor unchanged.
                MellaZa.Subject.frmSelectDistrict frm = new MellaZa.Subject.frmSelectDistrict(false);

                if (frm.IsDisposed)
                {
                    return;
                }

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // After a new school is chosen with OK, the course is downloaded again.
                        // The chapter tree is reloaded only when the download returns 1. A
                        // download exception is shown to the user with its message rather than
                        // swallowed.
                        if (((frmMain)Program.frmm).DownloadCourseChapterAndSubject(_courseid, _coursetype, true, false) == 1)
                        {
                            LoadChapter(_courseid, _coursetype, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        AppFun.ShowInformationMessage(ex.Message, "加载科目失败");
                    }
                }
            }
            catch
            {

            }
        }

        private void grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The text box spans the row header, minus 4 pixels on the right, for the full row
            // height.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                this.grid.RowHeadersWidth - 4,
                e.RowBounds.Height);

            // Draws a one-based row number, right-aligned and vertically centred. For example, row
            // index 0 shows "1" and row index 9 shows "10".
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                 this.grid.RowHeadersDefaultCellStyle.Font,
                 rectangle,
                 this.grid.RowHeadersDefaultCellStyle.ForeColor,
                 TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void lnkPrint_LinkClicked(object sender, EventArgs e)
        {
            try
            {

                // The title is the course name, a hyphen, a part chosen by _selectType and then
                // "列表". _selectType 0 adds "试题考点" and 1 adds "试题章节". Any other value adds nothing,
                // giving for example "Name-列表".
                string title = dalHelper.GetCourseName( _courseid);
                title += "-";
                if (_selectType == 0) //选择考点
                {
                    title += "试题考点";
                }
                else
                    if (_selectType == 1) //选择章节
                    {
                        title += "试题章节";
                    }
                title += "列表";

                subjectShowPanel1.PrintSubjects(title);
            }
            catch
            {
            }
        }

        private void rbErrCount0_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both on the button being unchecked and on the one being
                // checked. Acting only when Checked is true reloads once per switch.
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
                // This reload does not check Checked, so it runs on every change event, including
                // the one for the button being cleared.
                RefreshData(_courseid, _coursetype);
            }
            catch
            {
            }
        }

        #region 上一题 下一题 按钮
        private void lnkBack_MouseEnter(object sender, EventArgs e)
        {
            // Hover state 1 is set on enter. State 0 is set on leave, state 2 while the button is
            // pressed, and state 1 again on release while the pointer is still over it.
            SetButtonImage(sender, 1);
        }

        private void lnkBack_MouseLeave(object sender, EventArgs e)
        {
            SetButtonImage(sender, 0);
        }

        private void lnkBack_MouseDown(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 2);
        }

        private void lnkBack_MouseUp(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 1);
        }
        #endregion



    }
}
