/*
 * Declares the COM interface for the tab stops of a paragraph style. It offers ClearAllTabs,
 * SetTab for one stop and SetTabs for a series.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[ComImport]
	[Guid("29131576-2EED-1069-BF5D-00DD011186B7")]
	[TypeLibType(4160)]
	public interface IRichTextParagraphStyle {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		void ClearAllTabs();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		void SetTab([In] int lPosition, [In] [ComAliasName("Domino.RT_TAB")] _RT_TAB lType = _RT_TAB.TAB_LEFT);

		/// <summary>
		/// Omitted lInterval becomes 1 and omitted lType becomes TAB_LEFT. Positions and intervals
		/// are plain ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		void SetTabs([In] int lCount, [In] int lPosition, [In] int lInterval = 1, [In] [ComAliasName("Domino.RT_TAB")] _RT_TAB lType = _RT_TAB.TAB_LEFT);
	}
}
