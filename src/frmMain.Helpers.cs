using ComponentFactory.Krypton.Toolkit;
using TALVITOR.BLLClient;
using MellaZa.Forms;
using TALVITOR.Utility;
using System;
using System.Windows.Forms;
namespace MellaZa
{
	public partial class frmMain : BaseMainForm
	{
		/// <summary>
		/// Each helper here takes object and casts it to the concrete type, so passing the wrong
		/// type fails with InvalidCastException at run time instead of compile time. NoInlining
		/// keeps each helper as its own frame in stack traces.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlAt(object controls, int index)
		{
			// The index must be below Controls.Count, otherwise ArgumentOutOfRangeException is
			// thrown.
			return ((global::System.Windows.Forms.Control.ControlCollection)controls)[index];
		}

		/// <summary>
		/// FromArgb with three arguments sets alpha to 255, and each component must be within 0 to
		/// 255, or it throws ArgumentException. The result never equals a named colour under ==:
		/// FromArgb(255, 0, 0) == Color.Red is false, even though both hold the same ARGB value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Drawing.Color ColorFromRgb(int red, int green, int blue)
		{
			return global::System.Drawing.Color.FromArgb(red, green, blue);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAutoSize(object control, bool value)
		{
			((global::System.Windows.Forms.Control)control).AutoSize = value;
		}

		/// <summary>
		/// A null operand is concatenated as an empty string, so ("a", null) gives "a". An argument
		/// that is not a string throws InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatTwo(object first, object second)
		{
			return (global::System.String)first + (global::System.String)second;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackColorStyle(object back, global::ComponentFactory.Krypton.Toolkit.PaletteColorStyle value)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBack)back).ColorStyle = value;
		}

		/// <summary>
		/// InheritBool.False stops the background being drawn, and Inherit takes the value from the
		/// palette.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackDraw(object back, global::ComponentFactory.Krypton.Toolkit.InheritBool value)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBack)back).Draw = value;
		}

		/// <summary>
		/// The Krypton state getters return the button's live palette objects, so values set on
		/// them change the button directly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStateTracking(object button)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonButton)button).StateTracking;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetBackColor(object control, global::System.Drawing.Color value)
		{
			((global::System.Windows.Forms.Control)control).BackColor = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetForeColor(object control, global::System.Drawing.Color value)
		{
			((global::System.Windows.Forms.Control)control).ForeColor = value;
		}

		/// <summary>
		/// Top plus Height gives the bottom edge. Top 10 and Height 30 put the bottom at 40.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetTop(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Top;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetHeight(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Height;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetLeft(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Left;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetLeft(object control, int value)
		{
			((global::System.Windows.Forms.Control)control).Left = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BringControlToFront(object control)
		{
			((global::System.Windows.Forms.Control)control).BringToFront();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LoadFullCourseList(object helper, int first, int second)
		{
			return ((global::TALVITOR.BLLClient.CourseHelper)helper).LoadFullCourseList(first, second);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckButtons(object checkSet)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonCheckSet)checkSet).CheckButtons;
		}

		/// <summary>
		/// The argument must derive from CollectionBase, otherwise the cast throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCollectionCount(object collection)
		{
			return ((global::System.Collections.CollectionBase)collection).Count;
		}

		/// <summary>
		/// The index must be below the collection's Count.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCheckButtonAt(object buttons, int index)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonCheckSet.KryptonCheckButtonCollection)buttons)[index];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOverrideDefault(object button)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonButton)button).OverrideDefault;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDrawBorders(object border, global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders value)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteBorder)border).DrawBorders = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetOverrideFocus(object button)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonButton)button).OverrideFocus;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetContentPadding(object content, global::System.Windows.Forms.Padding value)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteContent)content).Padding = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetTextV(object contentText, global::ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign value)
		{
			((global::ComponentFactory.Krypton.Toolkit.PaletteContentText)contentText).TextV = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStatePressed(object button)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonButton)button).StatePressed;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControls(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Controls;
		}

		/// <summary>
		/// KryptonCheckSet keeps at most one of its buttons checked, so adding a button makes it
		/// take part in that exclusive selection.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int AddCheckButton(object buttons, object button)
		{
			return ((global::ComponentFactory.Krypton.Toolkit.KryptonCheckSet.KryptonCheckButtonCollection)buttons).Add((ComponentFactory.Krypton.Toolkit.KryptonCheckButton)button);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Type GetTypeFromHandle(global::System.RuntimeTypeHandle handle)
		{
			return global::System.Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// GetObject returns null when no resource has that name, and throws ArgumentNullException
		/// when the name is null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resources, object name)
		{
			return ((global::System.Resources.ResourceManager)resources).GetObject((string)name);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlName(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Name;
		}

		/// <summary>
		/// startIndex must lie between 0 and the string's length. Equal to the length gives "", and
		/// larger throws ArgumentOutOfRangeException. For example, "abc12" from index 3 gives "12".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SubstringFrom(object text, int startIndex)
		{
			return ((global::System.String)text).Substring(startIndex);
		}

		/// <summary>
		/// Int32.Parse uses the current culture. It throws FormatException for text that is not a
		/// number, OverflowException beyond Int32 range ("2147483648" overflows), and
		/// ArgumentNullException for null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int ParseInt(object text)
		{
			return global::System.Int32.Parse((string)text);
		}

		/// <summary>
		/// Focus returns false when the control cannot take focus, for example while hidden or
		/// disabled.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FocusControl(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Focus();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetExceptionMessage(object exception)
		{
			return ((global::System.Exception)exception).Message;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void InvalidateControl(object control)
		{
			((Control)control).Invalidate();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Drawing.Size GetSize(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Size;
		}

		/// <summary>
		/// The string indexer matches Name without regard to case, returns the first match, and
		/// returns null when no child has that name. Callers must check for null before casting or
		/// using the result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetControlByName(object controls, object name)
		{
			return ((global::System.Windows.Forms.Control.ControlCollection)controls)[(string)name];
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetCourseName(object helper, int courseId)
		{
			return ((global::TALVITOR.BLLClient.CourseHelper)helper).GetCourseName(courseId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Drawing.Point GetLocation(object control)
		{
			return ((global::System.Windows.Forms.Control)control).Location;
		}

		/// <summary>
		/// SendToBack and BringToFront change z-order and also docking order. The control sent to
		/// the back is docked first.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SendControlToBack(object control)
		{
			((global::System.Windows.Forms.Control)control).SendToBack();
		}

		/// <summary>
		/// Image is null when no picture has been assigned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetPictureImage(object pictureBox)
		{
			return ((global::System.Windows.Forms.PictureBox)pictureBox).Image;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Windows.Forms.DialogResult ShowQuestionWithDefault(object message, object caption, global::System.Windows.Forms.MessageBoxDefaultButton defaultButton)
		{
			return global::TALVITOR.Utility.AppFun.ShowQuestionMessage((string)message, (string)caption, defaultButton);
		}

		/// <summary>
		/// Setting Anchor resets Dock to None, because the two layout modes exclude each other.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetAnchor(object control, global::System.Windows.Forms.AnchorStyles value)
		{
			((global::System.Windows.Forms.Control)control).Anchor = value;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCenterCourseId(object panel)
		{
			return ((global::MellaZa.Forms.MyCenterPanel)panel).CourseId;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCenterCourseType(object panel)
		{
			return ((global::MellaZa.Forms.MyCenterPanel)panel).CourseType;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadCenterChapter(object panel, int courseId, int courseType)
		{
			((global::MellaZa.Forms.MyCenterPanel)panel).LoadChapter(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadMyProcessOfChapter(object panel)
		{
			((global::MellaZa.Forms.MyCenterPanel)panel).LoadMyProcessOfChapter();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadSimulationChapter(object panel, int courseId, int courseType)
		{
			((global::MellaZa.Forms.SimulationListPanel)panel).LoadChapter(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadOutlineList(object panel, int courseId, int courseType)
		{
			((global::MellaZa.Forms.CourseOutlinePanel)panel).LoadOutlineList(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void RefreshSelectSubject(object panel, int courseId, int courseType)
		{
			((global::MellaZa.Forms.SelectSubjectPanel)panel).RefreshData(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadQuickViewChapter(object panel, int courseId, int courseType)
		{
			((global::MellaZa.Forms.QuickViewSubjectPanel)panel).LoadChapter(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadExchangePanel(object panel, int courseId, int courseType)
		{
			((ExchangeDataPanel)panel).LoadPanel(courseId, courseType);
		}

		/// <summary>
		/// The enumerator walks the elements in collection order, which for controls is z-order.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetElementEnumerator(object elements)
		{
			return ((global::System.Windows.Forms.Layout.ArrangedElementCollection)elements).GetEnumerator();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void OpenHtml(object path)
		{
			TALVITOR.Utility.FileHelper.OpenHTML((string)path);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetMacAddress()
		{
			return global::TALVITOR.Utility.AppFun.GetMacAddress();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCourseGrant(object helper, int courseId, object code)
		{
			return ((global::TALVITOR.BLLClient.SerialCodeHelper)helper).GetCourseGrant(courseId, (string)code);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Windows.Forms.DialogResult ShowQuestion(object message, object caption)
		{
			return global::TALVITOR.Utility.AppFun.ShowQuestionMessage((string)message, (string)caption);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object CheckSerialCode(object helper, int courseId, object code)
		{
			return ((global::TALVITOR.BLLClient.SerialCodeHelper)helper).CheckSerialCode(courseId, (string)code);
		}

		/// <summary>
		/// Same null handling as ConcatTwo: a null part adds nothing, and a non-string part throws
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ConcatThree(object first, object second, object third)
		{
			return (global::System.String)first + (global::System.String)second + (global::System.String)third;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetCourseClassId(object helper, int courseId)
		{
			return ((global::TALVITOR.BLLClient.CourseHelper)helper).GetCourseClassId(courseId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetDefaultCursor()
		{
			return global::System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Calling Invoke, BeginInvoke or most members on a disposed control throws
		/// ObjectDisposedException, so this check belongs before any such call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsControlDisposed(object control)
		{
			return ((global::System.Windows.Forms.Control)control).IsDisposed;
		}

		/// <summary>
		/// ShowDialog blocks until the form closes. A form shown this way is not disposed when it
		/// closes, so the caller has to dispose it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Windows.Forms.DialogResult ShowFormDialog(object form)
		{
			return ((global::System.Windows.Forms.Form)form).ShowDialog();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetUserPassword(object userName, object password)
		{
			global::TALVITOR.BLLClient.ServiceBuilder.SetUserPassword((string)userName, (string)password);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetServerTime(object helper)
		{
			return ((global::TALVITOR.BLLClient.SerialCodeRHelper)helper).GetServerTime();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void WriteErrorLog(object message)
		{
			global::TALVITOR.Utility.AppFun.WriteErrorLogToFile((string)message);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetVersionDate(object helper)
		{
			return ((global::TALVITOR.BLLClient.SerialCodeRHelper)helper).GetVersionDate();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.DateTime ToDate(object value)
		{
			return TALVITOR.Utility.TypeConvert.ToDate(value);
		}

		/// <summary>
		/// File.Exists returns false, rather than throwing, for null, invalid paths and paths the
		/// process may not read. False does not prove the file is absent.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			return global::System.IO.File.Exists((string)path);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ReadXmlFromFile(object helper, object path)
		{
			return ((global::TALVITOR.Utility.XMLHelper)helper).ReadXmlFromFile((string)path);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTables(object dataSet)
		{
			return ((global::System.Data.DataSet)dataSet).Tables;
		}

		/// <summary>
		/// DataTableCollection derives from InternalDataCollectionBase, so the table count can be
		/// read through this base type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int GetDataCollectionCount(object collection)
		{
			return ((global::System.Data.InternalDataCollectionBase)collection).Count;
		}

		/// <summary>
		/// The index must be below Tables.Count, otherwise the indexer throws.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetTableAt(object tables, int index)
		{
			return ((global::System.Data.DataTableCollection)tables)[index];
		}

		/// <summary>
		/// DateTime comparison looks only at ticks and ignores Kind, so a local and a UTC value
		/// holding the same ticks count as equal.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsLaterOrEqual(global::System.DateTime first, global::System.DateTime second)
		{
			return first >= second;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowInformation(object message, object caption)
		{
			global::TALVITOR.Utility.AppFun.ShowInformationMessage((string)message, (string)caption);
		}

		/// <summary>
		/// Process.Start can return null when no new process is started, for example when an
		/// already running program handles the file. A missing file throws Win32Exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object StartProcess(object fileName, object arguments)
		{
			return global::System.Diagnostics.Process.Start((string)fileName, (string)arguments);
		}

		/// <summary>
		/// On a form shown with ShowDialog, setting DialogResult to anything but None closes the
		/// form, and that value becomes ShowDialog's return value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void SetDialogResult(object form, global::System.Windows.Forms.DialogResult value)
		{
			((global::System.Windows.Forms.Form)form).DialogResult = value;
		}

		/// <summary>
		/// Close on a form shown modelessly also disposes it. After that, IsDisposed is true and
		/// the form cannot be shown again.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void CloseForm(object form)
		{
			((global::System.Windows.Forms.Form)form).Close();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeComponent(object component)
		{
			((global::System.ComponentModel.Component)component).Dispose();
		}

		/// <summary>
		/// Same test as IsControlDisposed. It reads Control.IsDisposed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool CheckControlDisposed(object control)
		{
			return ((global::System.Windows.Forms.Control)control).IsDisposed;
		}

		/// <summary>
		/// A Thread can be started only once. A second Start on the same object throws
		/// ThreadStateException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void StartThread(object thread)
		{
			((global::System.Threading.Thread)thread).Start();
		}

		/// <summary>
		/// Both times are in milliseconds. Timeout.Infinite (-1) as dueTime stops the timer, and -1
		/// or 0 as period makes it fire only once. For example, Change(0, 60000) fires at once and
		/// then every minute. Values below -1 throw ArgumentOutOfRangeException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool ChangeTimer(object timer, int dueTime, int period)
		{
			return ((global::System.Threading.Timer)timer).Change(dueTime, period);
		}

		/// <summary>
		/// A callback already queued on the thread pool can still run after Dispose returns, so
		/// callbacks must not assume the timer is still live.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeTimer(object timer)
		{
			((global::System.Threading.Timer)timer).Dispose();
		}

		/// <summary>
		/// Color.Red is a named known colour. Comparing it with == against a colour built from RGB
		/// values gives false, so compare ToArgb() values instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.Drawing.Color GetRedColor()
		{
			return global::System.Drawing.Color.Red;
		}

		/// <summary>
		/// Monitor.Enter must be matched by exactly one ExitMonitor on the same thread for the same
		/// object. Put the exit in a finally block, or an exception between the two leaves the lock
		/// held and every later caller blocks.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EnterMonitor(object lockObject)
		{
			global::System.Threading.Monitor.Enter(lockObject);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool BeginDownload(object exchange)
		{
			return ((global::TALVITOR.BLLClient.ClientDataExchange)exchange).BeginDownload();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LoadRemoteBaseItemChangeList(object exchange)
		{
			return ((global::TALVITOR.BLLClient.ClientDataExchange)exchange).LoadRemoteBaseItemChangeList();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LoadLocalBaseItemChangeList(object exchange)
		{
			return ((global::TALVITOR.BLLClient.ClientDataExchange)exchange).LoadLocalBaseItemChangeList();
		}

		/// <summary>
		/// The filter uses DataColumn expression syntax and the sort takes column names with
		/// optional ASC or DESC. No matching row gives an empty array, not null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SelectRowsSorted(object table, object filter, object sort)
		{
			return ((global::System.Data.DataTable)table).Select((string)filter, (string)sort);
		}

		/// <summary>
		/// The rows come back in the table's own order. A malformed filter throws EvaluateException
		/// or SyntaxErrorException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object SelectRows(object table, object filter)
		{
			return ((global::System.Data.DataTable)table).Select((string)filter);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object ToDateTimeString(object value)
		{
			return TALVITOR.Utility.TypeConvert.ToDateTimeString(value);
		}

		/// <summary>
		/// String.CompareTo is culture-sensitive, and a null first argument throws
		/// NullReferenceException. Date strings only sort correctly when they share a fixed-width,
		/// year-first layout: "2020-09-30" sorts before "2020-10-01", but "9/30/2020" sorts after
		/// "10/1/2020".
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static int CompareStrings(object first, object second)
		{
			return ((global::System.String)first).CompareTo((string)second);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DownloadBaseItem(object exchange, object itemName, bool flag, object first, object second)
		{
			((global::TALVITOR.BLLClient.ClientDataExchange)exchange).DownloadBaseItem((string)itemName, flag, (string)first, (string)second);
		}

		/// <summary>
		/// Control.Invoke blocks the calling thread until the UI thread has run the delegate. If
		/// the UI thread is itself waiting on the caller, both stop for good. It throws
		/// InvalidOperationException when the control's handle has not been created yet.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object InvokeOnControl(object control, object method)
		{
			return ((global::System.Windows.Forms.Control)control).Invoke((System.Delegate)method);
		}

		/// <summary>
		/// InvokeRequired is false when the handle has not been created yet, even on a worker
		/// thread, so a false result does not prove the caller is on the UI thread.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsInvokeRequired(object control)
		{
			return ((global::System.Windows.Forms.Control)control).InvokeRequired;
		}

		/// <summary>
		/// BeginInvoke returns at once and runs the delegate later on the UI thread. The elements
		/// of args are passed as the delegate's parameters, so their count and types must match its
		/// signature.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object BeginInvokeOnControl(object control, object method, object args)
		{
			return ((global::System.Windows.Forms.Control)control).BeginInvoke((System.Delegate)method, (object[])args);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DownloadWriteNoteAndErrorAuditStatus(object exchange)
		{
			((global::TALVITOR.BLLClient.ClientDataExchange)exchange).DownloadWriteNoteAndErrorAuditStatus();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void EndDownload(object exchange)
		{
			((global::TALVITOR.BLLClient.ClientDataExchange)exchange).EndDownload();
		}

		/// <summary>
		/// DateTime.Now is local time. It can jump backwards or forwards when the clock or daylight
		/// saving changes, so differences between two readings can be negative.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static global::System.DateTime GetNow()
		{
			return global::System.DateTime.Now;
		}

		/// <summary>
		/// StackTrace is null for an exception object that was never thrown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetStackTrace(object exception)
		{
			return ((global::System.Exception)exception).StackTrace;
		}

		/// <summary>
		/// Monitor.Exit throws SynchronizationLockException when the calling thread does not hold
		/// the lock on lockObject.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ExitMonitor(object lockObject)
		{
			global::System.Threading.Monitor.Exit(lockObject);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object LoadCourseList(object helper, int first, int second)
		{
			return ((global::TALVITOR.BLLClient.CourseHelper)helper).LoadCourseList(first, second);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ShowTimedInformation(object message, int waitSecond)
		{
			TALVITOR.Utility.AppFun.ShowInformationMessage((string)message, waitSecond);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadTestChapter(object panel, int courseId, int courseType, bool loadSubjectAfterLoad)
		{
			((TestPanel)panel).LoadChapter(courseId, courseType, loadSubjectAfterLoad);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void LoadSelectSubjectChapter(object panel, int courseId, int courseType)
		{
			((MellaZa.Forms.SelectSubjectPanel)panel).LoadChapter(courseId, courseType);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool CheckHadDistrictInCourse(object exchange, int courseId)
		{
			return ((global::TALVITOR.BLLClient.ClientDataExchange)exchange).CheckHadDistrictInCourse(courseId);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSettingValue(object key)
		{
			return TALVITOR.BLLClient.CusSettingHelper.GetSettingValue((string)key);
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static object GetSelectedDistrict(object form)
		{
			return ((global::MellaZa.Subject.frmSelectDistrict)form).SelectedDistrict;
		}
	}
}
