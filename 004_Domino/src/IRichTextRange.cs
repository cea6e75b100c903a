/*
 * Declares the COM interface for a span of rich text. SetBegin and SetEnd take VARIANT-marshalled
 * element objects as its bounds. The other members style, reset, remove, clone or search the span
 * through the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[Guid("29131585-2EED-1069-BF5D-00DD011186B7")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IRichTextRange {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void SetStyle([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);

		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBegin([In] [MarshalAs(UnmanagedType.Struct)] object ppIRTElement);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEnd([In] [MarshalAs(UnmanagedType.Struct)] object ppIRTElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void Reset([In] bool bBegin, [In] bool bEnd);

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove();

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesRichTextRange Clone();

		/// <summary>
		/// Unlike the navigator's string searches, lOptions has no default here and must always be
		/// passed. The int result comes straight from the native call.
		/// </summary>
		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int FindandReplace([In] [MarshalAs(UnmanagedType.BStr)] string pFindString, [In] [MarshalAs(UnmanagedType.BStr)] string pReplString, [In] int lOptions);
	}
}
