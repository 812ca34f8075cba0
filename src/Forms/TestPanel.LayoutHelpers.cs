/*
 * Static helpers cast untyped arguments to WinForms types and forward one call each, to attach a
 * Load handler, end initialization, or resume or force layout; a mismatched argument throws
 * InvalidCastException.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MellaZa.Forms
{
	public partial class TestPanel : UserControl
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddLoadHandler(object c, object e)
		{
			((UserControl)c).Load += (EventHandler)e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EndInitOf(object c)
		{
			((ISupportInitialize)c).EndInit();
		}

		/// <summary>
		/// Passing true for e also runs the layout requests that queued while layout was suspended.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object c, bool e)
		{
			((Control)c).ResumeLayout(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformLayoutOf(object c)
		{
			((Control)c).PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeContainerLayout(object c, bool e)
		{
			((Control)c).ResumeLayout(e);
		}
	}
}
