/*
 * A modal dialog collects a report against one subject: the user picks one of two radio options
 * and types a reason, and confirming passes both to the course helper. The dialog closes with OK
 * only after that write returns without throwing. The cancel button closes it through its preset
 * Cancel result.
 */
namespace MellaZa.Subject
{
    using MellaZa.Forms;
    using MellaZa.Properties;
    using TALVITOR.BLLClient;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmWriteError : BaseDialogForm
    {
        private CourseHelper dalCourse;
        /// <summary>
        /// Set once by the constructor and sent with every report from this dialog.
        /// </summary>
        private int _subjectid;
        private System.ComponentModel.IContainer components;

        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbErrObject0;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbErrorObject1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtErrorText;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnter;

        public frmWriteError(int subjectId)
        {
            InitializeComponent();
            this.dalCourse = new CourseHelper();
            this._subjectid = subjectId;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Trimming first means padding doesn't count, so "  abc  " measures 3 and is rejected.
            if (txtErrorText.Text.Trim().Length < 10)
            {
                AppFun.ShowErrorMessage("举报原因不能少于10个字符", base.Text);
            }
            else
            {
                try
                {
                    // The kind is 0 when the first option is checked, else 1; the first starts
                    // checked. The untrimmed text is what gets sent.
                    this.dalCourse.WriteSubjectError(this._subjectid, this.rbErrObject0.Checked ? 0 : 1, this.txtErrorText.Text);
                    base.DialogResult = DialogResult.OK;
                    base.Close();
                }
                catch (Exception exception)
                {
                    // On failure the dialog stays open with the typed text intact, so the user can
                    // retry.
                    AppFun.ShowErrorMessage(exception.Message, base.Text);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rbErrObject0 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbErrorObject1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.txtErrorText = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();

            base.SuspendLayout();

            // rbErrObject0
            this.rbErrObject0.Location = new Point(20, 0x33);
            this.rbErrObject0.Name = "rbErrObject0";
            this.rbErrObject0.Size = new Size(0x48, 0x12);
            this.rbErrObject0.StateCommon.ShortText.Color1 = Color.FromArgb(23, 0x8d, 0xac);
            this.rbErrObject0.StateCommon.ShortText.Font = new Font("微软雅黑", 9f);
            this.rbErrObject0.TabIndex = 0;
            this.rbErrObject0.Values.Text = "试题有误";
            this.rbErrObject0.Checked = true;

            // rbErrorObject1
            this.rbErrorObject1.Location = new Point(0x6b, 0x33);
            this.rbErrorObject1.Name = "rbErrorObject1";
            this.rbErrorObject1.Size = new Size(0x48, 0x12);
            this.rbErrorObject1.StateCommon.ShortText.Color1 = Color.FromArgb(23, 0x8d, 0xac);
            this.rbErrorObject1.StateCommon.ShortText.Font = new Font("微软雅黑", 9f);
            this.rbErrorObject1.TabIndex = 1;
            this.rbErrorObject1.Values.Text = "答案错误";

            // txtErrorText
            this.txtErrorText.Location = new Point(0x11, 100);
            this.txtErrorText.Multiline = true;
            this.txtErrorText.Name = "txtErrorText";
            this.txtErrorText.Size = new Size(0x187, 0x4d);
            this.txtErrorText.StateCommon.Content.Font = new Font("微软雅黑", 9f);
            this.txtErrorText.TabIndex = 3;

            // kryptonLabel1
            this.kryptonLabel1.Location = new Point(12, 0x4d);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(270, 0x12);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = Color.FromArgb(23, 0x8d, 0xac);
            this.kryptonLabel1.StateCommon.ShortText.Font = new Font("微软雅黑", 9f);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "填写您对此题的意见和建议";

            // btnClose
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(0x13b, 0xbc);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.Size = new Size(0x5b, 0x1d);
            this.btnClose.StateCommon.Back.Image = Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.StretchBothFixedAspect;
            this.btnClose.StateCommon.Border.Color1 = Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new Font("微软雅黑", 10f);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.TabIndex = 86;
            this.btnClose.Values.Text = "取消";

            // btnEnter
            this.btnEnter.Location = new Point(0xcd, 0xbc);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.Size = new Size(0x5b, 0x1d);
            this.btnEnter.StateCommon.Back.Image = Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.StretchBothFixedAspect;
            this.btnEnter.StateCommon.Border.Color1 = Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new Font("微软雅黑", 10f);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 85;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);

            // frmWriteError
            this.BackColor = Color.FromArgb(0, 120, 180);
            this.ClientSize = new Size(0x1a6, 0xe5);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnEnter);
            base.Controls.Add(this.rbErrObject0);
            base.Controls.Add(this.txtErrorText);
            base.Controls.Add(this.rbErrorObject1);
            base.Controls.Add(this.kryptonLabel1);
            this.Font = new Font("微软雅黑", 11f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWriteError";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            base.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            base.StateCommon.Border.Rounding = 0;
            this.Text = "试题纠错";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
