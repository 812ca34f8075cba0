/*
 * Asks the learner how to continue an exam chapter, using two clickable pictures as buttons. Each
 * picture swaps to its highlighted image while the pointer is over it and back when it leaves. A
 * click only sets DialogResult, which closes the dialog when it is shown with ShowDialog; the
 * caller then reads No for picMode0 and Yes for picMode1.
 */
using System;
using System.Windows.Forms;

namespace MellaZa.Subject
{
    public partial class frmAskForTestMode : MellaZa.Forms.BaseDialogForm
    {
        /// <summary>
        /// chapterName is the exam chapter the learner double-clicked; it is shown in the caption.
        /// </summary>
        public frmAskForTestMode(string chapterName)
        {
            InitializeComponent();
            // InitializeComponent must run first, because it sets the designer caption that the
            // chapter name is appended to.
            this.Text = this.Text + "：" + chapterName;
        }

        private void picMode0_MouseEnter(object sender, EventArgs e)
        {
            picMode0.Image = Properties.Resources.testmode1;
        }

        private void picMode0_MouseLeave(object sender, EventArgs e)
        {
            picMode0.Image = Properties.Resources.testmode0;
        }

        private void picMode1_MouseEnter(object sender, EventArgs e)
        {
            picMode1.Image = Properties.Resources.exammode1;
        }

        private void picMode1_MouseLeave(object sender, EventArgs e)
        {
            picMode1.Image = Properties.Resources.exammode0;
        }

        private void picMode0_Click(object sender, EventArgs e)
        {
            // picMode0 sits above the label 考试模式, so callers get No for the choice under that
            // label.
            this.DialogResult = DialogResult.No;
        }

        private void picMode1_Click(object sender, EventArgs e)
        {
            // picMode1 sits above the label 模拟考试模式, so callers get Yes for the choice under that
            // label.
            this.DialogResult = DialogResult.Yes;
        }
    }
}
