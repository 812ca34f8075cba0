namespace MellaZa
{
    partial class frmExam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.subjectShowPanel1 = new MellaZa.Forms.SubjectShowPanel();
            this.SuspendLayout();
            // 
            // subjectShowPanel1
            // 
            this.subjectShowPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.subjectShowPanel1.Location = new System.Drawing.Point(51, 12);
            this.subjectShowPanel1.Name = "subjectShowPanel1";
            this.subjectShowPanel1.Size = new System.Drawing.Size(716, 336);
            this.subjectShowPanel1.TabIndex = 0;
            // 
            // frmExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 373);
            this.Controls.Add(this.subjectShowPanel1);
            this.Name = "frmExam";
            this.Text = "frmExam";
            this.Shown += new System.EventHandler(this.frmExam_Shown);
            this.ResumeLayout(false);

        }

        private MellaZa.Forms.SubjectShowPanel subjectShowPanel1;
    }
}
