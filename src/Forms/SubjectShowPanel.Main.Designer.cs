namespace MellaZa.Forms
{
    partial class SubjectShowPanel
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.subjectList = new MellaZa.Forms.SubjectList();
            this.panPageNavigate = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnMoveFirst = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMovePre = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveNext = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnMoveLast = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cmbPage = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.btnGO = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.lblPageCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.subjectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPageNavigate)).BeginInit();
            this.panPageNavigate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPage)).BeginInit();
            this.SuspendLayout();
            // 
            // subjectList
            // 
            this.subjectList.AutoScroll = true;
            this.subjectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subjectList.Location = new System.Drawing.Point(0, 0);
            this.subjectList.Name = "subjectList";
            this.subjectList.Size = new System.Drawing.Size(600, 411);
            this.subjectList.StateCommon.Color1 = System.Drawing.Color.White;
            this.subjectList.StateCommon.Color2 = System.Drawing.Color.White;
            this.subjectList.TabIndex = 0;
            // 
            // panPageNavigate
            // 
            this.panPageNavigate.Controls.Add(this.lblPageCount);
            this.panPageNavigate.Controls.Add(this.btnGO);
            this.panPageNavigate.Controls.Add(this.cmbPage);
            this.panPageNavigate.Controls.Add(this.kryptonLabel1);
            this.panPageNavigate.Controls.Add(this.btnMoveLast);
            this.panPageNavigate.Controls.Add(this.btnMoveNext);
            this.panPageNavigate.Controls.Add(this.btnMovePre);
            this.panPageNavigate.Controls.Add(this.btnMoveFirst);
            this.panPageNavigate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panPageNavigate.Location = new System.Drawing.Point(0, 411);
            this.panPageNavigate.Name = "panPageNavigate";
            this.panPageNavigate.Size = new System.Drawing.Size(600, 39);
            this.panPageNavigate.StateCommon.Color1 = System.Drawing.Color.White;
            this.panPageNavigate.StateCommon.Color2 = System.Drawing.Color.White;
            this.panPageNavigate.TabIndex = 1;
            this.panPageNavigate.Visible = false;
            // 
            // btnMoveFirst
            // 
            this.btnMoveFirst.Location = new System.Drawing.Point(6, 5);
            this.btnMoveFirst.Name = "btnMoveFirst";
            this.btnMoveFirst.Size = new System.Drawing.Size(70, 28);
            this.btnMoveFirst.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btnMoveFirst.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnMoveFirst.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(197)))), ((int)(((byte)(218)))));
            this.btnMoveFirst.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnMoveFirst.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveFirst.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(105)))), ((int)(((byte)(139)))));
            this.btnMoveFirst.TabIndex = 0;
            this.btnMoveFirst.Values.Text = "首页";
            this.btnMoveFirst.Click += new System.EventHandler(this.btnMoveFirst_Click);
            // 
            // btnMovePre
            // 
            this.btnMovePre.Location = new System.Drawing.Point(80, 5);
            this.btnMovePre.Name = "btnMovePre";
            this.btnMovePre.Size = new System.Drawing.Size(70, 28);
            this.btnMovePre.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btnMovePre.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnMovePre.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(197)))), ((int)(((byte)(218)))));
            this.btnMovePre.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnMovePre.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMovePre.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(105)))), ((int)(((byte)(139)))));
            this.btnMovePre.TabIndex = 1;
            this.btnMovePre.Values.Text = "上一页";
            this.btnMovePre.Click += new System.EventHandler(this.btnMovePre_Click);
            // 
            // btnMoveNext
            // 
            this.btnMoveNext.Location = new System.Drawing.Point(154, 5);
            this.btnMoveNext.Name = "btnMoveNext";
            this.btnMoveNext.Size = new System.Drawing.Size(70, 28);
            this.btnMoveNext.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btnMoveNext.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnMoveNext.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(197)))), ((int)(((byte)(218)))));
            this.btnMoveNext.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnMoveNext.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveNext.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(105)))), ((int)(((byte)(139)))));
            this.btnMoveNext.TabIndex = 2;
            this.btnMoveNext.Values.Text = "下一页";
            this.btnMoveNext.Click += new System.EventHandler(this.btnMoveNext_Click);
            // 
            // btnMoveLast
            // 
            this.btnMoveLast.Location = new System.Drawing.Point(228, 5);
            this.btnMoveLast.Name = "btnMoveLast";
            this.btnMoveLast.Size = new System.Drawing.Size(70, 28);
            this.btnMoveLast.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btnMoveLast.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnMoveLast.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(197)))), ((int)(((byte)(218)))));
            this.btnMoveLast.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnMoveLast.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnMoveLast.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(105)))), ((int)(((byte)(139)))));
            this.btnMoveLast.TabIndex = 3;
            this.btnMoveLast.Values.Text = "尾页";
            this.btnMoveLast.Click += new System.EventHandler(this.btnMoveLast_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(306, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(58, 24);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "跳转到";
            // 
            // cmbPage
            // 
            this.cmbPage.DropDownWidth = 50;
            this.cmbPage.Location = new System.Drawing.Point(368, 7);
            this.cmbPage.Name = "cmbPage";
            this.cmbPage.Size = new System.Drawing.Size(50, 21);
            this.cmbPage.TabIndex = 5;
            this.cmbPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPage_KeyPress);
            // 
            // btnGO
            // 
            this.btnGO.Location = new System.Drawing.Point(424, 5);
            this.btnGO.Name = "btnGO";
            this.btnGO.Size = new System.Drawing.Size(40, 28);
            this.btnGO.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(231)))), ((int)(((byte)(253)))));
            this.btnGO.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
            this.btnGO.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(197)))), ((int)(((byte)(218)))));
            this.btnGO.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnGO.StateCommon.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.btnGO.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(105)))), ((int)(((byte)(139)))));
            this.btnGO.TabIndex = 6;
            this.btnGO.Values.Text = "GO";
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            // 
            // lblPageCount
            // 
            this.lblPageCount.AutoSize = false;
            this.lblPageCount.Location = new System.Drawing.Point(472, 7);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(100, 24);
            this.lblPageCount.TabIndex = 7;
            this.lblPageCount.Values.Text = "总1页";
            // 
            // SubjectShowPanel
            // 
            this.Controls.Add(this.subjectList);
            this.Controls.Add(this.panPageNavigate);
            this.Name = "SubjectShowPanel";
            this.Size = new System.Drawing.Size(600, 450);
            this.Load += new System.EventHandler(this.SubjectShowPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.subjectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panPageNavigate)).EndInit();
            this.panPageNavigate.ResumeLayout(false);
            this.panPageNavigate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
