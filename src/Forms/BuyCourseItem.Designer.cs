namespace MellaZa.Forms
{
    partial class BuyCourseItem
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.picCourse = new System.Windows.Forms.PictureBox();
            this.lblCourseName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTotalPrice = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblRetailPrice = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblHadBuy = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblAllowTest = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // picCourse
            // 
            this.picCourse.BackColor = System.Drawing.Color.Transparent;
            this.picCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCourse.Location = new System.Drawing.Point(8, 8);
            this.picCourse.Name = "picCourse";
            this.picCourse.Size = new System.Drawing.Size(150, 112);
            this.picCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCourse.TabIndex = 0;
            this.picCourse.TabStop = false;
            this.picCourse.Click += new System.EventHandler(this.BuyCourseItem_Click);
            this.picCourse.MouseEnter += new System.EventHandler(this.BuyCourseItem_MouseEnter);
            this.picCourse.MouseLeave += new System.EventHandler(this.BuyCourseItem_MouseLeave);
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = false;
            this.lblCourseName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCourseName.Location = new System.Drawing.Point(166, 8);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(156, 44);
            this.lblCourseName.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(100)))), ((int)(((byte)(127)))));
            this.lblCourseName.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseName.TabIndex = 1;
            this.lblCourseName.Values.Text = "";
            this.lblCourseName.Click += new System.EventHandler(this.BuyCourseItem_Click);
            this.lblCourseName.MouseEnter += new System.EventHandler(this.BuyCourseItem_MouseEnter);
            this.lblCourseName.MouseLeave += new System.EventHandler(this.BuyCourseItem_MouseLeave);
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(166, 56);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(70, 20);
            this.lblTotalPrice.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(0)))), ((int)(((byte)(36)))));
            this.lblTotalPrice.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalPrice.TabIndex = 2;
            this.lblTotalPrice.Values.Text = "";
            // 
            // lblRetailPrice
            // 
            this.lblRetailPrice.Location = new System.Drawing.Point(240, 58);
            this.lblRetailPrice.Name = "lblRetailPrice";
            this.lblRetailPrice.Size = new System.Drawing.Size(82, 18);
            this.lblRetailPrice.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.lblRetailPrice.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRetailPrice.TabIndex = 3;
            this.lblRetailPrice.Values.Text = "";
            this.lblRetailPrice.Visible = false;
            // 
            // lblHadBuy
            // 
            this.lblHadBuy.Location = new System.Drawing.Point(166, 80);
            this.lblHadBuy.Name = "lblHadBuy";
            this.lblHadBuy.Size = new System.Drawing.Size(100, 18);
            this.lblHadBuy.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(127)))), ((int)(((byte)(130)))));
            this.lblHadBuy.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblHadBuy.TabIndex = 4;
            this.lblHadBuy.Values.Text = "";
            // 
            // lblAllowTest
            // 
            this.lblAllowTest.Location = new System.Drawing.Point(166, 100);
            this.lblAllowTest.Name = "lblAllowTest";
            this.lblAllowTest.Size = new System.Drawing.Size(50, 18);
            this.lblAllowTest.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(142)))), ((int)(((byte)(226)))));
            this.lblAllowTest.StateCommon.ShortText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAllowTest.TabIndex = 5;
            this.lblAllowTest.Values.Text = "可试用";
            this.lblAllowTest.Visible = false;
            // 
            // BuyCourseItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblAllowTest);
            this.Controls.Add(this.lblHadBuy);
            this.Controls.Add(this.lblRetailPrice);
            this.Controls.Add(this.lblTotalPrice);
            this.Controls.Add(this.lblCourseName);
            this.Controls.Add(this.picCourse);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "BuyCourseItem";
            this.Size = new System.Drawing.Size(330, 128);
            this.Click += new System.EventHandler(this.BuyCourseItem_Click);
            this.MouseEnter += new System.EventHandler(this.BuyCourseItem_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.BuyCourseItem_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.picCourse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picCourse;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblCourseName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTotalPrice;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblRetailPrice;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblHadBuy;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAllowTest;
    }
}
