namespace MellaZa.Subject
{
    partial class frmFilterSubject
    {
        private System.ComponentModel.IContainer components;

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
            this.rbRange0 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbRange1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkType5 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType4 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbRange2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.chkType3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chkType0 = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnShowAnswer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // rbRange0
            // 
            this.rbRange0.Checked = true;
            this.rbRange0.Location = new System.Drawing.Point(33, 73);
            this.rbRange0.Name = "rbRange0";
            this.rbRange0.Size = new System.Drawing.Size(72, 18);
            this.rbRange0.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F);
            this.rbRange0.TabIndex = 0;
            this.rbRange0.Values.Text = "";
            // 
            // rbRange1
            // 
            this.rbRange1.Location = new System.Drawing.Point(120, 73);
            this.rbRange1.Name = "rbRange1";
            this.rbRange1.Size = new System.Drawing.Size(72, 18);
            this.rbRange1.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F);
            this.rbRange1.TabIndex = 1;
            this.rbRange1.Values.Text = "";
            // 
            // chkType5
            // 
            this.chkType5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType5.Location = new System.Drawing.Point(33, 164);
            this.chkType5.Name = "chkType5";
            this.chkType5.Size = new System.Drawing.Size(98, 20);
            this.chkType5.TabIndex = 16;
            this.chkType5.Text = "";
            this.chkType5.Values.Text = "";
            this.chkType5.Visible = false;
            // 
            // chkType4
            // 
            this.chkType4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType4.Location = new System.Drawing.Point(222, 138);
            this.chkType4.Name = "chkType4";
            this.chkType4.Size = new System.Drawing.Size(61, 20);
            this.chkType4.TabIndex = 15;
            this.chkType4.Text = "";
            this.chkType4.Values.Text = "";
            this.chkType4.Visible = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Location = new System.Drawing.Point(14, 200);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(357, 2);
            this.kryptonPanel2.TabIndex = 14;
            // 
            // rbRange2
            // 
            this.rbRange2.Location = new System.Drawing.Point(211, 73);
            this.rbRange2.Name = "rbRange2";
            this.rbRange2.Size = new System.Drawing.Size(72, 18);
            this.rbRange2.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F);
            this.rbRange2.TabIndex = 13;
            this.rbRange2.Values.Text = "";
            // 
            // chkType3
            // 
            this.chkType3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType3.Location = new System.Drawing.Point(289, 138);
            this.chkType3.Name = "chkType3";
            this.chkType3.Size = new System.Drawing.Size(61, 20);
            this.chkType3.TabIndex = 10;
            this.chkType3.Text = "";
            this.chkType3.Values.Text = "";
            this.chkType3.Visible = false;
            // 
            // chkType2
            // 
            this.chkType2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType2.Location = new System.Drawing.Point(157, 138);
            this.chkType2.Name = "chkType2";
            this.chkType2.Size = new System.Drawing.Size(61, 20);
            this.chkType2.TabIndex = 9;
            this.chkType2.Text = "";
            this.chkType2.Values.Text = "";
            this.chkType2.Visible = false;
            // 
            // chkType1
            // 
            this.chkType1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType1.Location = new System.Drawing.Point(93, 138);
            this.chkType1.Name = "chkType1";
            this.chkType1.Size = new System.Drawing.Size(61, 20);
            this.chkType1.TabIndex = 8;
            this.chkType1.Text = "";
            this.chkType1.Values.Text = "";
            this.chkType1.Visible = false;
            // 
            // chkType0
            // 
            this.chkType0.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.chkType0.Location = new System.Drawing.Point(33, 138);
            this.chkType0.Name = "chkType0";
            this.chkType0.Size = new System.Drawing.Size(61, 20);
            this.chkType0.TabIndex = 7;
            this.chkType0.Text = "";
            this.chkType0.Values.Text = "";
            this.chkType0.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(17, 49);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(72, 18);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel2.TabIndex = 6;
            this.kryptonLabel2.Values.Text = "";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 114);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 18);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(199, 209);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.Size = new System.Drawing.Size(91, 29);
            this.btnClose.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.TabIndex = 80;
            this.btnClose.Values.Text = "";
            // 
            // btnShowAnswer
            // 
            this.btnShowAnswer.Location = new System.Drawing.Point(89, 209);
            this.btnShowAnswer.Name = "btnShowAnswer";
            this.btnShowAnswer.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnShowAnswer.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.Size = new System.Drawing.Size(91, 29);
            this.btnShowAnswer.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnShowAnswer.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.CenterMiddle;
            this.btnShowAnswer.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.StateCommon.Border.Rounding = 3;
            this.btnShowAnswer.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateCommon.Content.ShortText.Font = new System.Drawing.Font("", 10F);
            this.btnShowAnswer.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnShowAnswer.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnShowAnswer.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnShowAnswer.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnShowAnswer.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnShowAnswer.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnShowAnswer.TabIndex = 79;
            this.btnShowAnswer.Values.Text = "";
            this.btnShowAnswer.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // frmFilterSubject
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 120, 180);
            this.ClientSize = new System.Drawing.Size(379, 250);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShowAnswer);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.chkType5);
            this.Controls.Add(this.rbRange1);
            this.Controls.Add(this.chkType4);
            this.Controls.Add(this.rbRange0);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.rbRange2);
            this.Controls.Add(this.chkType0);
            this.Controls.Add(this.chkType3);
            this.Controls.Add(this.chkType1);
            this.Controls.Add(this.chkType2);
            this.Font = new System.Drawing.Font("", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilterSubject";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbRange0;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbRange1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbRange2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType4;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chkType5;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnShowAnswer;
    }
}
