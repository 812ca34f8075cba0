/*
 * Hosts one subject display panel that stretches with the window, and titles the panel's subject
 * list for answer mode once InitializeComponent has created it.
 */
using TALVITOR.DBUtility;
using System;
using System.Windows.Forms;



namespace MellaZa
{
    /// <summary>
    /// 考试模式
    /// </summary>
    public partial class frmExam : System.Windows.Forms.Form  
    {

        public frmExam()
        {
            InitializeComponent();
            this.subjectShowPanel1.subjectList.AddTitleItem("答题模式");
        }
   

        private void frmExam_Shown(object sender, EventArgs e)
        {

        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {

        }
        
    }
}
