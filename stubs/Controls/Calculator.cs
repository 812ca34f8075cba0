// Stand-in for the host's calculator program, which the exam's calculator link starts
// (CalcHelper.CalcFunc). Used only when no calculator program is installed on the machine:
// a small window that works out the arithmetic typed into it (+ - * / and brackets).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace HostPrograms
{
    public class Calculator : Form
    {
        private readonly TextBox txtExpression = new TextBox();
        private readonly Button btnEquals = new Button();

        public Calculator()
        {
            Text = "计算器";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 40);
            TopMost = true;

            txtExpression.Name = "txtExpression";
            txtExpression.Location = new Point(8, 9);
            txtExpression.Size = new Size(200, 22);
            txtExpression.TextAlign = HorizontalAlignment.Right;

            btnEquals.Name = "btnEquals";
            btnEquals.Text = "=";
            btnEquals.Location = new Point(214, 8);
            btnEquals.Size = new Size(38, 24);
            btnEquals.Click += btnEquals_Click;

            AcceptButton = btnEquals;
            Controls.Add(txtExpression);
            Controls.Add(btnEquals);
        }

        private void btnEquals_Click(object sender, EventArgs e)
        {
            try
            {
                object value = new DataTable().Compute(txtExpression.Text, string.Empty);
                txtExpression.Text = Convert.ToString(value);
            }
            catch
            {
                txtExpression.Text = "错误";
            }
            txtExpression.SelectAll();
            txtExpression.Focus();
        }
    }
}
