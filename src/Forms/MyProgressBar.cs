/*
 * Progress bar that shows its percentage as text through a SubWindow bound to it, updated on each
 * SetValue.
 */
using System.Windows.Forms;
using System.Drawing;

namespace MellaZa.Forms
{
    public partial class MyProgressBar : ProgressBar
    {
        private Graphics g;
        private SubWindow vSubWindow;

        public MyProgressBar()
        {
            InitializeComponent();
            vSubWindow = new SubWindow();
            vSubWindow.Font = this.Font;
            vSubWindow.Text = "";
            vSubWindow.ForeColor = Color.Blue;
            vSubWindow.Control = this;
        }

        public void SetValue(int v)
        {
            try
            {
                // Values outside Minimum to Maximum throw here, and the empty catch leaves the
                // value and text unchanged.
                this.Value = v;
                int pertval = 0;
                // Truncated share of Maximum: Value 30 and Maximum 200 give 15.
                pertval = (int)((double)this.Value / (double)this.Maximum * 100);
                vSubWindow.Text=  pertval.ToString() + "%";
            }
            catch
            { }
        }
    }
}
