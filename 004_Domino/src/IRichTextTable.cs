/*
 * Declares the COM interface for a rich-text table. It lets callers add or remove rows, remove the
 * table, and set its colour and alternate colour from NotesColorObject instances.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[Guid("29131588-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	[TypeLibType(4160)]
	public interface IRichTextTable {
		/// <summary>
		/// Both parameters are Optional with a default of 65535, so AddRow() sends (65535, 65535)
		/// to the native side. RemoveRow uses the same defaults.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void AddRow([In] [Optional] [DefaultParameterValue(65535)] int lCount, [In] [Optional] [DefaultParameterValue(65535)] int lTargetRow);

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveRow([In] [Optional] [DefaultParameterValue(65535)] int lCount, [In] [Optional] [DefaultParameterValue(65535)] int lTargetRow);

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		void SetColor([In] [MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAlternateColor([In] [MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);
	}
}
