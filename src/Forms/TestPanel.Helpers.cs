using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.Threading;
using Newtonsoft.Json;
using CL.BLLClient;
using CL.Utility;

namespace MellaZa.Forms
{
    public partial class TestPanel : UserControl
    {
        /// <summary>
        /// Every helper here takes its arguments as object and casts them to the concrete type it
        /// needs. A wrong type fails with InvalidCastException at the call, and a null argument
        /// fails once its member is reached, unless noted otherwise.
        /// </summary>
        internal static void SetContentPadding(object content, Padding padding)
        {
            ((PaletteDataGridViewContentCommon)content).Padding = padding;
        }

        internal static void SetContentTextH(object content, PaletteRelativeAlign align)
        {
            ((PaletteDataGridViewContentCommon)content).TextH = align;
        }

        internal static void SetContentTextV(object content, PaletteRelativeAlign align)
        {
            ((PaletteDataGridViewContentCommon)content).TextV = align;
        }

        /// <summary>
        /// The result is meant for GetDataCell, whose result in turn feeds GetContent and GetBack.
        /// </summary>
        internal static object GetGridStateNormal(object grid)
        {
            return ((KryptonDataGridView)grid).StateNormal;
        }

        internal static object GetDataCell(object cells)
        {
            return ((PaletteDataGridViewCells)cells).DataCell;
        }

        internal static object GetContent(object states)
        {
            return ((PaletteDataGridViewTripleStates)states).Content;
        }

        internal static void SetContentColor1(object content, Color color)
        {
            ((PaletteDataGridViewContentStates)content).Color1 = color;
        }

        /// <summary>
        /// Same chain as GetGridStateNormal, but for the selected-cell palette.
        /// </summary>
        internal static object GetGridStateSelected(object grid)
        {
            return ((KryptonDataGridView)grid).StateSelected;
        }

        internal static object GetBack(object states)
        {
            return ((PaletteDataGridViewTripleStates)states).Back;
        }

        internal static Color GetWhiteColor()
        {
            return Color.White;
        }

        /// <summary>
        /// A null handler makes += a no-op. Each call adds one more subscription, so calling this
        /// twice runs the handler twice per click.
        /// </summary>
        internal static void AddCellContentClick(object grid, object handler)
        {
            ((DataGridView)grid).CellContentClick += (DataGridViewCellEventHandler)handler;
        }

        internal static object GetGridColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }

        /// <summary>
        /// ToArray copies the list, so later changes to the list do not reach the array.
        /// </summary>
        internal static object ColumnListToArray(object columns)
        {
            return ((List<DataGridViewColumn>)columns).ToArray();
        }

        /// <summary>
        /// Adding a column that already belongs to a grid throws InvalidOperationException, and a
        /// null array throws ArgumentNullException.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        internal static int GetRowHeight(object row)
        {
            return ((DataGridViewRow)row).Height;
        }

        internal static void SetControlHeight(object control, int height)
        {
            ((Control)control).Height = height;
        }

        internal static object GetControlByName(object controls, object name)
        {
            // Searches only direct children and ignores case in the name. Returns null when no
            // child matches.
            return ((Control.ControlCollection)controls)[(string)name];
        }

        /// <summary>
        /// The indexer takes the column first and the row second. An index outside the grid throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetGridCell(object grid, int columnIndex, int rowIndex)
        {
            return ((DataGridView)grid)[columnIndex, rowIndex];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static int ConvertToInt(object value)
        {
            return TypeConvert.ToInt(value);
        }

        /// <summary>
        /// Only collections derived from the Windows Forms BaseCollection pass this cast.
        /// </summary>
        internal static int GetCollectionCount(object collection)
        {
            return ((BaseCollection)collection).Count;
        }

        /// <summary>
        /// Returns -1 when the row does not belong to this collection.
        /// </summary>
        internal static int IndexOfDataRow(object rows, object row)
        {
            return ((DataRowCollection)rows).IndexOf((DataRow)row);
        }

        /// <summary>
        /// An unknown column name throws ArgumentException. A database null comes back as
        /// DBNull.Value, not null.
        /// </summary>
        internal static object GetRowField(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        internal static object ConvertToString(object value)
        {
            return TypeConvert.ToString(value);
        }

        /// <summary>
        /// A null string throws NullReferenceException rather than returning zero.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static void SetVisitedLinkColor(object cell, Color color)
        {
            ((DataGridViewLinkCell)cell).VisitedLinkColor = color;
        }

        internal static void SetLinkColor(object cell, Color color)
        {
            ((DataGridViewLinkCell)cell).LinkColor = color;
        }

        internal static Color GetDeepSkyBlueColor()
        {
            return Color.DeepSkyBlue;
        }

        internal static bool ConvertToBool(object value)
        {
            return TypeConvert.ToBool(value);
        }

        internal static object GetCellStyle(object cell)
        {
            return ((DataGridViewCell)cell).Style;
        }

        internal static void SetStyleBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).BackColor = color;
        }

        internal static void SetStyleSelectionBackColor(object style, Color color)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = color;
        }

        /// <summary>
        /// Row header cells report -1 here, so check for a negative index before using it as a
        /// column.
        /// </summary>
        internal static int GetEventColumnIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        /// <summary>
        /// Header cells report -1 here, so check for a negative index before using it as a row.
        /// </summary>
        internal static int GetEventRowIndex(object args)
        {
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static void FindSubjectAndShow(object panel, int subjectIndex)
        {
            ((SubjectShowPanel)panel).FindSubjectAndShow(subjectIndex);
        }

        internal static void ZoomOutPanel(object panel)
        {
            ((SubjectShowPanel)panel).ZoomOut();
        }

        internal static void ZoomInPanel(object panel)
        {
            ((SubjectShowPanel)panel).ZoomIn();
        }

        internal static void OpenFile(object fileName)
        {
            FileHelper.OpenFile((string)fileName);
        }

        internal static bool IsControlDisposed(object control)
        {
            return ((Control)control).IsDisposed;
        }

        /// <summary>
        /// The value read here is passed to SetSubjectFilterRange before the filter dialog is
        /// shown.
        /// </summary>
        internal static int GetFilterSubjectRange(object panel)
        {
            return ((SubjectShowPanel)panel).FilterSubjectRange;
        }

        internal static void SetSubjectFilterRange(object form, int value)
        {
            ((MellaZa.Subject.frmFilterSubject)form).SubjectFilterRange = value;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and does not dispose it, so the caller must
        /// dispose the form.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static int GetSubjectFilterRange(object form)
        {
            return ((MellaZa.Subject.frmFilterSubject)form).SubjectFilterRange;
        }

        internal static object BuildExamResultTable(object panel, object table, bool updateWrongFlagForDB)
        {
            return ((SubjectShowPanel)panel).BuildExamResultTable((DataTable)table, updateWrongFlagForDB);
        }

        internal static bool GetShowAnswer(object panel)
        {
            return ((SubjectShowPanel)panel).ShowAnswer;
        }

        internal static void SetShowAnswer(object panel, bool value)
        {
            ((SubjectShowPanel)panel).ShowAnswer = value;
        }

        internal static bool GetIsSingleModule(object panel)
        {
            return ((SubjectShowPanel)panel).IsSingleModule;
        }

        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Null when no node is selected.
        /// </summary>
        internal static object GetSelectedNode(object tree)
        {
            return ((TreeView)tree).SelectedNode;
        }

        internal static DialogResult ShowQuestionMessage(object message, object caption)
        {
            return AppFun.ShowQuestionMessage((string)message, (string)caption);
        }

        internal static void ClearMyAnswer(object panel)
        {
            ((SubjectShowPanel)panel).ClearMyAnswer();
        }

        internal static void ClearSubjectMyAnswer(object helper, int courseId)
        {
            ((CourseHelper)helper).ClearSubjectMyAnswer(courseId);
        }

        internal static object GetNodeText(object node)
        {
            return ((TreeNode)node).Text;
        }

        /// <summary>
        /// string.Concat treats a null part as empty. For example, a null second part with "A" and
        /// "B" yields "AB".
        /// </summary>
        internal static object ConcatStrings(object first, object second, object third)
        {
            return string.Concat((string)first, (string)second, (string)third);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        internal static void ShowErrorMessage(object message, object caption)
        {
            AppFun.ShowErrorMessage((string)message, (string)caption);
        }

        internal static object GetChildNodes(object node)
        {
            return ((TreeNode)node).Nodes;
        }

        internal static int GetNodeCount(object nodes)
        {
            return ((TreeNodeCollection)nodes).Count;
        }

        internal static object GetNodeTag(object node)
        {
            return ((TreeNode)node).Tag;
        }

        /// <summary>
        /// Passes chapterId to reach the chapter overload of ClearSubjectMyAnswer.
        /// ClearSubjectMyAnswer above clears the whole course.
        /// </summary>
        internal static void ClearChapterMyAnswer(object helper, int courseId, int chapterId)
        {
            ((CourseHelper)helper).ClearSubjectMyAnswer(courseId, chapterId);
        }

        /// <summary>
        /// The enumerator starts before the first node, so MoveNext must be called before Current
        /// is read.
        /// </summary>
        internal static object GetNodeEnumerator(object nodes)
        {
            return ((TreeNodeCollection)nodes).GetEnumerator();
        }

        /// <summary>
        /// Null when the control is not hosted on a form.
        /// </summary>
        internal static object GetParentForm(object control)
        {
            return ((ContainerControl)control).ParentForm;
        }

        /// <summary>
        /// The parent form must be a BaseMainForm, or the cast fails.
        /// </summary>
        internal static FormWindowState GetWindowState(object form)
        {
            return ((BaseMainForm)form).WindowState;
        }

        internal static void SetWindowState(object form, FormWindowState value)
        {
            ((BaseMainForm)form).WindowState = value;
        }

        internal static Point GetControlLocation(object control)
        {
            return ((Control)control).Location;
        }

        internal static Size GetControlSize(object control)
        {
            return ((Control)control).Size;
        }

        internal static object GetControlParent(object control)
        {
            return ((Control)control).Parent;
        }

        internal static void SetControlWidth(object control, int width)
        {
            ((Control)control).Width = width;
        }

        internal static int GetControlLeft(object control)
        {
            return ((Control)control).Left;
        }

        internal static void SetControlLeft(object control, int left)
        {
            ((Control)control).Left = left;
        }

        internal static void SetControlLocation(object control, Point location)
        {
            ((Control)control).Location = location;
        }

        internal static Size GetFormSize(object form)
        {
            return ((Form)form).Size;
        }

        internal static void SetControlSize(object control, Size size)
        {
            ((Control)control).Size = size;
        }

        internal static void BringControlToFront(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static void SetControlTag(object control, object tag)
        {
            ((Control)control).Tag = tag;
        }

        internal static object GetCancelScreenImage()
        {
            return MellaZa.Properties.Resources.cancelscreen;
        }

        internal static void SetLabelImage(object values, object image)
        {
            ((LabelValues)values).Image = (Image)image;
        }

        internal static object GetScreenImage()
        {
            return MellaZa.Properties.Resources.screen;
        }

        internal static void SetAutoScroll(object control, bool value)
        {
            ((ScrollableControl)control).AutoScroll = value;
        }

        internal static int DownloadCourseChapterAndSubject(object mainForm, int courseId, int courseType, bool rebuild, bool runningInThread)
        {
            return ((frmMain)mainForm).DownloadCourseChapterAndSubject(courseId, courseType, rebuild, runningInThread);
        }

        internal static object ReloadSubject(object list, int subjectId)
        {
            return ((SubjectList)list).ReloadSuject(subjectId);
        }

        internal static object GetCourseName(object helper, int courseId)
        {
            return ((CourseHelper)helper).GetCourseName(courseId);
        }

        internal static int SelectCourse(object mainForm, int courseId)
        {
            return ((frmMain)mainForm).SelectCourse(courseId);
        }

        internal static void ShowHomePage(object mainForm)
        {
            ((frmMain)mainForm).ShowHomePage();
        }

        internal static void SetIsSingleModule(object panel, bool value)
        {
            ((SubjectShowPanel)panel).IsSingleModule = value;
        }

        internal static void UpdateCourseTestMode(object helper, int courseId, int testMode)
        {
            ((CourseHelper)helper).UpdateCourseTestMode(courseId, testMode);
        }

        internal static void LoadEbbinghaus(object mainForm)
        {
            ((frmMain)mainForm).LoadEbbinghaus();
        }

        internal static int GetPaperId(object form)
        {
            return ((MellaZa.Paper.frmCreateChapterPaper)form).PaperId;
        }

        internal static bool CreateWaitDialog(object message)
        {
            return AppFun.CreateWaitDialog((string)message);
        }

        internal static void InitDownloadHost(object mainForm)
        {
            ((frmMain)mainForm).InitDownloadHost();
        }

        internal static void StopWaitDialog()
        {
            AppFun.StopWaitDialog();
        }

        internal static void RefreshSubjectFont(object panel)
        {
            ((SubjectShowPanel)panel).RefreshSubjectFont();
        }

        internal static int GetCourseTestSelectChapter(object helper, int courseId)
        {
            return ((CourseHelper)helper).GetCourseTestSelectChapter(courseId);
        }

        internal static int GetCourseTestMode(object helper, int courseId, int chapterId)
        {
            return ((CourseHelper)helper).GetCourseTestMode(courseId, chapterId);
        }

        internal static void FindSubjectAndShowBySubjectId(object panel, int subjectId)
        {
            ((SubjectShowPanel)panel).FindSubjectAndShowBySubjectId(subjectId);
        }

        internal static void ShowHadDoneLastSubject(object panel)
        {
            ((SubjectShowPanel)panel).ShowHadDoneLastSubject();
        }

        internal static Point GetLocation(object control)
        {
            return ((Control)control).Location;
        }

        internal static int GetControlBottom(object control)
        {
            return ((Control)control).Bottom;
        }

        internal static int GetControlTop(object control)
        {
            return ((Control)control).Top;
        }

        internal static void BringToFrontControl(object control)
        {
            ((Control)control).BringToFront();
        }

        internal static object GetTreeNodes(object tree)
        {
            return ((TreeView)tree).Nodes;
        }

        internal static int GetSubjectItemId(object item)
        {
            return ((SubjectShowItem)item).SubjectId;
        }

        internal static void UpdateCourseTestState(object helper, int courseId, int chapterId, int subjectId, int state)
        {
            ((CourseHelper)helper).UpdateCourseTestState(courseId, chapterId, subjectId, state);
        }

        /// <summary>
        /// A Thread can be started only once. A second call on the same object throws
        /// ThreadStateException.
        /// </summary>
        internal static void StartThread(object thread)
        {
            ((Thread)thread).Start();
        }

        internal static void PrintSubjects(object panel, object title)
        {
            ((SubjectShowPanel)panel).PrintSubjects((string)title);
        }

        /// <summary>
        /// Delegate.Combine returns the other argument when either is null, so adding to an event
        /// with no subscribers needs no null check.
        /// </summary>
        internal static object CombineDelegates(object source, object value)
        {
            return Delegate.Combine((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// Delegate.Remove returns null once the last handler is gone, so store the result back and
        /// check it before invoking.
        /// </summary>
        internal static object RemoveDelegate(object source, object value)
        {
            return Delegate.Remove((Delegate)source, (Delegate)value);
        }

        /// <summary>
        /// A null handler throws NullReferenceException here. Callers must check the field first,
        /// for example after RemoveDelegate has emptied it.
        /// </summary>
        internal static void InvokeEventHandler(object handler, object sender, object args)
        {
            ((EventHandler)handler).Invoke(sender, (EventArgs)args);
        }
    }
}
