/*
 * A dialog for editing one course's planned number of questions per day. The course constructor
 * loads the stored count into the numeric box and records its text in the box's Tag. On Save, the
 * box text is compared with that Tag, and a per-course setting is written only when they differ.
 * Cancel closes the dialog through the button's DialogResult.
 */
using MellaZa.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.DBUtility;

namespace MellaZa.Subject
{
    public class frmSetTestCountOneDay : BaseDialogForm
    {
        public frmSetTestCountOneDay()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.FromArgb(64, 157, 211);
        }

        /// <summary>
        /// Shows the course's current daily count; txtDays.Tag keeps it, so saving an unchanged value
        /// writes nothing.
        /// </summary>
        public frmSetTestCountOneDay(int courseId)
            : this()
        {
            _courseId = courseId;
            int count = new TALVITOR.BLLClient.CourseHelper().GetTestCountOneDay(courseId);
            this.txtDays.Value = count;
            this.txtDays.Tag = count.ToString();
        }

        /// <summary>
        /// Only set by the course constructor. With the parameterless one it stays 0, so a save
        /// would use key "TestCountOneDay_0".
        /// </summary>
        private int _courseId;

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnter;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown txtDays;

        private void btnEnter_Click(object sender, EventArgs e)
        {
            TALVITOR.BLLClient.CusSettingHelper h = null;

            // The comparison is string-based. With a Tag of "20" and text of "20", nothing is
            // written and DialogResult is never set to OK.
            if (TALVITOR.Utility.TypeConvert.ToString(this.txtDays.Tag) != this.txtDays.Text)
            {
                h = new TALVITOR.BLLClient.CusSettingHelper();
                // For course 7 the key is "TestCountOneDay_7". The text is parsed to an int and
                // turned back into a string before storing.
                h.SetValue("TestCountOneDay_" + _courseId.ToString(), TALVITOR.Utility.TypeConvert.ToInt(this.txtDays.Text).ToString());
                // This is set before Close so the caller can tell that a new value was saved.
                this.DialogResult = DialogResult.OK;
            }

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }

                base.Dispose(disposing);
            }
        }


        private void InitializeComponent()
        {
            {
                this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
                this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
                this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
                this.btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
                this.txtDays = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
                ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
                this.SuspendLayout();
                //
                // kryptonPanel2
                //
                this.kryptonPanel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.kryptonPanel2.Location = new System.Drawing.Point(11, 138);
                this.kryptonPanel2.Name = "kryptonPanel2";
                this.kryptonPanel2.Size = new System.Drawing.Size(312, 2);
                this.kryptonPanel2.TabIndex = 14;
                //
                // kryptonLabel2
                //
                this.kryptonLabel2.Location = new System.Drawing.Point(12, 75);
                this.kryptonLabel2.Name = "kryptonLabel2";
                this.kryptonLabel2.Size = new System.Drawing.Size(153, 18);
                this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                this.kryptonLabel2.TabIndex = 6;
                this.kryptonLabel2.Values.Text = "每天计划学习题目数量：";
                //
                // btnEnter
                //
                this.btnEnter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                this.btnEnter.Location = new System.Drawing.Point(153, 146);
                this.btnEnter.Name = "btnEnter";
                this.btnEnter.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(82, 174, 228);
                this.btnEnter.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(27, 129, 204);
                this.btnEnter.Size = new System.Drawing.Size(69, 28);
                this.btnEnter.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(82, 174, 228);
                this.btnEnter.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(27, 129, 204);
                this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(27, 129, 204);
                this.btnEnter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
                this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
                this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(27, 129, 204);
                this.btnEnter.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(27, 129, 204);
                this.btnEnter.StateTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
                this.btnEnter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
                this.btnEnter.TabIndex = 4;
                this.btnEnter.Values.Text = "保   存";
                this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
                //
                // btnCancel
                //
                this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
                this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.btnCancel.Location = new System.Drawing.Point(244, 146);
                this.btnCancel.Name = "btnCancel";
                this.btnCancel.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(216, 216, 216);
                this.btnCancel.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(186, 186, 186);
                this.btnCancel.Size = new System.Drawing.Size(69, 28);
                this.btnCancel.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(216, 216, 216);
                this.btnCancel.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(186, 186, 186);
                this.btnCancel.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(191, 191, 191);
                this.btnCancel.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
                this.btnCancel.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.Black;
                this.btnCancel.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(191, 191, 191);
                this.btnCancel.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(191, 191, 191);
                this.btnCancel.StateTracking.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
                this.btnCancel.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
                this.btnCancel.TabIndex = 16;
                this.btnCancel.Values.Text = "取   消";
                //
                // txtDays
                //
                this.txtDays.Location = new System.Drawing.Point(171, 71);
                this.txtDays.Name = "txtDays";
                this.txtDays.Size = new System.Drawing.Size(60, 22);
                this.txtDays.TabIndex = 24;
                //
                // frmSetOneDayCount
                //
                this.BackColor = System.Drawing.Color.FromArgb(64, 157, 211);
                this.ClientSize = new System.Drawing.Size(333, 191);
                this.Controls.Add(this.txtDays);
                this.Controls.Add(this.btnCancel);
                this.Controls.Add(this.kryptonPanel2);
                this.Controls.Add(this.kryptonLabel2);
                this.Controls.Add(this.btnEnter);
                this.DrawBottom = false;
                this.Font = new System.Drawing.Font("微软雅黑", 11F);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "frmSetOneDayCount";
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
                this.StateCommon.Border.Rounding = 2;
                this.Text = "修改练习设置";
                ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
}
