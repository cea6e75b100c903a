/*
 * Declares the COM interface for a rich-text section. It lets callers set its title style from a
 * NotesRichTextStyle, set its bar colour from a NotesColorObject, or remove it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[Guid("29131587-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IRichTextSection {
		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTitleStyle([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBarColor([In] [MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove();
	}
}
