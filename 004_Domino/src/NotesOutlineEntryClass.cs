/*
 * Declares the COM-imported outline entry class. Its four extern methods are dispatched by DispId
 * to the COM object and take strings, a database with an element name and class, or a bare
 * IUnknown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Domino;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("29131532-2EED-1069-BF5D-00DD011186B7")]
public class NotesOutlineEntryClass : NotesOutlineEntry, IOutlineEntry
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743839)]
	public virtual extern void SetAction([MarshalAs(UnmanagedType.BStr), In] string pFormula);

	/// <summary>
	/// lClass is passed as the _OE_CLASS enum, aliased so the type library sees Domino._OE_CLASS.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743840)]
	public virtual extern void SetNamedElement([MarshalAs(UnmanagedType.Interface), In] NotesDatabase pIDb, [MarshalAs(UnmanagedType.BStr), In] string pElementName, [ComAliasName("Domino.OE_CLASS"), In] _OE_CLASS lClass);

	/// <summary>
	/// pIObj is typed object and marshalled as a plain IUnknown, so the compiler accepts any object
	/// here, unlike the typed NotesDatabase parameter of SetNamedElement.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743841)]
	public virtual extern void SetNoteLink([MarshalAs(UnmanagedType.IUnknown), In] object pIObj);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743842)]
	public virtual extern void SetURL([MarshalAs(UnmanagedType.BStr), In] string pURL);
}
