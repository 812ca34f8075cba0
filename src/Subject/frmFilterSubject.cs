/*
 * Presents a dialog that turns a caller-supplied list of subject types into check boxes and
 * returns the ticked types along with a 0–2 filter range. The constructor shows, enables and ticks
 * one box per available type, flowing them left to right and wrapping rows through SetCurLocation.
 * The caller may then narrow the ticks through SelectedSubjectTypeList and set SubjectFilterRange.
 * The confirm button rebuilds the selected list from the boxes and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Collections.Generic;

using System.Drawing;
using System.Windows.Forms;

using MellaZa.Forms;
using ComponentFactory.Krypton.Toolkit;
using TALVITOR.Entity;

namespace MellaZa.Subject
{
    public partial class frmFilterSubject : BaseDialogForm
    {
        /// <summary>
        /// Holds the very list the caller assigns, so confirming clears and refills the caller's
        /// own instance rather than a copy.
        /// </summary>
        private List<SubjectType> _lstSelectedSubjectType;                 //选中的科目类型列表（参数传入使用）
        public List<SubjectType> SelectedSubjectTypeList                   //选中的科目类型列表
        {
            get
            {
                return _lstSelectedSubjectType;
            }
            set
            {
                _lstSelectedSubjectType = value;
                // The setter only unticks boxes and never ticks them, so it must run after the
                // constructor has enabled and ticked the boxes. A null list leaves every box as
                // the constructor set it.
                if (_lstSelectedSubjectType != null)
                {
                    if (chkType0.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.判断))
                        chkType0.Checked = false;
                    if (chkType1.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.单选))
                        chkType1.Checked = false;
                    if (chkType2.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.多选))
                        chkType2.Checked = false;
                    // One box stands for both 不定项 and 其他, so it is unticked only when neither type
                    // is in the list.
                    if (chkType3.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.不定项) && !_lstSelectedSubjectType.Contains(SubjectType.其他))
                        chkType3.Checked = false;
                    if (chkType4.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.填空))
                        chkType4.Checked = false;
                    if (chkType5.Enabled == true && !_lstSelectedSubjectType.Contains(SubjectType.简答))
                        chkType5.Checked = false;
                }
            }
        }
        private DataTable _tblSubjectList;
        public int SubjectFilterRange                                       //试题筛选范围
        {
            get
            {
                // Maps the radio buttons to 0, 1 or 2, and falls back to 2 when neither of the
                // first two is checked.
                if (rbRange0.Checked)
                    return 0;
                else if (rbRange1.Checked)
                    return 1;
                else
                    return 2;
            }
            set
            {
                switch (value)
                {
                    case 0:
                        rbRange0.Checked = true;
                        break;
                    case 1:
                        rbRange1.Checked = true;
                        break;
                    // Any value other than 0 or 1, such as -1 or 7, selects the third range.
                    default:
                        rbRange2.Checked = true;
                        break;
                }
            }
        }

        public frmFilterSubject(List<SubjectType> lstSubjectType, DataTable tblSubject)
        {
            InitializeComponent();

            try
            {
                _tblSubjectList = tblSubject;

                // Layout starts at chkType0's designer position, and x and y carry the next free
                // slot from box to box.
                int x = chkType0.Left;
                int y = chkType0.Top;
                if (lstSubjectType.Contains(SubjectType.判断))
                {
                    chkType0.Text = GetSubjectTypeName(SubjectType.判断);
                    chkType0.Visible = chkType0.Enabled = true;
                    chkType0.Checked = true;
                    // chkType0 keeps its designer spot instead of going through SetCurLocation. If
                    // 判断 is absent, the next shown box takes that spot.
                    x += chkType0.Width + 12;
                }
                if (lstSubjectType.Contains(SubjectType.单选))
                {
                    chkType1.Text = GetSubjectTypeName(SubjectType.单选);
                    chkType1.Visible = chkType1.Enabled = true;
                    chkType1.Checked = true;

                    SetCurLocation(chkType1, ref y, ref x);
                }
                if (lstSubjectType.Contains(SubjectType.多选))
                {
                    chkType2.Text = GetSubjectTypeName(SubjectType.多选);
                    chkType2.Visible = chkType2.Enabled = true;
                    chkType2.Checked = true;

                    SetCurLocation(chkType2, ref y, ref x);
                }
                // 填空 is placed before the shared 不定项/其他 box, so the on-screen order differs from
                // the control numbering.
                if (lstSubjectType.Contains(SubjectType.填空))
                {
                    chkType4.Text = GetSubjectTypeName(SubjectType.填空);
                    chkType4.Visible = chkType4.Enabled = true;
                    chkType4.Checked = true;

                    SetCurLocation(chkType4, ref y, ref x);
                }
                // When both types are present, one box labelled "不定项/其他" covers them. When only 其他
                // is present, the else branch gives the same box that single label.
                if (lstSubjectType.Contains(SubjectType.不定项))
                {
                    chkType3.Visible = chkType3.Enabled = true;
                    chkType3.Checked = true;

                    if (!lstSubjectType.Contains(SubjectType.其他))
                        chkType3.Text = GetSubjectTypeName(SubjectType.不定项);
                    else
                        chkType3.Text = GetSubjectTypeName(SubjectType.不定项) + "/" + GetSubjectTypeName(SubjectType.其他);

                    SetCurLocation(chkType3, ref y, ref x);
                }
                else if (lstSubjectType.Contains(SubjectType.其他))
                {
                    chkType3.Text = GetSubjectTypeName(SubjectType.其他);
                    chkType3.Visible = chkType3.Enabled = true;
                    chkType3.Checked = true;

                    SetCurLocation(chkType3, ref y, ref x);
                }
                if (lstSubjectType.Contains(SubjectType.简答))
                {
                    chkType5.Text = GetSubjectTypeName(SubjectType.简答);
                    chkType5.Visible = chkType5.Enabled = true;
                    chkType5.Checked = true;

                    SetCurLocation(chkType5, ref y, ref x);
                }
            }
            catch { }
        }

        //设置当前控件位置
        private void SetCurLocation(Control ctl, ref int top, ref int left)
        {
            // Compares against the form's outer Width, not its client size. For example, with left
            // at 325, a 61-pixel box would end at 386, and if that passes the width it moves to a
            // new row 26 pixels lower at chkType0's X. Either way, left then advances by the box
            // width plus a 12-pixel gap.
            if (left + ctl.Width > this.Width)
            {
                top += 26;
                left = chkType0.Location.X;
            }
            ctl.Location = new Point(left, top);
            left += ctl.Width + 12;
        }

        private string GetSubjectTypeName(SubjectType subjectType)
        {
            return AppFun.GetSubjectTypeName(subjectType);
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Clearing the existing list keeps the reference shared with the caller. A new list is
            // created only when none was assigned.
            if (_lstSelectedSubjectType != null)
                _lstSelectedSubjectType.Clear();
            else
                _lstSelectedSubjectType = new List<SubjectType>();
            if (chkType0.Checked) _lstSelectedSubjectType.Add(SubjectType.判断);
            if (chkType1.Checked) _lstSelectedSubjectType.Add(SubjectType.单选);
            if (chkType2.Checked) _lstSelectedSubjectType.Add(SubjectType.多选);
            // Ticking the shared box selects both 不定项 and 其他, matching how the constructor merged
            // them.
            if (chkType3.Checked)
            {
                _lstSelectedSubjectType.Add(SubjectType.不定项);
                _lstSelectedSubjectType.Add(SubjectType.其他);
            }
            if (chkType4.Checked) _lstSelectedSubjectType.Add(SubjectType.填空);
            if (chkType5.Checked) _lstSelectedSubjectType.Add(SubjectType.简答);

            // Boxes for types that were never offered stay unticked, so only types that were
            // offered can reach the result.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
