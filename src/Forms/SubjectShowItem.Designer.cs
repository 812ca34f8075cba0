namespace MellaZa.Forms
{
    partial class SubjectShowItem
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.htmSubjectTitle = new HtmlRenderer.HtmlLabel();
            this.panFun = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lblAnswerCaption = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.htmDescription = new HtmlRenderer.HtmlLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panFun)).BeginInit();
            this.panFun.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(600, 1);
            this.kryptonBorderEdge1.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 149);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(600, 1);
            this.kryptonBorderEdge2.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 1);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 148);
            this.kryptonBorderEdge3.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(599, 1);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 148);
            this.kryptonBorderEdge4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(214)))), ((int)(((byte)(241)))));
            // 
            // htmSubjectTitle
            // 
            this.htmSubjectTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.htmSubjectTitle.Location = new System.Drawing.Point(5, 1);
            this.htmSubjectTitle.Name = "htmSubjectTitle";
            this.htmSubjectTitle.Size = new System.Drawing.Size(590, 40);
            this.htmSubjectTitle.TabIndex = 0;
            this.htmSubjectTitle.LinkClicked += new System.EventHandler<HtmlRenderer.Entities.HtmlLinkClickedEventArgs>(this.htmSubjectTitle_LinkClicked);
            this.htmSubjectTitle.Click += new System.EventHandler(this.htmSubjectTitle_Click);
            this.htmSubjectTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.htmSubjectTitle_Paint);
            // 
            // panFun
            // 
            this.panFun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panFun.Controls.Add(this.lblAnswerCaption);
            this.panFun.Controls.Add(this.kryptonBorderEdge6);
            this.panFun.Controls.Add(this.kryptonBorderEdge5);
            this.panFun.Location = new System.Drawing.Point(1, 42);
            this.panFun.Name = "panFun";
            this.panFun.Size = new System.Drawing.Size(598, 46);
            this.panFun.StateCommon.Color1 = System.Drawing.Color.White;
            this.panFun.StateCommon.Color2 = System.Drawing.Color.White;
            this.panFun.TabIndex = 1;
            this.panFun.Visible = false;
            // 
            // lblAnswerCaption
            // 
            this.lblAnswerCaption.Location = new System.Drawing.Point(4, 13);
            this.lblAnswerCaption.Name = "lblAnswerCaption";
            this.lblAnswerCaption.Size = new System.Drawing.Size(48, 20);
            this.lblAnswerCaption.TabIndex = 0;
            this.lblAnswerCaption.Values.Text = "答案：";
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(598, 1);
            this.kryptonBorderEdge5.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.kryptonBorderEdge5.Visible = false;
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(0, 45);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(598, 1);
            this.kryptonBorderEdge6.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // htmDescription
            // 
            this.htmDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.htmDescription.Location = new System.Drawing.Point(5, 88);
            this.htmDescription.Name = "htmDescription";
            this.htmDescription.Size = new System.Drawing.Size(590, 60);
            this.htmDescription.TabIndex = 2;
            this.htmDescription.Visible = false;
            // 
            // SubjectShowItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.htmDescription);
            this.Controls.Add(this.panFun);
            this.Controls.Add(this.htmSubjectTitle);
            this.Controls.Add(this.kryptonBorderEdge4);
            this.Controls.Add(this.kryptonBorderEdge3);
            this.Controls.Add(this.kryptonBorderEdge2);
            this.Controls.Add(this.kryptonBorderEdge1);
            this.Name = "SubjectShowItem";
            this.Size = new System.Drawing.Size(600, 150);
            ((System.ComponentModel.ISupportInitialize)(this.panFun)).EndInit();
            this.panFun.ResumeLayout(false);
            this.panFun.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
