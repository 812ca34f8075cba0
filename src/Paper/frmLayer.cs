/*
 * Shows a maximized, borderless, 80%-opaque overlay form that closes when its label is clicked.
 */
using System;
using System.Windows.Forms;

namespace MellaZa.Paper
{
    public partial class frmLayer : Form
    {
        public frmLayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to lblClose.Click in InitializeComponent; the label has no text.
        /// </summary>
        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
