/*
 * A borderless text input built on a Krypton panel: the panel stops drawing its own background and
 * instead paints a border image and an optional flag icon, then places an embedded TextBox to the
 * right of the icon. A hint string is shown in light grey inside the TextBox itself while it is
 * empty and unfocused. The focus handlers swap the hint out and back in, and the Text property
 * reports an empty string while the hint is showing. For password boxes the '*' mask is lifted
 * while the hint is visible, so the hint stays readable.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace MellaZa.Forms
{
    /// <summary>
    /// 编辑框，这个是Krypton里的类型
    /// 不能选择系统的编辑框，因为还是有边框，用自定义画边框的方法来弄成无边框
    /// </summary>
    public class CLEdit : KryptonPanel
    {
        /// <summary>
        /// Drawn at the left edge when unfocused, and also when focused if no active image is set.
        /// </summary>
        Image _imgFlagNormal = null;

        /// <summary>
        /// 编辑框标志图像（通常）
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        public Image ImageFlagNormal
        {
            get { return this._imgFlagNormal; }
            set { this._imgFlagNormal = value; }
        }

        Image _imgFlagActive = null;

        /// <summary>
        /// 编辑框标志图像（激活）
        /// </summary>
        [Browsable(true)]
        [DefaultValue(null)]
        public Image ImageFlagActive
        {
            get { return this._imgFlagActive; }
            set { this._imgFlagActive = value; }
        }

        string _textHint = "";

        /// <summary>
        /// 提示文本
        /// </summary>
        [DefaultValue("")]
        [Browsable(true)]
        public string Hint
        {
            get { return this._textHint; }
            set
            {
                this._textHint = value;

                // Assigning the hint overwrites whatever the TextBox currently holds, so the hint
                // shows at once even if text had been typed.
                this.Edit.Text = this._textHint;
            }
        }

        bool _passwordChar = false;

        /// <summary>
        /// 是否为密码框
        /// </summary>
        [DefaultValue(false)]
        [Browsable(true)]
        public bool IsPasswordChar
        {
            get { return this._passwordChar; }
            set
            {
                this._passwordChar = value;

                // With no hint the box never shows unmasked text, so the mask goes on at once.
                if (this._textHint.Length == 0)
                    this.Edit.PasswordChar = value ? '*' : '\0';
            }
        }

        /// <summary>
        /// 编辑框文本
        /// </summary>
        [DefaultValue("")]
        public string Text
        {
            get 
            {
                // Because the hint lives in the TextBox, text equal to the hint counts as empty;
                // typing exactly the hint string also yields "".
                if (this.Edit.Text.Equals(this._textHint))
                    return "";

                return this.Edit.Text; 
            }

            set
            {
                this.Edit.Text = value;

                // Text put in a password box is masked at once; only the hint is shown unmasked.
                if (this._passwordChar && value.Length > 0)
                    this.Edit.PasswordChar = '*';

                // Empty text gets the same light grey (211,211,211) used for the hint; any other
                // text is black.
                if (value.Length <= 0)
                {
                    this.Edit.ForeColor = Color.FromArgb(211, 211, 211);
                }
                else
                {
                    this.Edit.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// 字体
        /// </summary>
        [Browsable(true)]
        public Font TextFont
        {
            get { return this.Edit.Font;  }
            set { this.Edit.Font = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CLEdit()
        {
            // InitializeComponent creates Edit, so it must run before the lines below configure
            // it.
            InitializeComponent();

            this.StateCommon.Color1   = Color.Transparent;
            this.StateCommon.Color2   = Color.Transparent;

            // 设置背景不绘制，不然有白色背景
            this.StateCommon.Draw = InheritBool.False;

            this.Edit.Visible = true;
            Edit.ForeColor = Color.FromArgb(211, 211, 211);
            this.Edit.BorderStyle = BorderStyle.None;
            // Anchoring only left and right lets the box stretch horizontally; its vertical
            // position is set in OnPaint.
            this.Edit.Anchor = AnchorStyles.Left | AnchorStyles.Right;

            this.Edit.Enter += new EventHandler(this.Edit_Enter);
            this.Edit.Leave += new EventHandler(this.Edit_Leave);

            this.Controls.Add(this.Edit);
        }

        /// <summary>
        /// 输入框获取到焦点
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void Edit_Enter(object sender, EventArgs e)
        {
            try
            {
                // Acts only when a hint exists and is currently displayed: it re-applies the mask
                // for password boxes, clears the text and switches to black, so typed input looks
                // normal.
                if (_textHint.Length > 0)
                {
                    if (this.Edit.Text.Equals(this._textHint))
                    {
                        if (this._passwordChar)
                            this.Edit.PasswordChar = '*';

                        this.Edit.Text = string.Empty;

                        this.Edit.ForeColor = Color.Black;
                    }
                }

                // Repainting makes OnPaint switch to the active border image now that Edit has
                // focus.
                this.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void Edit_Leave(object sender, EventArgs e)
        {
            try
            {
                if (_textHint.Length > 0)
                {
                    // On leaving with nothing typed, the mask is dropped so the hint is readable,
                    // then the hint is restored in grey.
                    if (this.Edit.Text.Length == 0)
                    {
                        if (this._passwordChar)
                            this.Edit.PasswordChar = '\0';

                        this.Edit.Text = _textHint;

                        this.Edit.ForeColor = Color.FromArgb(211, 211, 211);
                    }
                }

                this.Invalidate();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 重绘
        /// </summary>
        /// <param name="e">绘图事件参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            int iGraphicsLeft = 0;

            // The base paint runs first so the border and icon are drawn over it.
            base.OnPaint(e);

            // 绘制外框
            if (this.Edit.Focused)
            {
                e.Graphics.DrawImage(Properties.Resources.editbord_active, new Rectangle(0, 0, this.Width, this.Height));
            }
            else
            {
                e.Graphics.DrawImage(Properties.Resources.editbord, new Rectangle(0, 0, this.Width, this.Height));

                // 如果输入框为空，显示提示文本
                if (this.Edit.Text.Length <= 0)
                {
                    // This also restores the hint into an empty, unfocused box when it was emptied
                    // without Edit_Leave running; colour and mask are left unchanged here.
                    this.Edit.Text = this._textHint;
                }
            }

            // Layout starts 6 pixels from the left edge.
            iGraphicsLeft = 6;

            // 绘制标志图像
            if (this._imgFlagNormal != null)
            {
                // The active icon is used only while focused and only if one was given. With no
                // normal icon, nothing is drawn, even if an active icon is set.
                Image image = ((this.Edit.Focused && this._imgFlagActive != null) ? this._imgFlagActive : this._imgFlagNormal);
                e.Graphics.DrawImage(image, new Point(iGraphicsLeft, (this.Height - image.Height) / 2));
                // Example: a 16-pixel-wide icon moves the text start to 6 + 16 + 6 = 28.
                iGraphicsLeft += image.Width + 6;
            }

            // 确定文本框的坐标
            this.Edit.Left = iGraphicsLeft;
            // Edit fills the remaining width less a 3-pixel right margin; with Width 390 and a
            // left of 28 that is 359. With Height 97 and a 21-pixel Edit, Top becomes 38.
            this.Edit.Width = this.Width - iGraphicsLeft - 3;
            this.Edit.Top = (this.Height - this.Edit.Height) / 2;
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.Edit = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            // 编辑框
            this.Edit.Location = new System.Drawing.Point(0, 0);
            this.Edit.Name = "tbText";
            this.Edit.Size = new System.Drawing.Size(100, 21);
            this.Edit.TabIndex = 0;

            // 当前组件
            this.Size = new System.Drawing.Size(390, 97);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        System.ComponentModel.IContainer components;

        /// <summary>
        /// 编辑框
        /// </summary>
        public System.Windows.Forms.TextBox Edit;
    }
}
