using System;
using System.Data;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using TALVITOR.Utility;
using MellaZa.Forms;

namespace MellaZa.Subject
{
    /// <summary>
    /// 选择地区（本地 District 表）。以 OK 关闭时选中的地区保存在设置 District（名称）、DistrictCode 和 DownArea（代码，
    /// 按地区下载课程时用）中，调用方随后按它重新加载或下载；showAll 为 true 时列表首项“全部”清除地区（不按地区筛选）
    /// </summary>
    public partial class frmSelectDistrict : BaseDialogForm
    {
        private const string AllDistrict = "全部";

        private CusSettingHelper dalSet = new CusSettingHelper();
        private DataTable tblDistrict;
        private bool _showAll;

        public frmSelectDistrict(bool showAll)
        {
            InitializeComponent();
            // This must be set before LoadDistrictList, because it decides whether "全部" is the
            // first item.
            _showAll = showAll;
            LoadDistrictList();
        }

        /// <summary>
        /// 选中的地区代码；“全部”为空串
        /// </summary>
        public string SelectedDistId
        {
            get
            {
                DataRow dr = SelectedRow();
                return dr == null ? string.Empty : TypeConvert.ToString(dr["DistrictCode"]);
            }
        }

        /// <summary>
        /// 选中的地区名称（“全部”或地区名）
        /// </summary>
        public string SelectedDistrict
        {
            get
            {
                DataRow dr = SelectedRow();
                return dr == null ? TypeConvert.ToString(cboDistrict.SelectedItem) : TypeConvert.ToString(dr["DistrictName"]);
            }
        }

        /// <summary>
        /// 列出地区，并选中已保存的地区
        /// </summary>
        private void LoadDistrictList()
        {
            string code = CusSettingHelper.GetSettingValue("DistrictCode");

            tblDistrict = new CourseHelper().LoadDistrictList();
            cboDistrict.Items.Clear();
            if (_showAll)
            {
                cboDistrict.Items.Add(AllDistrict);
                cboDistrict.SelectedIndex = 0;
            }
            foreach (DataRow dr in tblDistrict.Rows)
            {
                cboDistrict.Items.Add(TypeConvert.ToString(dr["DistrictName"]));
                // If no row matches the saved code, the selection stays on "全部", or at -1 without
                // showAll, which makes Enter show the error.
                if (TypeConvert.ToString(dr["DistrictCode"]) == code)
                {
                    cboDistrict.SelectedIndex = cboDistrict.Items.Count - 1;
                }
            }
        }

        // 选中的地区行；没有选中或选中“全部”时为 null
        private DataRow SelectedRow()
        {
            // With showAll, item 0 is "全部", so combo indexes are one ahead of table rows. For
            // example, SelectedIndex 3 maps to row 2, and SelectedIndex 0 maps to -1, which gives
            // null.
            int index = cboDistrict.SelectedIndex - (_showAll ? 1 : 0);
            return index >= 0 && index < tblDistrict.Rows.Count ? tblDistrict.Rows[index] : null;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            if (cboDistrict.SelectedIndex < 0)
            {
                AppFun.ShowErrorMessage("请选择地区！", this.Text);
                return;
            }
            try
            {
                string code = SelectedDistId;
                // An empty code means "全部", so the saved district name is cleared too.
                dalSet.SetValue("District", code.Length > 0 ? SelectedDistrict : string.Empty);
                dalSet.SetValue("DistrictCode", code);
                // Choosing "全部" leaves the previous DownArea untouched; only a real district
                // overwrites it.
                if (code.Length > 0)
                {
                    dalSet.SetValue("DownArea", code);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                AppFun.ShowErrorMessage("保存地区时出现错误：" + ex.Message, this.Text);
            }
        }
    }
}
