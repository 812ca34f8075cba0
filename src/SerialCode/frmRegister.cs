using System;
using System.Windows.Forms;
using TALVITOR.BLLClient;
using MellaZa.Forms;

namespace MellaZa.SerialCode
{
    /// <summary>
    /// 课程注册窗口：输入注册码，由服务器核对。核对通过后以 OK 关闭，CourseType 为课程新的使用类别；
    /// 取消或关闭窗口时课程仍未注册
    /// </summary>
    public partial class frmRegister : BaseDialogForm
    {
        private int _courseId;
        private int _courseType;

        /// <summary>
        /// 打开课程注册窗口
        /// </summary>
        /// <param name="courseId">课程编号</param>
        /// <param name="courseCaption">显示在窗口上的课程标识（课程序号、全局编号或课程名称）</param>
        public frmRegister(int courseId, string courseCaption)
        {
            InitializeComponent();
            _courseId = courseId;
            lblCourse.Text = "注册课程：" + courseCaption;
        }

        /// <summary>
        /// 注册后课程的使用类别（大于 0）
        /// </summary>
        public int CourseType
        {
            get { return _courseType; }
        }

        /// <summary>
        /// 把注册码交给服务器核对；不通过时显示原因，窗口不关闭
        /// </summary>
        private bool RegistCourse()
        {
            // A code of only spaces counts as empty.
            string serialCode = txtSerialCode.Text.Trim();
            if (serialCode.Length == 0)
            {
                AppFun.ShowErrorMessage("请输入注册码", "课程注册");
                txtSerialCode.Edit.Focus();
                return false;
            }
            int type = new SerialCodeHelper().CheckSerialCode(_courseId, serialCode);
            if (type == -1)
            {
                AppFun.ShowErrorMessage("该注册码已在其他计算机上注册，不能在本机使用", "课程注册");
                txtSerialCode.Edit.Focus();
                return false;
            }
            if (type == -2)
            {
                AppFun.ShowErrorMessage("该注册码已过期，请联系厂家重新申请注册码", "课程注册");
                txtSerialCode.Edit.Focus();
                return false;
            }
            // Must stay after the -1 and -2 checks: it catches 0 and every other negative result
            // as an invalid code.
            if (type <= 0)
            {
                AppFun.ShowErrorMessage("注册码无效，请联系厂家申请注册码", "课程注册");
                txtSerialCode.Edit.Focus();
                return false;
            }
            _courseType = type;
            // DialogResult is set before Close so the caller sees OK; CourseType is only
            // meaningful then.
            DialogResult = DialogResult.OK;
            Close();
            return true;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                // The return value is unused because a successful check closes the form itself.
                RegistCourse();
            }
            catch
            {
                // Any exception from the check is reported as a connection failure, and the form
                // stays open for a retry.
                AppFun.ShowErrorMessage("注册时无法连接服务器，请稍后重试", "课程注册");
            }
        }

        private void frmRegister_Shown(object sender, EventArgs e)
        {
            txtSerialCode.Edit.Focus();
        }
    }
}
