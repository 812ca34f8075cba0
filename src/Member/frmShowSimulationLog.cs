using System;
using System.Data;
using TALVITOR.BLLClient;
using MellaZa.Forms;

namespace MellaZa.Member
{
    /// <summary>
    /// 一次模拟考试的记录：各题的内容、得分、满分和评语。读取失败时窗口在构造时就关闭
    /// </summary>
    public partial class frmShowSimulationLog : BaseDialogForm
    {
        /// <summary>
        /// 打开模拟考试记录
        /// </summary>
        /// <param name="isSimulated">考试结果标志（SimulationLog.ResultMark），2 为未通过</param>
        /// <param name="simulationCode">这次考试的编号（SimulationLog.ResultRemark）</param>
        public frmShowSimulationLog(int isSimulated, string simulationCode)
        {
            InitializeComponent();
            // Every value other than 2 shows the smiling face.
            lblFlag.Values.Image = isSimulated == 2 ? Properties.Resources.face_sad : Properties.Resources.face_smile;
            lblTitle.Text = "模拟考试记录：" + simulationCode;
            try
            {
                DataTable dt = new CustomerRHelper().GetSimulationLog(simulationCode);
                // Only the five designer columns show, matched by DataPropertyName; other table
                // columns are ignored.
                grid.DataSource = dt;
                if (dt.Rows.Count == 0)
                {
                    // An empty result replaces the title, so the exam code is no longer shown.
                    lblTitle.Text = "暂无考试记录";
                }
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage("读取模拟考试记录时出现错误：" + ex.Message, "模拟考试记录");
                Dispose();
            }
        }
    }
}
