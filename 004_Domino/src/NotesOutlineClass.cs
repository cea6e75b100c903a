/*
 * Wraps a COM outline object the same way. Each method is an extern stub that the runtime routes
 * by DispId to the COM object, with entries passed as COM interface pointers and names as BSTRs.
 * The navigation methods return the same NotesOutlineEntry type that the other methods take, so
 * one result can be passed straight into the next call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Domino;

/// <summary>
/// Uses the same import setup as the note collection class, with its own Guid.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[Guid("29131531-2EED-1069-BF5D-00DD011186B7")]
public class NotesOutlineClass : NotesOutline, IOutline
{
	/// <summary>
	/// bAfter and bAsChild are C# optional parameters. A call that gives only a name and a
	/// reference entry sends VARIANT_BOOL true and false, the same as CreateEntry(name, ref, true,
	/// false).
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743815)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry CreateEntry([MarshalAs(UnmanagedType.BStr), In] string pEntryName, [MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pRefEntry, [MarshalAs(UnmanagedType.VariantBool), In] bool bAfter = true, [MarshalAs(UnmanagedType.VariantBool), In] bool bAsChild = false);

	/// <summary>
	/// Takes the same two placement flags and defaults as CreateEntry, but its first argument is an
	/// existing entry interface instead of a name string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743816)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry CreateEntryFrom([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pFromEntry, [MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pRefEntry, [MarshalAs(UnmanagedType.VariantBool), In] bool bAfter = true, [MarshalAs(UnmanagedType.VariantBool), In] bool bAsChild = false);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetFirst();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetLast();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743819)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetParent([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	/// <summary>
	/// Each of the four navigation methods takes the entry to start from and gets back an interface
	/// pointer, which is marshalled as NotesOutlineEntry.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743820)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetNext([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743821)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetNextSibling([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743822)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetPrev([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743823)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern NotesOutlineEntry GetPrevSibling([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	/// <summary>
	/// Has the same optional flags as CreateEntry, so leaving them out also sends true and false.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743824)]
	public virtual extern void MoveEntry([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry, [MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIRefEntry, [MarshalAs(UnmanagedType.VariantBool), In] bool bAfter = true, [MarshalAs(UnmanagedType.VariantBool), In] bool bAsChild = false);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743825)]
	public virtual extern void RemoveEntry([MarshalAs(UnmanagedType.Interface), In] NotesOutlineEntry pIEntry);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743826)]
	public virtual extern void Save();
}
