/*
 * Shows a modal dialog for editing how subjects are displayed: the font family and size, the text
 * and background colours, one of three ways of moving to the next subject, and a download flag.
 * The constructor loads the current values from Program's static settings and from
 * CusSettingHelper. Every font, size or colour change goes through ChangeFontStyle, which redraws
 * the sample label lblShow. On confirm the choices are written through CusSettingHelper, and the
 * new font and colours are copied back from lblShow into Program. Until then, nothing outside the
 * dialog changes.
 */
using MellaZa.Forms;
using MellaZa.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace MellaZa.Subject
{
    public class frmSetSubjectFont : BaseDialogForm
    {
        /// <summary>
        /// Holds the move-next mode that was in effect when the dialog opened, so that
        /// btnEnter_Click can tell whether the user changed it.
        /// </summary>
        int imovenextsubjecttype;
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTrackBar tbFontSize;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnBackColor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnForeColor;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox cmbFont;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.Label lblShow;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton imovenextsubjecttype0;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton imovenextsubjecttype2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton imovenextsubjecttype1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnClose;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnEnter;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDefault;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox idownloadsubject;

        public frmSetSubjectFont()
        {
            InitializeComponent();
            // If the saved mode is neither 1 nor 2, neither assignment below checks a button, and
            // the first button keeps the Checked state set in InitializeComponent.
            imovenextsubjecttype = Program.MoveNextSubjectType;
            imovenextsubjecttype1.Checked = imovenextsubjecttype == 1;
            imovenextsubjecttype2.Checked = imovenextsubjecttype == 2;

            InstalledFontCollection col = new InstalledFontCollection();// 获取当前系统的字体集合
            //对获取到的字体进行排序
            var q = from f in col.Families orderby f.Name descending select f.Name;
            // The query orders names descending, so the list runs from Z to A rather than
            // alphabetically.
            foreach (string s in q)
            {
                cmbFont.Items.Add(s);
            }

            // The dialog opens on the saved choices, so a confirm keeps what it does not change.
            idownloadsubject.Checked = TALVITOR.BLLClient.CusSettingHelper.GetSettingValue("downloadsubject") == "1";
            // All four colour slots are set so the swatch shows the colour in every state.
            // StateCommon.Back.Color1 is the slot that ChangeFontStyle and btnEnter_Click read
            // back.
            btnBackColor.StateCommon.Back.Color1 = btnBackColor.StateCommon.Back.Color2 = btnBackColor.OverrideDefault.Back.Color1 = btnBackColor.OverrideDefault.Back.Color2 = Program.SubjectBackColor;
            btnForeColor.StateCommon.Back.Color1 = btnForeColor.StateCommon.Back.Color2 = btnForeColor.OverrideDefault.Back.Color1 = btnForeColor.OverrideDefault.Back.Color2 = Program.SubjectForeColor;
            // The cast drops any fraction, so a 10.5-point font shows as 10. The track bar only
            // spans 9 to 20, as set in InitializeComponent.
            tbFontSize.Value = (int)((Font)Program.SubjectFont).Size;
            cmbFont.Text = ((Font)Program.SubjectFont).Name;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            try
            {
                TALVITOR.BLLClient.CusSettingHelper cs = new TALVITOR.BLLClient.CusSettingHelper();
                // The three radio buttons map to 0, 1 and 2 in order. Anything not checked as the
                // first or second button is treated as 2.
                int movenextsubjecttype = 0;
                if (imovenextsubjecttype0.Checked)
                    movenextsubjecttype = 0;
                else if (imovenextsubjecttype1.Checked)
                    movenextsubjecttype = 1;
                else
                    movenextsubjecttype = 2;
                // MoveNextSubjectType is written only when the choice differs from the field,
                // which holds the mode in effect when the dialog opened.
                // Program.MoveNextSubjectType is still updated below either way.
                if (this.imovenextsubjecttype != movenextsubjecttype)
                {
                    cs.SetValue("MoveNextSubjectType", movenextsubjecttype.ToString());
                }
                // The download flag is written on every confirm, as "1" or "0".
                cs.SetValue("downloadsubject", this.idownloadsubject.Checked ? "1" : "0");
                // The list opens on the current font; only when that font is not in the list
                // and none is chosen are the font, size and colour settings neither saved nor
                // applied.
                if (this.cmbFont.Text.Length > 0)
                {
                    cs.SetValue("QueryFont", cmbFont.Text.ToString());
                    cs.SetValue("QueryFontSize", tbFontSize.Value.ToString());
                    // Colours are stored as signed ARGB integers: white becomes "-1" and black
                    // becomes "-16777216".
                    cs.SetValue("QueryBackColor", this.btnBackColor.StateCommon.Back.Color1.ToArgb().ToString());
                    cs.SetValue("QueryForeColor", this.btnForeColor.StateCommon.Back.Color1.ToArgb().ToString());
                    // The values are taken from the preview label rather than rebuilt from the
                    // controls, so Program gets the Font object that ChangeFontStyle last built.
                    Program.SubjectFont = lblShow.Font;
                    Program.SubjectBackColor = lblShow.BackColor;
                    Program.SubjectForeColor = lblShow.ForeColor;
                }
                Program.MoveNextSubjectType = movenextsubjecttype;

            }
            catch (Exception ex)
            {
                // On failure the dialog stays open with no result. Any settings already written
                // before the exception remain written.
                AppFun.ShowErrorMessage(ex.Message, this.Text);
                return;
            }

            // Setting OK here lets the caller know that Program's values may have changed.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // This only resets the controls and the preview. Nothing is saved unless the user then
            // confirms.
            SetDefaultFont();
            AppFun.ShowInformationMessage("已恢复默认字体样式", 1);
        }


        /// <summary>
        /// 设置默认字体
        /// </summary>
        private void SetDefaultFont()
        {
            // 13 lies inside the track bar's range of 9 to 20. The colours are reset to white on
            // black, matching the designer defaults.
            tbFontSize.Value = 13;
            this.cmbFont.Text = "宋体";
            btnBackColor.StateCommon.Back.Color1 = btnBackColor.StateCommon.Back.Color2 = btnBackColor.OverrideDefault.Back.Color1 = btnBackColor.OverrideDefault.Back.Color2 = Color.White;
            btnForeColor.StateCommon.Back.Color1 = btnForeColor.StateCommon.Back.Color2 = btnForeColor.OverrideDefault.Back.Color1 = btnForeColor.OverrideDefault.Back.Color2 = Color.Black;
            this.ChangeFontStyle();
        }


        private void ChangeFontStyle()
        {
            // The size is taken as points from the track bar. An empty font name falls back to the
            // literal font used throughout this form.
            Font fnt = null;
            try
            {
                if (cmbFont.Text.Length > 0)
                {
                    fnt = new Font(cmbFont.Text, tbFontSize.Value);
                }
                else
                {
                    fnt = new Font("宋体", tbFontSize.Value);
                }
                // Any exception while building the font is swallowed, so the preview keeps its
                // previous font and colours.
                lblShow.Font = fnt;
                lblShow.BackColor = btnBackColor.StateCommon.Back.Color1;
                lblShow.ForeColor = btnForeColor.StateCommon.Back.Color1;
            }
            catch
            {
            }
        }


        private void tbFontSize_ValueChanged(object sender, EventArgs e)
        {
            ChangeFontStyle();
        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            // A new dialog is opened each time and does not start on the current colour.
            // Cancelling leaves both the swatch and the preview unchanged.
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() != DialogResult.OK)
                return;
            btnForeColor.StateCommon.Back.Color1 = btnForeColor.StateCommon.Back.Color2 = btnForeColor.OverrideDefault.Back.Color1 = btnForeColor.OverrideDefault.Back.Color2 = cd.Color;
            ChangeFontStyle();
        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() != DialogResult.OK)
                return;
            btnBackColor.StateCommon.Back.Color1 = btnBackColor.StateCommon.Back.Color2 = btnBackColor.OverrideDefault.Back.Color1 = btnBackColor.OverrideDefault.Back.Color2 = cd.Color;
            ChangeFontStyle();
        }

        private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeFontStyle();
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The track bar starts at 9 and is later set by the constructor. Its ValueChanged and the
        /// font list's SelectedIndexChanged handlers are wired here, so the constructor's
        /// assignments can already refresh the preview.
        /// </summary>
        private void InitializeComponent()
        {
            this.imovenextsubjecttype2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.imovenextsubjecttype1 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.imovenextsubjecttype0 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.lblShow = new System.Windows.Forms.Label();
            this.cmbFont = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnBackColor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnForeColor = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbFontSize = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
            this.btnClose = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnEnter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDefault = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.idownloadsubject = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFont)).BeginInit();
            this.SuspendLayout();
            // 
            // imovenextsubjecttype2
            // 
            this.imovenextsubjecttype2.Location = new System.Drawing.Point(296, 249);
            this.imovenextsubjecttype2.Name = "imovenextsubjecttype2";
            this.imovenextsubjecttype2.Size = new System.Drawing.Size(122, 20);
            this.imovenextsubjecttype2.TabIndex = 30;
            this.imovenextsubjecttype2.Values.Text = "方式三";
            // 
            // imovenextsubjecttype1
            // 
            this.imovenextsubjecttype1.Location = new System.Drawing.Point(168, 249);
            this.imovenextsubjecttype1.Name = "imovenextsubjecttype1";
            this.imovenextsubjecttype1.Size = new System.Drawing.Size(122, 20);
            this.imovenextsubjecttype1.TabIndex = 29;
            this.imovenextsubjecttype1.Values.Text = "方式二";
            // 
            // imovenextsubjecttype0
            // 
            this.imovenextsubjecttype0.Checked = true;
            this.imovenextsubjecttype0.Location = new System.Drawing.Point(45, 249);
            this.imovenextsubjecttype0.Name = "imovenextsubjecttype0";
            this.imovenextsubjecttype0.Size = new System.Drawing.Size(122, 20);
            this.imovenextsubjecttype0.TabIndex = 28;
            this.imovenextsubjecttype0.Values.Text = "方式一";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(21, 223);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(172, 20);
            this.kryptonLabel5.TabIndex = 27;
            this.kryptonLabel5.Values.Text = "切换下一题方式：";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Location = new System.Drawing.Point(24, 283);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(416, 2);
            this.kryptonPanel2.TabIndex = 26;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(245, 59);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.lblShow);
            this.kryptonGroup1.Size = new System.Drawing.Size(175, 149);
            this.kryptonGroup1.TabIndex = 24;
            // 
            // lblShow
            // 
            this.lblShow.BackColor = System.Drawing.Color.White;
            this.lblShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShow.Location = new System.Drawing.Point(0, 0);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(173, 147);
            this.lblShow.TabIndex = 0;
            this.lblShow.Text = "示例文字";
            this.lblShow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbFont
            // 
            this.cmbFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFont.DropDownWidth = 132;
            this.cmbFont.Location = new System.Drawing.Point(87, 187);
            this.cmbFont.Name = "cmbFont";
            this.cmbFont.Size = new System.Drawing.Size(132, 21);
            this.cmbFont.TabIndex = 22;
            this.cmbFont.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(21, 188);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel4.TabIndex = 21;
            this.kryptonLabel4.Values.Text = "字体：";
            // 
            // btnBackColor
            // 
            this.btnBackColor.Location = new System.Drawing.Point(87, 141);
            this.btnBackColor.Name = "btnBackColor";
            this.btnBackColor.OverrideDefault.Back.Color1 = System.Drawing.Color.White;
            this.btnBackColor.OverrideDefault.Back.Color2 = System.Drawing.Color.White;
            this.btnBackColor.Size = new System.Drawing.Size(132, 25);
            this.btnBackColor.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.btnBackColor.StateCommon.Back.Color2 = System.Drawing.Color.White;
            this.btnBackColor.TabIndex = 20;
            this.btnBackColor.Values.Text = "";
            this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(21, 146);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel3.TabIndex = 19;
            this.kryptonLabel3.Values.Text = "背景：";
            // 
            // btnForeColor
            // 
            this.btnForeColor.Location = new System.Drawing.Point(87, 99);
            this.btnForeColor.Name = "btnForeColor";
            this.btnForeColor.OverrideDefault.Back.Color1 = System.Drawing.Color.Black;
            this.btnForeColor.OverrideDefault.Back.Color2 = System.Drawing.Color.Black;
            this.btnForeColor.Size = new System.Drawing.Size(132, 25);
            this.btnForeColor.StateCommon.Back.Color1 = System.Drawing.Color.Black;
            this.btnForeColor.StateCommon.Back.Color2 = System.Drawing.Color.Black;
            this.btnForeColor.TabIndex = 18;
            this.btnForeColor.Values.Text = "";
            this.btnForeColor.Click += new System.EventHandler(this.btnForeColor_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 104);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel2.TabIndex = 17;
            this.kryptonLabel2.Values.Text = "颜色：";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(21, 59);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel1.TabIndex = 16;
            this.kryptonLabel1.Values.Text = "大小：";
            // 
            // tbFontSize
            // 
            this.tbFontSize.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.tbFontSize.DrawBackground = true;
            this.tbFontSize.Location = new System.Drawing.Point(87, 59);
            this.tbFontSize.Maximum = 20;
            this.tbFontSize.Minimum = 9;
            this.tbFontSize.Name = "tbFontSize";
            this.tbFontSize.Size = new System.Drawing.Size(132, 27);
            this.tbFontSize.TabIndex = 15;
            this.tbFontSize.Value = 9;
            this.tbFontSize.ValueChanged += new System.EventHandler(this.tbFontSize_ValueChanged);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(332, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.Size = new System.Drawing.Size(91, 29);
            this.btnClose.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnClose.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnClose.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateCommon.Border.Rounding = 3;
            this.btnClose.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnClose.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnClose.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnClose.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnClose.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnClose.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnClose.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnClose.TabIndex = 84;
            this.btnClose.Values.Text = "关闭";
            // 
            // btnEnter
            // 
            this.btnEnter.Location = new System.Drawing.Point(222, 293);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.Size = new System.Drawing.Size(91, 29);
            this.btnEnter.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_01;
            this.btnEnter.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnEnter.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateCommon.Border.Rounding = 3;
            this.btnEnter.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnEnter.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnEnter.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_01_active;
            this.btnEnter.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_01_hover;
            this.btnEnter.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnEnter.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnEnter.TabIndex = 83;
            this.btnEnter.Values.Text = "确定";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(21, 293);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.OverrideDefault.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnDefault.OverrideDefault.Border.Color1 = System.Drawing.Color.White;
            this.btnDefault.OverrideDefault.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDefault.Size = new System.Drawing.Size(122, 29);
            this.btnDefault.StateCommon.Back.Image = global::MellaZa.Properties.Resources.button_02;
            this.btnDefault.StateCommon.Back.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Stretch;
            this.btnDefault.StateCommon.Border.Color1 = System.Drawing.Color.White;
            this.btnDefault.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDefault.StateCommon.Border.Rounding = 3;
            this.btnDefault.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
            this.btnDefault.StateCommon.Content.ShortText.Font = new System.Drawing.Font("宋体", 10F);
            this.btnDefault.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnDefault.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.btnDefault.StatePressed.Back.Image = global::MellaZa.Properties.Resources.button_02_active;
            this.btnDefault.StatePressed.Border.Color1 = System.Drawing.Color.White;
            this.btnDefault.StatePressed.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDefault.StateTracking.Back.Image = global::MellaZa.Properties.Resources.button_02_hover;
            this.btnDefault.StateTracking.Border.Color1 = System.Drawing.Color.White;
            this.btnDefault.StateTracking.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.btnDefault.TabIndex = 85;
            this.btnDefault.Values.Text = "恢复默认";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // idownloadsubject
            // 
            this.idownloadsubject.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.idownloadsubject.Location = new System.Drawing.Point(296, 223);
            this.idownloadsubject.Name = "idownloadsubject";
            this.idownloadsubject.Size = new System.Drawing.Size(111, 20);
            this.idownloadsubject.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.idownloadsubject.TabIndex = 92;
            this.idownloadsubject.Text = "下载题目";
            this.idownloadsubject.Values.Text = "下载题目";
            // 
            // frmSetSubjectFont
            // 
            this.BackColor = System.Drawing.Color.FromArgb(0, 120, 180);
            this.ClientSize = new System.Drawing.Size(454, 333);
            this.Controls.Add(this.idownloadsubject);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEnter);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.tbFontSize);
            this.Controls.Add(this.imovenextsubjecttype2);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.imovenextsubjecttype1);
            this.Controls.Add(this.btnForeColor);
            this.Controls.Add(this.imovenextsubjecttype0);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.btnBackColor);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.kryptonGroup1);
            this.Controls.Add(this.cmbFont);
            this.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetSubjectFont";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.Text = "题目字体设置";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFont)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
