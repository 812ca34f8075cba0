/*
 * Shows a borderless dialog with a learner's medal status for one course. The constructor builds
 * the controls, stores the course id and type, then asks CourseHelper for the attempted and
 * correct answer counts and turns them into a percentage. That percentage picks the status text,
 * the comment line and how many of the three medal pictures switch to the finished image. Clicking
 * lblGo closes with DialogResult.OK, while lblCloseForm closes without setting a result.
 */
using System;
using System.Windows.Forms;
using MellaZa.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;

namespace MellaZa.Member
{
    public class frmShowMedal : BaseDialogForm
    {
        private int _courseId;
        private int _courseType;

        public frmShowMedal(int courseId, int courseType)
        {
            InitializeComponent();
            _courseId = courseId;
            _courseType = courseType;
            // Must run after InitializeComponent, because it writes to labels and pictures that
            // only exist once the designer code has created them.
            LoadSubjectCorrectRate();
        }

        #region 获取信息

        private void LoadSubjectCorrectRate()
        {
            try
            {
                CourseHelper helper = new CourseHelper();

                int numDoRecord = 0;
                int numRight = 0;
                helper.GetDoSubjectCorrectRate(_courseId, _courseType, ref numDoRecord, ref numRight);
                decimal rate = 0;
                // Rate stays 0 when nothing was attempted, so there is no division by zero. For
                // example, 7 right of 20 gives 700 / 20 = 35.
                if (numDoRecord > 0 && numRight > 0) rate = ((decimal)numRight * 100 / numDoRecord);

                // Bands: 60 and above lights all three pictures, 20 to under 60 lights two, 1 to
                // under 20 lights one. Anything below 1, such as 1 right of 200 (0.5), shows none
                // and clears the comment. Pictures that are not set keep their designer image.
                if (rate >= 60)
                {
                    lblMyMedal.Text = ("获得");
                    lblComment.Text = string.Format("你的做题正确率已达到{0}%。再接再厉，获得100%超神正确率!", rate.ToString(""));
                    picStatus0.BackgroundImage = Properties.Resources.medal_finish;
                    picStatus1.BackgroundImage = Properties.Resources.medal_finish;
                    picStatus2.BackgroundImage = Properties.Resources.medal_finish;
                }
                else if (rate >= 20)
                {
                    lblMyMedal.Text = ("获得");
                    lblComment.Text = string.Format("恭喜你，你的做题正确率已达到{0}%。继续坚持做题，获得100%超神正确率!", rate.ToString(""));
                    picStatus0.BackgroundImage = Properties.Resources.medal_finish;
                    picStatus1.BackgroundImage = Properties.Resources.medal_finish;
                }
                else if (rate >= 1)
                {
                    lblMyMedal.Text = ("未获得");
                    lblComment.Text = string.Format("你的做题正确率为{0}%。继续完成任务，获得敲门砖徽章！", rate.ToString(""));
                    picStatus0.BackgroundImage = Properties.Resources.medal_finish;
                }
                else
                {
                    lblMyMedal.Text = ("未获得");
                    lblComment.Text = "";
                }
            }
            catch (Exception ex)
            {
                // The error is caught inside the constructor, so the form is still created and
                // shows whatever text was set before the failure.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion 获取信息

        #region 控件事件

        private void lblCloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lblGo_Click(object sender, EventArgs e)
        {
            // Lets the caller tell the go action apart from a plain close, which leaves the result
            // unset.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion 控件事件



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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowMedal));
            this.lblComment = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMyMedal = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblCloseForm = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblGo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.picStatus0 = new System.Windows.Forms.PictureBox();
            this.picStatus1 = new System.Windows.Forms.PictureBox();
            this.picStatus2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(57, 323);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(93, 23);
            this.lblComment.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            this.lblComment.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblComment.TabIndex = 1;
            this.lblComment.Values.Text = "lblMyMedal";
            // 
            // lblMyMedal
            // 
            this.lblMyMedal.Location = new System.Drawing.Point(57, 51);
            this.lblMyMedal.Name = "lblMyMedal";
            this.lblMyMedal.Size = new System.Drawing.Size(144, 26);
            this.lblMyMedal.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(133)))), ((int)(((byte)(221)))));
            this.lblMyMedal.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMyMedal.TabIndex = 0;
            this.lblMyMedal.Values.Text = "未获得";
            // 
            // lblCloseForm
            // 
            this.lblCloseForm.AutoSize = false;
            this.lblCloseForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCloseForm.Location = new System.Drawing.Point(624, 10);
            this.lblCloseForm.Name = "lblCloseForm";
            this.lblCloseForm.Size = new System.Drawing.Size(25, 23);
            this.lblCloseForm.TabIndex = 33;
            this.lblCloseForm.Values.Text = "";
            this.lblCloseForm.Click += new System.EventHandler(this.lblCloseForm_Click);
            // 
            // lblGo
            // 
            this.lblGo.AutoSize = false;
            this.lblGo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGo.Location = new System.Drawing.Point(539, 323);
            this.lblGo.Name = "lblGo";
            this.lblGo.Size = new System.Drawing.Size(77, 35);
            this.lblGo.TabIndex = 34;
            this.lblGo.Values.Text = "";
            this.lblGo.Click += new System.EventHandler(this.lblGo_Click);
            // 
            // picStatus0
            // 
            this.picStatus0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picStatus0.BackColor = System.Drawing.Color.Transparent;
            this.picStatus0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picStatus0.BackgroundImage")));
            this.picStatus0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picStatus0.Cursor = System.Windows.Forms.Cursors.Default;
            this.picStatus0.Location = new System.Drawing.Point(99, 288);
            this.picStatus0.Name = "picStatus0";
            this.picStatus0.Size = new System.Drawing.Size(70, 24);
            this.picStatus0.TabIndex = 35;
            this.picStatus0.TabStop = false;
            // 
            // picStatus1
            // 
            this.picStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picStatus1.BackColor = System.Drawing.Color.Transparent;
            this.picStatus1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picStatus1.BackgroundImage")));
            this.picStatus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picStatus1.Cursor = System.Windows.Forms.Cursors.Default;
            this.picStatus1.Location = new System.Drawing.Point(303, 288);
            this.picStatus1.Name = "picStatus1";
            this.picStatus1.Size = new System.Drawing.Size(70, 24);
            this.picStatus1.TabIndex = 36;
            this.picStatus1.TabStop = false;
            // 
            // picStatus2
            // 
            this.picStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picStatus2.BackColor = System.Drawing.Color.Transparent;
            this.picStatus2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picStatus2.BackgroundImage")));
            this.picStatus2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picStatus2.Cursor = System.Windows.Forms.Cursors.Default;
            this.picStatus2.Location = new System.Drawing.Point(500, 288);
            this.picStatus2.Name = "picStatus2";
            this.picStatus2.Size = new System.Drawing.Size(70, 24);
            this.picStatus2.TabIndex = 37;
            this.picStatus2.TabStop = false;
            // 
            // frmShowMedal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(665, 377);
            this.Controls.Add(this.picStatus2);
            this.Controls.Add(this.picStatus1);
            this.Controls.Add(this.picStatus0);
            this.Controls.Add(this.lblGo);
            this.Controls.Add(this.lblCloseForm);
            this.Controls.Add(this.lblMyMedal);
            this.Controls.Add(this.lblComment);
            this.DrawBottom = false;
            this.DrawCloseBox = false;
            this.DrawTitle = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowMedal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.StateCommon.Border.Rounding = 2;
            this.Text = "徽章";
            this.TransparencyKey = System.Drawing.Color.Magenta;
            ((System.ComponentModel.ISupportInitialize)(this.picStatus0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStatus2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private KryptonLabel lblComment;
        private KryptonLabel lblMyMedal;
        private KryptonLabel lblCloseForm;
        private KryptonLabel lblGo;
        private PictureBox picStatus0;
        private PictureBox picStatus1;
        private PictureBox picStatus2;
    }
}
