/*
 * Handles user actions on the chapter simulation-exam panel: clicks in the two paper grids start,
 * review, chart or delete a paper, and the checkbox and chapter list choose which paper list is
 * reloaded. A paper opens through BeginSimulationExam with a mode number (0 take, 1 view, 2 trend
 * chart), or through StartSystemExam when a chapter rather than the subject is selected. Deletion
 * asks for confirmation, deletes by the row's id through dalHelper, then removes the grid row.
 * Hover and press events on link labels swap their image through SetButtonImage, which builds a
 * resource key from the label's Tag. Most handlers catch every exception and either show a message
 * or ignore it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Subject;
using MellaZa.SerialCode;

namespace MellaZa.Forms
{
    /// <summary>
    /// 章节模拟考试列表
    /// </summary>
    public partial class SimulationListPanel : UserControl
    {
        /// <summary>
        /// 试卷列表点击行事件
        /// </summary>
        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row or column index of -1, so they are ignored before any
            // cell is read.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            try
            {
                if (grid.Columns[e.ColumnIndex].Name == "coplist")//开始考试
                {
                    // Index 0 of the chapter list is the subject itself and any higher index is a
                    // chapter, whose exam starts without this row's id.
                    if (tlChapterList.SelectedIndex > 0)
                    {
                        StartSystemExam();
                    }
                    else
                    {
                        // Mode 0 opens the paper for taking, using the id column of the clicked
                        // row.
                        BeginSimulationExam(Convert.ToInt32(grid["id", e.RowIndex].Value), 0);
                    }
                }
                else if (grid.Columns[e.ColumnIndex].Name == "gcDrop")//删除试题
                {
                    if (MessageBox.Show("确定删除试卷" + Convert.ToString(grid["name", e.RowIndex].Value) + ",删除后不可找回!", "删除试卷", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        return;
                    // The database delete runs before the grid row is removed, so if it throws,
                    // the row stays visible and the catch shows the failure message.
                    dalHelper.DelMadeExam(Convert.ToInt32(grid["id", e.RowIndex].Value));
                    grid.Rows.RemoveAt(e.RowIndex);

                    // The grid is hidden once its last row is gone, so no empty table is left on
                    // screen.
                    if (grid.Rows.Count == 0)
                    {
                        grid.Visible = false;
                    }
                }
            }
            catch { MessageBox.Show("操作失败", "提示"); }
            
        }


        /// <summary>
        /// 已考试卷点击行事件
        /// </summary>
        private void gridExamed_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            
            // Declared outside the try so the catch can use the clicked text as the message
            // caption.
            string strCourseType = string.Empty;
            try
            {
                // The action is chosen from the clicked cell's displayed text rather than the
                // column name, so any cell showing one of these labels triggers it, and any other
                // text does nothing.
                strCourseType = Convert.ToString(gridExamed[e.ColumnIndex, e.RowIndex].Value);
                //已考试卷处理列点击
                switch (strCourseType) 
                {
                    case "开始考试":
                        BeginSimulationExam(Convert.ToInt32(gridExamed["id", e.RowIndex].Value), 0);
                        break;
                    case "查看试卷":
                        BeginSimulationExam(Convert.ToInt32(gridExamed["id", e.RowIndex].Value), 1);
                        break;
                    case "模拟趋势图":
                        BeginSimulationExam(Convert.ToInt32(gridExamed["id", e.RowIndex].Value), 2);
                        break;
                    case "删除试卷"://删除试题
                        if (MessageBox.Show("确定删除试卷" + Convert.ToString(gridExamed["paperName", e.RowIndex].Value) + ",删除后不可找回!", "删除试卷", MessageBoxButtons.YesNo) != DialogResult.Yes)
                            return;
                        dalHelper.DelMadeExam(Convert.ToInt32(gridExamed["id", e.RowIndex].Value));
                        gridExamed.Rows.RemoveAt(e.RowIndex);
                        break;
                }
            }
            catch
            { MessageBox.Show("操作失败", strCourseType); }
            
        }

        /// <summary>
        /// 是否显示未考
        /// </summary>
        private void chkDo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked shows papers not yet taken and unchecked shows papers already taken;
                // load errors are swallowed and the grids keep their previous content.
                if (chkDo.Checked)
                    LoadPaperListNoExam();
                else
                    LoadPaperListExamed();
            }
            catch { }
        }

        #region 更换区县单位

        /// <summary>
        /// 修改区县单位
        /// </summary>
        private void lnkChangeDistrict_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                MellaZa.Subject.frmSelectDistrict select = new MellaZa.Subject.frmSelectDistrict(false);
                // The dialog may already be disposed once its constructor returns, in which case
                // it is not shown.
                if (select.IsDisposed)
                    return;
                // Chapters are reloaded for the current course and type only when the user
                // confirms the dialog with OK.
                if (select.ShowDialog() == DialogResult.OK)
                    LoadChapter(_courseId, _courseType);
            }
            catch { }
        }
 
        #endregion
 

        #region 生成试卷

        //生成试卷
        private void btnContinue_Click(object sender, EventArgs e)
        {
            // The warning image is hidden only after CreatePaper returns; if CreatePaper throws,
            // the image stays and nothing here catches the exception.
            CreatePaper();
            picWarning.Visible = false;
        }


        /// <summary>
        /// 课程注册
        /// </summary>
        private void btnRegist_Click(object sender, EventArgs e)
        {
            try
            {
                MellaZa.SerialCode.frmRegister frm = new frmRegister(_courseId, dalHelper.GetCourseName(_courseId));
                // As with the district dialog, a form that is already disposed is not shown.
                if (frm.IsDisposed)
                    return;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The course is opened again only when the register check reports it
                    // registered (0).
                    if (TALVITOR.BLLClient.WebApiHelper.CheckRegisterState(Program.frmm, _courseId) == 0)
                    {
                        //刷新已经激活的课程
                        ((frmMain)Program.frmm).SelectCourse(_courseId);
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "报错了"); }
            
        }

        #endregion

        #region 切换按钮图片

        /// <summary>
        /// 鼠标进入
        /// </summary>
        private void lnkBack_MouseEnter(object sender, EventArgs e)
        {
            SetButtonImage(sender, 1);
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        private void lnkBack_MouseLeave(object sender, EventArgs e)
        {
            SetButtonImage(sender, 0);
        }

        /// <summary>
        /// 鼠标单击
        /// </summary>
        private void lnkBack_MouseDown(object sender, MouseEventArgs e)
        {
            SetButtonImage(sender, 2);
        }

        /// <summary>
        /// 鼠标放开
        /// </summary>
        private void lnkBack_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button returns to the hover image (status 1), not the normal one,
            // because the pointer is still over the label.
            SetButtonImage(sender, 1);
        }

        #region 设置链接按钮图片

        /// <summary>
        /// 切换按钮图片
        /// </summary>
        private void SetButtonImage(object sender, int status)
        {
            try
            {
                KryptonLinkLabel btn = sender as KryptonLinkLabel;
                if (btn == null)
                    return;
                // Tag holds the base resource name, and an empty Tag leaves the label's image
                // unchanged.
                string imageKey = Convert.ToString(btn.Tag);
                if (string.IsNullOrEmpty(imageKey))
                    return;
                // Status 0 uses the base key, 1 appends "_f" and 2 appends "_d", so a Tag of
                // "back" gives "back_d" on a press.
                if (status == 1)
                    imageKey += "_f";
                else if (status == 2)
                    imageKey += "_d";
                Image image = Properties.Resources.ResourceManager.GetObject(imageKey) as Image;
                // A resource that is missing or is not an image leaves the current image in place
                // instead of clearing it.
                if (image == null)
                    return;
                btn.Values.Image = image;
            }
            catch { }
        }
        #endregion
        #endregion

        #region Component Designer generated code
        #endregion

        /// <summary>
        /// 章节列表选择时
        /// </summary>
        private void tlChapterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tlChapterList.SelectedIndex > 0)//说明选择是章节
                {
                    chkDo.Text = "章节试卷";
                    // The create-paper button is shown only for the subject entry at index 0.
                    btnCreatePaper.Visible = false;
                } 
                else//说明选的是科目
                {
                    chkDo.Text = "科目试卷";
                    btnCreatePaper.Visible = true;
                }
                // After relabeling, the list is reloaded by the same checkbox rule as
                // chkDo_CheckedChanged, so switching between subject and chapter refreshes the
                // papers shown.
                if (chkDo.Checked)
                    LoadPaperListNoExam();
                else
                    LoadPaperListExamed();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "加载错误"); }
        }

    }
}
