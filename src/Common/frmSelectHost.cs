using System;
using System.Data;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using MellaZa.Forms;

namespace MellaZa.Common
{
    /// <summary>
    /// 选择连接的数据库主机（本地 HostList 表）。选“自动选择”时不保存主机，由主窗体按连接速度选择；
    /// 以 OK 关闭后调用方重新建立远程连接
    /// </summary>
    public partial class frmSelectHost : BaseDialogForm
    {
        private CusSettingHelper dalSet = new CusSettingHelper();
        private DataTable tblHost;

        public frmSelectHost()
        {
            InitializeComponent();
            LoadHostList();
        }

        /// <summary>
        /// 列出主机，并选中已保存的主机
        /// </summary>
        private void LoadHostList()
        {
            string host = "", port = "", dbUser = "", dbPassword = "";
            bool hasHost = dalSet.GetHost(ref host, ref port, ref dbUser, ref dbPassword);

            tblHost = dalSet.GetHostList();
            cboHost.Items.Clear();
            // Entry 0 is the automatic choice, so combo index i maps to tblHost row i - 1.
            cboHost.Items.Add("自动选择（连接最快的服务器）");
            cboHost.SelectedIndex = 0;
            foreach (DataRow dr in tblHost.Rows)
            {
                int hostPort = TypeConvert.ToInt(dr["port"]);
                // The port is appended only when above 0: port 3306 shows host:3306, and port 0
                // shows just the host.
                cboHost.Items.Add(TypeConvert.ToString(dr["host"]) + (hostPort > 0 ? ":" + hostPort : ""));
                // The saved port is text, so the comparison is done as strings. If several rows
                // match, the last one stays selected.
                if (hasHost && TypeConvert.ToString(dr["host"]) == host && TypeConvert.ToString(hostPort) == port)
                {
                    cboHost.SelectedIndex = cboHost.Items.Count - 1;
                }
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboHost.SelectedIndex <= 0)
                {
                    dalSet.SetHost("", 0);
                }
                else
                {
                    DataRow dr = tblHost.Rows[cboHost.SelectedIndex - 1];
                    dalSet.SetHost(TypeConvert.ToString(dr["host"]), TypeConvert.ToInt(dr["port"]));
                }
                // OK is set only after saving succeeds. On an error the dialog stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage("保存服务器时出现错误：" + ex.Message, "选择服务器");
            }
        }
    }
}
