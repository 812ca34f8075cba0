using System;
using System.Windows.Forms;
using MellaZa.Paper;

namespace MellaZa.Forms
{
    /// <summary>
    /// 试卷列表（真题与章节试卷，SimulationListPanel.PaperLoading.cs）：显示、隐藏与打开试卷的窗口
    /// </summary>
    public partial class SimulationListPanel : UserControl
    {
        /// <summary>
        /// 模块类型（模块标题的界面文本编号为 CONST_MODULE_TITLE + 模块类型）
        /// </summary>
        private string ucType = "SimulationList";

        /// <summary>
        /// 模块标题
        /// </summary>
        private string HeadText = AppFun.GetLanguageText(AppFun.CONST_MODULE_TITLE + "SimulationList");

        /// <summary>
        /// 模块的菜单项
        /// </summary>
        private ToolStripMenuItem _headMenu;

        /// <summary>
        /// 打开的试卷窗口
        /// </summary>
        private frmPaperSimulationTest formPaper;

        /// <summary>
        /// 显示或隐藏试卷列表
        /// </summary>
        private void kryptonLinkEy01_LinkClicked(object sender, EventArgs e)
        {
            // The list counts as open only when its bottom edge sits exactly on this control's
            // bottom edge. Any other position, including a partly moved panel, leads to showing
            // it.
            if (pnlPaperList.Top + pnlPaperList.Height == this.Height)
                HidPaperList();
            else
                ShowPaperList();
        }

        /// <summary>
        /// 显示或隐藏其他类型的所有整卷
        /// </summary>
        private void ckShowAllType_CheckedChanged(object sender, EventArgs e)
        {
            // 重新载入整卷
            LoadPaper();
        }

        /// <summary>
        /// 模块菜单：回到本模块
        /// </summary>
        private void OnCallBackOfMenu(object sender, EventArgs e)
        {
            // Make the module visible, then raise it above sibling controls in the same parent so
            // it is not left covered.
            this.Visible = true;
            this.BringToFront();
        }
    }
}
