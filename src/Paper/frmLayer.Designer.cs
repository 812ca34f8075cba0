namespace MellaZa.Paper
{
    partial class frmLayer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLayer));
            picSearchCourse = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            lblClose = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)picSearchCourse).BeginInit();
            picSearchCourse.SuspendLayout();
            SuspendLayout();
            // 
            // picSearchCourse
            // 
            picSearchCourse.Anchor = System.Windows.Forms.AnchorStyles.None;
            picSearchCourse.Controls.Add(lblClose);
            picSearchCourse.Location = new System.Drawing.Point(59, 127);
            picSearchCourse.Name = "picSearchCourse";
            picSearchCourse.Size = new System.Drawing.Size(425, 141);
            picSearchCourse.StateCommon.Color1 = System.Drawing.Color.Transparent;
            picSearchCourse.StateCommon.Color2 = System.Drawing.Color.Transparent;
            picSearchCourse.StateCommon.Image = (System.Drawing.Image)resources.GetObject("picSearchCourse.StateCommon.Image");
            picSearchCourse.StateCommon.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Tile;
            picSearchCourse.TabIndex = 34;
            // 
            // lblClose
            // 
            lblClose.AutoSize = false;
            lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            lblClose.Location = new System.Drawing.Point(326, 97);
            lblClose.Name = "lblClose";
            lblClose.Size = new System.Drawing.Size(79, 30);
            lblClose.TabIndex = 32;
            lblClose.Values.Text = "";
            lblClose.Click += lblClose_Click;
            // 
            // frmLayer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.GrayText;
            ClientSize = new System.Drawing.Size(532, 403);
            ControlBox = false;
            Controls.Add(picSearchCourse);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "frmLayer";
            Opacity = 0.8D;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = "frmLayer";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)picSearchCourse).EndInit();
            picSearchCourse.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private ComponentFactory.Krypton.Toolkit.KryptonPanel picSearchCourse;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblClose;
    }
}
