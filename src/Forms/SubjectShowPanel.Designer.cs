namespace MellaZa.Forms
{
    partial class SubjectShowPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.subjectList1 = new MellaZa.Forms.SubjectList();
            this.pnlNav = new System.Windows.Forms.Panel();
            this.btnNextSubject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnLastSubject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnFirstSubject = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnNavFinish = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txbNum = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lblSubjectCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.pnlNav.SuspendLayout();
            this.SuspendLayout();
            // 
            // subjectList1
            // 
            this.subjectList1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.subjectList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectList1.Location = new System.Drawing.Point(0, 31);
            this.subjectList1.Name = "subjectList1";
            this.subjectList1.Padding = new System.Windows.Forms.Padding(6);
            this.subjectList1.Redraw = false;
            this.subjectList1.SelectedItem = null;
            this.subjectList1.ShowAnswer = false;
            this.subjectList1.ShowTime = TALVITOR.Entity.SubjectShowTime.OneByOne;
            this.subjectList1.Size = new System.Drawing.Size(516, 452);
            this.subjectList1.TabIndex = 0;
            // 
            // pnlNav
            // 
            this.pnlNav.Controls.Add(this.btnCancel);
            this.pnlNav.Controls.Add(this.btnNextSubject);
            this.pnlNav.Controls.Add(this.btnLastSubject);
            this.pnlNav.Controls.Add(this.btnFirstSubject);
            this.pnlNav.Controls.Add(this.btnNavFinish);
            this.pnlNav.Controls.Add(this.txbNum);
            this.pnlNav.Controls.Add(this.lblSubjectCount);
            this.pnlNav.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNav.Location = new System.Drawing.Point(0, 0);
            this.pnlNav.Name = "pnlNav";
            this.pnlNav.Size = new System.Drawing.Size(516, 31);
            this.pnlNav.TabIndex = 6;
            this.pnlNav.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlNav_Paint);
            // 
            // btnNextSubject
            // 
            this.btnNextSubject.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNextSubject.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNextSubject.Font = new System.Drawing.Font("宋体", 11F);
            this.btnNextSubject.Location = new System.Drawing.Point(65, 0);
            this.btnNextSubject.Name = "btnNextSubject";
            this.btnNextSubject.Size = new System.Drawing.Size(39, 31);
            this.btnNextSubject.TabIndex = 9;
            this.btnNextSubject.Values.Image = global::MellaZa.Properties.Resources.Next;
            this.btnNextSubject.Values.Text = "下一题";
            this.btnNextSubject.Click += new System.EventHandler(this.btnNextSubject_Click);
            // 
            // btnLastSubject
            // 
            this.btnLastSubject.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnLastSubject.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLastSubject.Font = new System.Drawing.Font("宋体", 11F);
            this.btnLastSubject.Location = new System.Drawing.Point(26, 0);
            this.btnLastSubject.Name = "btnLastSubject";
            this.btnLastSubject.Size = new System.Drawing.Size(39, 31);
            this.btnLastSubject.TabIndex = 8;
            this.btnLastSubject.Values.Image = global::MellaZa.Properties.Resources.Last;
            this.btnLastSubject.Values.Text = "上一题";
            this.btnLastSubject.Click += new System.EventHandler(this.btnLastSubject_Click);
            // 
            // btnFirstSubject
            // 
            this.btnFirstSubject.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnFirstSubject.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFirstSubject.Font = new System.Drawing.Font("宋体", 11F);
            this.btnFirstSubject.Location = new System.Drawing.Point(0, 0);
            this.btnFirstSubject.Name = "btnFirstSubject";
            this.btnFirstSubject.Size = new System.Drawing.Size(26, 31);
            this.btnFirstSubject.TabIndex = 5682;
            this.btnFirstSubject.Values.Image = global::MellaZa.Properties.Resources.First;
            this.btnFirstSubject.Values.Text = "首题";
            this.btnFirstSubject.Click += new System.EventHandler(this.btnFirstSubject_Click);
            // 
            // btnNavFinish
            // 
            this.btnNavFinish.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnNavFinish.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNavFinish.Font = new System.Drawing.Font("宋体", 11F);
            this.btnNavFinish.Location = new System.Drawing.Point(354, 0);
            this.btnNavFinish.Name = "btnNavFinish";
            this.btnNavFinish.Size = new System.Drawing.Size(80, 31);
            this.btnNavFinish.TabIndex = 5689;
            this.btnNavFinish.Values.Image = global::MellaZa.Properties.Resources.End;
            this.btnNavFinish.Values.Text = "交卷";
            this.btnNavFinish.Click += new System.EventHandler(this.FormMenuItemClick);
            // 
            // txbNum
            // 
            this.txbNum.Dock = System.Windows.Forms.DockStyle.Left;
            this.txbNum.Location = new System.Drawing.Point(104, 0);
            this.txbNum.Margin = new System.Windows.Forms.Padding(0);
            this.txbNum.Name = "txbNum";
            this.txbNum.Size = new System.Drawing.Size(40, 31);
            this.txbNum.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.txbNum.TabIndex = 308;
            this.txbNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txbNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbNum_KeyDown);
            // 
            // lblSubjectCount
            // 
            this.lblSubjectCount.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSubjectCount.Font = new System.Drawing.Font("宋体", 11F);
            this.lblSubjectCount.Location = new System.Drawing.Point(144, 0);
            this.lblSubjectCount.Name = "lblSubjectCount";
            this.lblSubjectCount.Size = new System.Drawing.Size(16, 31);
            this.lblSubjectCount.TabIndex = 10011;
            this.lblSubjectCount.Values.Text = "/0 ";
            this.lblSubjectCount.Paint += new System.Windows.Forms.PaintEventHandler(this.lblSubjectCount_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 11F);
            this.btnCancel.Location = new System.Drawing.Point(434, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 31);
            this.btnCancel.TabIndex = 5690;
            this.btnCancel.Values.Image = global::MellaZa.Properties.Resources.Cancel;
            this.btnCancel.Values.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SubjectShowPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.subjectList1);
            this.Controls.Add(this.pnlNav);
            this.Name = "SubjectShowPanel";
            this.Size = new System.Drawing.Size(516, 483);
            this.pnlNav.ResumeLayout(false);
            this.pnlNav.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private SubjectList subjectList1;
        private System.Windows.Forms.Panel pnlNav;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNavFinish;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnNextSubject;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnLastSubject;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnFirstSubject;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txbNum;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblSubjectCount;


    }
}
