using System;
using System.Windows.Forms;



using TALVITOR.Utility;
using TALVITOR.BLLClient;
using MellaZa;
using MellaZa.Forms;
using MellaZa.Paper;
using ComponentFactory.Krypton.Toolkit;
namespace MellaZa.Paper
{
    /// <summary>
    /// 试卷显示
    /// </summary>
    public partial class frmSimulationExam : Form
    {
        /// <summary>
        /// 重做试卷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReTest_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("重做本试卷会清除上次做过的记录,确认要重做吗?", "提示", MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.Yes)
            {
                // Restarting clears the answers in the question panel after the learner confirms
                // that past answers are cleared.
                subjectShowPanel1.ClearMyAnswer();
            }
        }

        #region 窗口加载和关闭处理

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSimulationExam_Load(object sender, EventArgs e)
        {
            try
            {
                LoadSimulationExam();
            }
            catch (Exception ex)
            {
                // Load failures are logged and the window still opens, possibly with no paper.
                Logger.Error(ex.Message, "加载异常");
            }
        }

        /// <summary>
        /// 窗口关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            //答题模式
            if (btnSumit.Enabled)
            {
                // Submit is enabled only while answering, so only unsaved answers trigger the
                // confirmation.
                if (MessageBox.Show("您本次练习的答案不会进行保存,确认退出当前的考试模拟练习吗?", "退出考试模拟", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
            }

            //查看模式
            if (_opType == 0 && !btnSumit.Enabled)
            {
                // Only in view mode (_opType 0 with submit disabled) does the caller get OK back;
                // answer mode closes with no result set.
                this.DialogResult = DialogResult.OK;
            }

            // The clock stops with the window, so a left paper is never submitted when its time runs out.
            if (timer != null)
            {
                timer.Enabled = false;
            }
            // Closed, not disposed: disposing a modal form under Mono left its owner window disabled.
            this.Close();
        }

        #endregion

        #region 题序列表处理
        /// <summary>
        /// 表格选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                KryptonDataGridView grid = sender as KryptonDataGridView;

                //选中列处理
                if (grid != null && Convert.ToInt32(grid[e.ColumnIndex, e.RowIndex].Value.ToString()) > 0)
                {
                    // The scroll position is adjusted before the jump so the target question lands
                    // in view.
                    RepairScroll();
                    // Grid cells hold 1-based question numbers while FindSubjectAndShow takes a 0-based
                    // index, hence the -1. Zero, blank or non-numeric cells are ignored, and a
                    // failed conversion is swallowed by the empty catch.
                    subjectShowPanel1.FindSubjectAndShow(Convert.ToInt32(grid[e.ColumnIndex, e.RowIndex].Value) - 1);

                }
            }
            catch
            { }
        }

        #endregion

        #region 题目跳转

        /// <summary>
        /// 键盘事件(滚动)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSimulationExam_KeyUp(object sender, KeyEventArgs e)
        {
            //Page Down 向下翻页
            if (e.KeyCode == Keys.Next)
            {
                // Page Up/Down move by one visible height of the question list.
                MoveScroll(subjectShowPanel1.subjectList.Height);
            }

            //Page Up 向上翻页
            else if (e.KeyCode == Keys.Prior)
            {
                MoveScroll(-subjectShowPanel1.subjectList.Height);
            }

            //向下键(下一题)
            else if (e.KeyCode == Keys.Down)
            {
                // Marking the arrow keys handled keeps the default arrow-key handling from also
                // moving the view.
                e.Handled = true;
                //向下滚动
                MoveScroll(1);
            }

            //向上键(上一题)
            else if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                //向上滚动
                MoveScroll(-1);
            }
        }

        /// <summary>
        /// 移动滚动条
        /// </summary>
        /// <param name="value"></param>
        private void MoveScroll(int value)
        {
            //单步移动时按题目高度换算
            if (Math.Abs(value) == 1)
            {
                // Up/Down step by one question: the value ±1 is scaled by the active item's
                // height, e.g. -1 with a 120px item scrolls up 120px. If no item is active, it
                // scrolls just 1px.
                MellaZa.Forms.SubjectShowItem item = (MellaZa.Forms.SubjectShowItem)subjectShowPanel1.ActiveControl;
                if (item != null)
                {
                    //换算数值
                    value *= item.Height;

                    item.Focus();
                }
            }

            int scrollValue = subjectShowPanel1.subjectList.VerticalScroll.Value + value;
            if (value > 0)
            {
                // Only the limit in the direction of travel is checked; a forward step is capped
                // at Maximum and a backward step at zero.
                if (scrollValue > subjectShowPanel1.subjectList.VerticalScroll.Maximum)
                {
                    scrollValue = subjectShowPanel1.subjectList.VerticalScroll.Maximum;
                }
            }
            else if (scrollValue < 0)
            {
                scrollValue = 0;
            }

            subjectShowPanel1.subjectList.VerticalScroll.Value = scrollValue;
            // The scroll value is assigned twice; a single assignment to VerticalScroll.Value on a
            // panel can leave the bar and content out of step, so keep both lines.
            subjectShowPanel1.subjectList.VerticalScroll.Value = scrollValue;
        }

        #endregion



        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblPrint_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                subjectShowPanel1.PrintSubjects(lblPaperName.Text);
            }
            catch
            { }
        }



        /// <summary>
        /// 对象释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(this.components == null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
