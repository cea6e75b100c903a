/*
 * Declares the COM interface for moving through a rich-text item. The Find* members report their
 * outcome as a bool, while the Get* members return an element as a VARIANT-marshalled object.
 * SetPosition and SetPositionAtEnd take such an object back. Clone returns another
 * NotesRichTextNavigator, so a caller can hold two navigators at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	[Guid("29131584-2EED-1069-BF5D-00DD011186B7")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IRichTextNavigator {
		/// <summary>
		/// lOccurrence defaults to 1 here, but to 0 in FindNextElement and GetNextElement. So
		/// FindNthElement(t) and FindNextElement(t) do not send the same count.
		/// </summary>
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FindNthElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType, [In] int lOccurrence = 1);

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FindFirstElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType);

		/// <summary>
		/// When omitted, lType is the literal 65535 cast to RT_ELEM, and lOccurrence is 0. C#
		/// passes that value through whether or not RT_ELEM names it. GetNextElement uses the same
		/// defaults.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FindNextElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType = (RT_ELEM)65535, [In] int lOccurrence = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		bool FindLastElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		bool FindFirstString([In] [MarshalAs(UnmanagedType.BStr)] string pTarget, [In] int lOptions = 0);

		[DispId(1610743813)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FindNextString([In] [MarshalAs(UnmanagedType.BStr)] string pTarget, [In] int lOptions = 0);

		/// <summary>
		/// The result is a VARIANT unwrapped into object, so callers must cast it themselves before
		/// using it as a typed element.
		/// </summary>
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetElement();

		[DispId(1610743815)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFirstElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType);

		[DispId(1610743816)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetNextElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType = (RT_ELEM)65535, [In] int lOccurrence = 0);

		[DispId(1610743817)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetNthElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType, [In] int lOccurrence = 1);

		[DispId(1610743818)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetLastElement([In] [ComAliasName("Domino.RT_ELEM")] RT_ELEM lType);

		[DispId(1610743819)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetPosition([In] [MarshalAs(UnmanagedType.Struct)] object pIRTElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		void SetPositionAtEnd([In] [MarshalAs(UnmanagedType.Struct)] object pIRTElement);

		[DispId(1610743821)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetCharOffset([In] int lOffset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesRichTextNavigator Clone();
	}
}
