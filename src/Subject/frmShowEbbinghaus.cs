/*
 * Shows a course's four review points as dots on a background image, with a pop-up tip describing
 * each point. The course-ID constructor fetches the course name and a list of counts through
 * CourseHelper, and LoadEbbinghausData stores each point's count in its label's Tag. Only the
 * latest point with a nonzero count is drawn red, and its Tag also carries the running total. The
 * shared MouseEnter handler reads a Tag back to fill the tip, and MouseLeave hides it. Two
 * clickable labels close the dialog, one with DialogResult.Yes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using MellaZa.Forms;
using TALVITOR.BLLClient;

namespace MellaZa.Subject
{
    /// <summary>
    /// 显示艾宾浩斯记忆板
    /// </summary>
    public class frmShowEbbinghaus : BaseDialogForm
    {
        private int _courseId;
        private int _courseType;

        CourseHelper dalEbbinghaus = new CourseHelper();

        private System.ComponentModel.IContainer components = null;
        private KryptonPanel panEbbinghaus;
        private KryptonLabel lblCouseName;
        private KryptonLabel lblEbbinghausIndex1;
        private KryptonLabel lblEbbinghausIndex2;
        private KryptonLabel lblEbbinghausTip1;
        private KryptonLabel lblEbbinghausTip0;
        private KryptonLabel lblEbbinghausIndex3;
        private KryptonLabel lblEbbinghausIndex0;
        private KryptonLabel lblTotalCount;
        private KryptonLabel lblShowMember;
        private KryptonLabel lblClose;
        private KryptonPanel kryptonPanel1;
        private Panel panEbbinghausTip;
        private KryptonLabel lblTitle;
        private KryptonPanel kryptonPanel2;


        public frmShowEbbinghaus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the labels exist before their text and images
        /// are set here.
        /// </summary>
        public frmShowEbbinghaus(int courseId, int courseType)
            : this()
        {
            _courseId = courseId;
            _courseType = courseType;
            lblCouseName.Text = dalEbbinghaus.GetCourseName(courseId);
            LoadEbbinghausData(dalEbbinghaus.GetEbbinghausCount(courseId));
        }

        /// <summary>
        /// 加载艾宾浩斯板数据
        /// </summary>
        /// <param name="lstEbhs">艾宾浩斯次数(次数1，次数2，次数3，次数4，累计次数)</param>
        private void LoadEbbinghausData(List<int> lstEbhs)
        {
            // A null result becomes an empty list, so every point is drawn white and the total
            // label keeps its design-time "0".
            if (lstEbhs == null)
            {
                lstEbhs = new List<int>();
            }

            panEbbinghaus.Tag = lstEbhs;//记录艾宾浩斯数据 时间点1,时间点2,时间点3,时间点4,累计

            bool bIsFirstLight = false;//是否已点亮(全局一个)
            // Walks from index 3 down to 0 so the highest-indexed nonzero point is the one lit.
            // For counts [2,3,0,0,13]: points 3 and 2 are zero and white, point 1 is red with Tag
            // "3,13", and point 0 is white with Tag 2.
            for (int i = 3; i >= 0; i--)
            {
                KryptonLabel lblEbbinghausIndex = panEbbinghaus.Controls["lblEbbinghausIndex" + i] as KryptonLabel;// lblEbbinghausIndex3,lblEbbinghausIndex2... lblEbbinghausIndex0
                if (lblEbbinghausIndex != null)
                {
                    int Index = 0;//节点记录的次数
                    //有数据
                    if (lstEbhs.Count > i)
                    {
                        Index = lstEbhs[i];
                    }
                    lblEbbinghausIndex.Tag = Index;//记录节点记录的次数
                    //没数据
                    if (Index == 0)
                    {
                        lblEbbinghausIndex.Values.Image = Properties.Resources.PointWhite;
                    }
                    //第一个有数据的点亮
                    else if (!bIsFirstLight)
                    {
                        lblEbbinghausIndex.Values.Image = Properties.Resources.PointRed;
                        // The "count,total" string form is how the MouseEnter handler tells the
                        // lit point apart from plain integer Tags.
                        lblEbbinghausIndex.Tag = Index + "," + lstEbhs[4];//点亮的做一个特殊处理 Tag="5,13(累计)"
                        bIsFirstLight = true;//记录
                    }
                    else
                    {
                        lblEbbinghausIndex.Values.Image = Properties.Resources.PointWhite;
                    }
                }
            }

            // The total is written only when a fifth entry exists.
            if (lstEbhs.Count >= 5)
            {
                lblTotalCount.Text = lstEbhs[4].ToString();
            }
        }

        #region 艾宾浩斯条目点亮相关事件

        //结点次数
        private void lblEbbinghausIndex_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                //艾宾浩斯提示条赋值
                var strEbbinghausIndexName = (sender as Control).Name;//lblEbbinghausIndex3,lblEbbinghausIndex2... lblEbbinghausIndex0

                //当前回数
                int currEbbinghausIndex;
                //横行排列点
                currEbbinghausIndex = int.Parse(strEbbinghausIndexName[strEbbinghausIndexName.Length - 1].ToString()) + 1;
                lblEbbinghausTip0.Text = "第" + currEbbinghausIndex + "回";//第3回

                //艾宾浩斯提示条内容
                var strEbbinghausIndex = TALVITOR.Utility.TypeConvert.ToString((sender as Control).Tag);//2,13   第二位为累计值

                //节点记录的次数
                int lastEbbinghausIndex = 0;
                //累计次数
                int currEbbinghausCount = 0;

                //有累计值
                if (strEbbinghausIndex.IndexOf(',') != -1)
                {
                    string[] arrInfo = strEbbinghausIndex.Split(',');//3,13

                    lastEbbinghausIndex = TALVITOR.Utility.TypeConvert.ToInt(arrInfo[0]);

                    currEbbinghausCount = TALVITOR.Utility.TypeConvert.ToInt(arrInfo[1]);
                }
                else
                {
                    lastEbbinghausIndex = TALVITOR.Utility.TypeConvert.ToInt(strEbbinghausIndex);
                }

                // A zero count shows the "not studied" text in red; otherwise the text is blue and
                // lists the count, plus the total when it is positive, e.g. Tag "3,13" gives
                // "（第3遍，累计13遍）".
                if (lastEbbinghausIndex == 0)
                {
                    //显示为未学习
                    lblEbbinghausTip1.Text = "（未学习）";
                    //颜色
                    lblEbbinghausTip1.ForeColor = Color.FromArgb(192, 0, 0);
                }
                else
                {
                    if (currEbbinghausCount > 0)
                    {
                        lblEbbinghausTip1.Text = "（第" + lastEbbinghausIndex + "遍，累计" + currEbbinghausCount + "遍）";
                    }
                    else
                    {
                        lblEbbinghausTip1.Text = "（第" + lastEbbinghausIndex + "遍）";
                    }

                    //颜色
                    lblEbbinghausTip1.ForeColor = Color.FromArgb(0, 0, 192);
                }

                // The tip panel starts hidden and is shown only after both labels are filled;
                // MouseLeave hides it again.
                panEbbinghausTip.Visible = true;
            }
            catch { }
        }
        //鼠标离开
        private void lblEbbinghausIndex_MouseLeave(object sender, EventArgs e)
        {
            panEbbinghausTip.Visible = false;
        }
        #endregion

        private void panEbbinghaus_Paint(object sender, PaintEventArgs e)
        {

        }

        //关闭按钮
        private void lblClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //确定按钮
        private void lblShowMember_Click(object sender, EventArgs e)
        {
            // Setting Yes lets the caller tell this label apart from lblClose, which closes
            // without setting a result here.
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; all four point labels share the same MouseEnter and MouseLeave
        /// handlers, and their names must keep the lblEbbinghausIndex prefix with a digit, because
        /// the loader looks them up by name and the hover handler parses that digit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowEbbinghaus));
            this.kryptonPanel1 = new KryptonPanel();
            this.panEbbinghaus = new KryptonPanel();
            this.panEbbinghausTip = new Panel();
            this.lblEbbinghausTip0 = new KryptonLabel();
            this.lblEbbinghausTip1 = new KryptonLabel();
            this.lblTotalCount = new KryptonLabel();
            this.lblShowMember = new KryptonLabel();
            this.lblClose = new KryptonLabel();
            this.lblEbbinghausIndex1 = new KryptonLabel();
            this.lblEbbinghausIndex2 = new KryptonLabel();
            this.lblEbbinghausIndex3 = new KryptonLabel();
            this.lblEbbinghausIndex0 = new KryptonLabel();
            this.lblCouseName = new KryptonLabel();
            this.lblTitle = new KryptonLabel();
            this.kryptonPanel2 = new KryptonPanel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panEbbinghaus)).BeginInit();
            this.panEbbinghaus.SuspendLayout();
            this.panEbbinghausTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.kryptonPanel1.Location = new Point(5, 40);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(559, 1);
            this.kryptonPanel1.StateCommon.Color1 = Color.White;
            this.kryptonPanel1.StateCommon.Color2 = Color.White;
            this.kryptonPanel1.TabIndex = 9;
            // 
            // panEbbinghaus
            // 
            this.panEbbinghaus.Controls.Add(this.panEbbinghausTip);
            this.panEbbinghaus.Controls.Add(this.lblTotalCount);
            this.panEbbinghaus.Controls.Add(this.lblShowMember);
            this.panEbbinghaus.Controls.Add(this.lblClose);
            this.panEbbinghaus.Controls.Add(this.lblEbbinghausIndex1);
            this.panEbbinghaus.Controls.Add(this.lblEbbinghausIndex2);
            this.panEbbinghaus.Controls.Add(this.lblEbbinghausIndex3);
            this.panEbbinghaus.Controls.Add(this.lblEbbinghausIndex0);
            this.panEbbinghaus.Location = new Point(2, 55);
            this.panEbbinghaus.Name = "panEbbinghaus";
            this.panEbbinghaus.Size = new Size(553, 332);
            this.panEbbinghaus.StateCommon.Color1 = Color.Transparent;
            this.panEbbinghaus.StateCommon.Image = ((Image)(resources.GetObject("panEbbinghaus.StateCommon.Image")));
            this.panEbbinghaus.TabIndex = 8;
            this.panEbbinghaus.Paint += new PaintEventHandler(this.panEbbinghaus_Paint);
            // 
            // panEbbinghausTip
            // 
            this.panEbbinghausTip.BackColor = Color.Transparent;
            this.panEbbinghausTip.BackgroundImage = ((Image)(resources.GetObject("panEbbinghausTip.BackgroundImage")));
            this.panEbbinghausTip.BackgroundImageLayout = ImageLayout.Stretch;
            this.panEbbinghausTip.Controls.Add(this.lblEbbinghausTip0);
            this.panEbbinghausTip.Controls.Add(this.lblEbbinghausTip1);
            this.panEbbinghausTip.Location = new Point(209, 111);
            this.panEbbinghausTip.Name = "panEbbinghausTip";
            this.panEbbinghausTip.Size = new Size(193, 69);
            this.panEbbinghausTip.TabIndex = 20;
            this.panEbbinghausTip.Visible = false;
            // 
            // lblEbbinghausTip0
            // 
            this.lblEbbinghausTip0.Location = new Point(6, 17);
            this.lblEbbinghausTip0.Name = "lblEbbinghausTip0";
            this.lblEbbinghausTip0.Size = new Size(55, 20);
            this.lblEbbinghausTip0.TabIndex = 0;
            this.lblEbbinghausTip0.Values.Text = "第1回";
            // 
            // lblEbbinghausTip1
            // 
            this.lblEbbinghausTip1.Location = new Point(5, 39);
            this.lblEbbinghausTip1.Name = "lblEbbinghausTip1";
            this.lblEbbinghausTip1.Size = new Size(84, 20);
            this.lblEbbinghausTip1.StateCommon.ShortText.Color1 = Color.FromArgb(192, 0, 0);
            this.lblEbbinghausTip1.TabIndex = 1;
            this.lblEbbinghausTip1.Values.Text = "（未学习）";
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = false;
            this.lblTotalCount.Location = new Point(145, 312);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new Size(49, 22);
            this.lblTotalCount.StateCommon.ShortText.Color1 = Color.Yellow;
            this.lblTotalCount.StateCommon.ShortText.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCount.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
            this.lblTotalCount.TabIndex = 12;
            this.lblTotalCount.Values.Text = "0";
            // 
            // lblShowMember
            // 
            this.lblShowMember.AutoSize = false;
            this.lblShowMember.Cursor = Cursors.Hand;
            this.lblShowMember.Location = new Point(425, 309);
            this.lblShowMember.Name = "lblShowMember";
            this.lblShowMember.Size = new Size(118, 25);
            this.lblShowMember.TabIndex = 11;
            this.lblShowMember.Values.Text = "";
            this.lblShowMember.Click += new EventHandler(this.lblShowMember_Click);
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = false;
            this.lblClose.Location = new Point(445, 207);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new Size(98, 25);
            this.lblClose.TabIndex = 10;
            this.lblClose.Values.Text = "";
            this.lblClose.Click += new EventHandler(this.lblClose_Click);
            // 
            // lblEbbinghausIndex1
            // 
            this.lblEbbinghausIndex1.Location = new Point(168, 144);
            this.lblEbbinghausIndex1.Name = "lblEbbinghausIndex1";
            this.lblEbbinghausIndex1.Size = new Size(18, 14);
            this.lblEbbinghausIndex1.TabIndex = 6;
            this.lblEbbinghausIndex1.Values.Image = ((Image)(resources.GetObject("lblEbbinghausIndex1.Values.Image")));
            this.lblEbbinghausIndex1.Values.Text = "";
            this.lblEbbinghausIndex1.MouseLeave += new EventHandler(this.lblEbbinghausIndex_MouseLeave);
            this.lblEbbinghausIndex1.MouseEnter += new EventHandler(this.lblEbbinghausIndex_MouseEnter);
            // 
            // lblEbbinghausIndex2
            // 
            this.lblEbbinghausIndex2.Location = new Point(233, 186);
            this.lblEbbinghausIndex2.Name = "lblEbbinghausIndex2";
            this.lblEbbinghausIndex2.Size = new Size(18, 14);
            this.lblEbbinghausIndex2.TabIndex = 7;
            this.lblEbbinghausIndex2.Values.Image = ((Image)(resources.GetObject("lblEbbinghausIndex2.Values.Image")));
            this.lblEbbinghausIndex2.Values.Text = "";
            this.lblEbbinghausIndex2.MouseLeave += new EventHandler(this.lblEbbinghausIndex_MouseLeave);
            this.lblEbbinghausIndex2.MouseEnter += new EventHandler(this.lblEbbinghausIndex_MouseEnter);
            // 
            // lblEbbinghausIndex3
            // 
            this.lblEbbinghausIndex3.Location = new Point(352, 218);
            this.lblEbbinghausIndex3.Name = "lblEbbinghausIndex3";
            this.lblEbbinghausIndex3.Size = new Size(18, 14);
            this.lblEbbinghausIndex3.TabIndex = 8;
            this.lblEbbinghausIndex3.Values.Image = ((Image)(resources.GetObject("lblEbbinghausIndex3.Values.Image")));
            this.lblEbbinghausIndex3.Values.Text = "";
            this.lblEbbinghausIndex3.MouseLeave += new EventHandler(this.lblEbbinghausIndex_MouseLeave);
            this.lblEbbinghausIndex3.MouseEnter += new EventHandler(this.lblEbbinghausIndex_MouseEnter);
            // 
            // lblEbbinghausIndex0
            // 
            this.lblEbbinghausIndex0.Location = new Point(126, 99);
            this.lblEbbinghausIndex0.Name = "lblEbbinghausIndex0";
            this.lblEbbinghausIndex0.Size = new Size(18, 14);
            this.lblEbbinghausIndex0.TabIndex = 5;
            this.lblEbbinghausIndex0.Values.Image = ((Image)(resources.GetObject("lblEbbinghausIndex0.Values.Image")));
            this.lblEbbinghausIndex0.Values.Text = "";
            this.lblEbbinghausIndex0.MouseLeave += new EventHandler(this.lblEbbinghausIndex_MouseLeave);
            this.lblEbbinghausIndex0.MouseEnter += new EventHandler(this.lblEbbinghausIndex_MouseEnter);
            // 
            // lblCouseName
            // 
            this.lblCouseName.AutoSize = false;
            this.lblCouseName.Location = new Point(188, 9);
            this.lblCouseName.Name = "lblCouseName";
            this.lblCouseName.Size = new Size(362, 29);
            this.lblCouseName.StateCommon.ShortText.Color1 = Color.White;
            this.lblCouseName.StateCommon.ShortText.Color2 = Color.White;
            this.lblCouseName.StateCommon.ShortText.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            this.lblCouseName.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            this.lblCouseName.TabIndex = 7;
            this.lblCouseName.Values.Text = "课程";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new Point(5, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(170, 27);
            this.lblTitle.StateCommon.ShortText.Color1 = Color.White;
            this.lblTitle.StateCommon.ShortText.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.TabIndex = 38;
            this.lblTitle.Values.Image = ((Image)(resources.GetObject("lblTitle.Values.Image")));
            this.lblTitle.Values.Text = "艾宾浩斯记忆板";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.kryptonPanel2.Controls.Add(this.lblTitle);
            this.kryptonPanel2.Controls.Add(this.panEbbinghaus);
            this.kryptonPanel2.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel2.Controls.Add(this.lblCouseName);
            this.kryptonPanel2.Location = new Point(0, 34);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new Size(559, 399);
            this.kryptonPanel2.StateCommon.Color1 = Color.FromArgb(0, 120, 180);
            this.kryptonPanel2.StateCommon.Color2 = Color.White;
            this.kryptonPanel2.TabIndex = 39;
            // 
            // frmShowEbbinghaus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(557, 428);
            this.Controls.Add(this.kryptonPanel2);
            this.DrawTitle = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowEbbinghaus";
            this.ShowInTaskbar = false;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "艾宾浩斯记忆板";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panEbbinghaus)).EndInit();
            this.panEbbinghaus.ResumeLayout(false);
            this.panEbbinghaus.PerformLayout();
            this.panEbbinghausTip.ResumeLayout(false);
            this.panEbbinghausTip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
