namespace MellaZa.Subject
{
    partial class frmAskForTestMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCourseTitleForSelect = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picMode1 = new System.Windows.Forms.PictureBox();
            this.picMode0 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode0)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourseTitleForSelect
            // 
            this.lblCourseTitleForSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCourseTitleForSelect.AutoSize = false;
            this.lblCourseTitleForSelect.Location = new System.Drawing.Point(12, 44);
            this.lblCourseTitleForSelect.Name = "lblCourseTitleForSelect";
            this.lblCourseTitleForSelect.Size = new System.Drawing.Size(470, 40);
            this.lblCourseTitleForSelect.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lblCourseTitleForSelect.StateCommon.ShortText.Color2 = System.Drawing.Color.Black;
            this.lblCourseTitleForSelect.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblCourseTitleForSelect.TabIndex = 31;
            this.lblCourseTitleForSelect.Values.Text = "请选择以什么方式继续考试或模拟考试：\r\n（考试模式下考试中途如果提前离开，将会自动提交试卷，但是模拟考试不会）";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(94, 138);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(123, 20);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel1.TabIndex = 32;
            this.kryptonLabel1.Values.Text = "考试模式";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(251, 138);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(148, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel2.TabIndex = 33;
            this.kryptonLabel2.Values.Text = "模拟考试模式";
            // 
            // picMode1
            // 
            this.picMode1.BackColor = System.Drawing.Color.White;
            this.picMode1.Image = global::MellaZa.Properties.Resources.exammode0;
            this.picMode1.Location = new System.Drawing.Point(273, 100);
            this.picMode1.Name = "picMode1";
            this.picMode1.Size = new System.Drawing.Size(101, 32);
            this.picMode1.TabIndex = 35;
            this.picMode1.TabStop = false;
            this.picMode1.MouseLeave += new System.EventHandler(this.picMode1_MouseLeave);
            this.picMode1.Click += new System.EventHandler(this.picMode1_Click);
            this.picMode1.MouseEnter += new System.EventHandler(this.picMode1_MouseEnter);
            // 
            // picMode0
            // 
            this.picMode0.BackColor = System.Drawing.Color.White;
            this.picMode0.Image = global::MellaZa.Properties.Resources.testmode0;
            this.picMode0.Location = new System.Drawing.Point(104, 100);
            this.picMode0.Name = "picMode0";
            this.picMode0.Size = new System.Drawing.Size(102, 32);
            this.picMode0.TabIndex = 34;
            this.picMode0.TabStop = false;
            this.picMode0.MouseLeave += new System.EventHandler(this.picMode0_MouseLeave);
            this.picMode0.Click += new System.EventHandler(this.picMode0_Click);
            this.picMode0.MouseEnter += new System.EventHandler(this.picMode0_MouseEnter);
            // 
            // frmAskForTestMode
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(157)))), ((int)(((byte)(211)))));
            this.ClientSize = new System.Drawing.Size(501, 170);
            this.Controls.Add(this.picMode1);
            this.Controls.Add(this.picMode0);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.lblCourseTitleForSelect);
            this.DrawBottom = false;
            this.Font = new System.Drawing.Font("黑体", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAskForTestMode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请选择考试模式";
            ((System.ComponentModel.ISupportInitialize)(this.picMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode0)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCourseTitleForSelect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.PictureBox picMode0;
        private System.Windows.Forms.PictureBox picMode1;
    }
}
