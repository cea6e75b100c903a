/*
 * Declares a COM-imported class whose methods have no managed body: the runtime sends each call to
 * the underlying COM object by the DispId on the method and marshals arguments as the attributes
 * say. Flags cross as VARIANT_BOOL, id sets as VARIANTs and ids as BSTRs. The class holds no
 * managed fields, so any state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Domino;

/// <summary>
/// ComImport with FCanCreate lets the runtime create the COM object from the Guid.
/// ClassInterfaceType.None generates no extra class interface, so callers work through the
/// implemented interfaces.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("29131550-2EED-1069-BF5D-00DD011186B7")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class NotesNoteCollectionClass : NotesNoteCollection, INoteCollection
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743871)]
	public virtual extern void SelectAllNotes([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743872)]
	public virtual extern void SelectAllDataNotes([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743873)]
	public virtual extern void SelectAllAdminNotes([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743874)]
	public virtual extern void SelectAllDesignElements([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743875)]
	public virtual extern void SelectAllFormatElements([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743876)]
	public virtual extern void SelectAllIndexElements([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743877)]
	public virtual extern void SelectAllCodeElements([MarshalAs(UnmanagedType.VariantBool), In] bool bFlag);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743878)]
	public virtual extern void BuildCollection();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743879)]
	public virtual extern void ClearCollection();

	/// <summary>
	/// NoteIds is marshalled as a VARIANT (UnmanagedType.Struct), so the runtime type of the object
	/// passed decides the VARIANT type that reaches COM. Remove and Intersect marshal their
	/// argument the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743880)]
	public virtual extern void Add([MarshalAs(UnmanagedType.Struct), In] object NoteIds);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743881)]
	public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object NoteIds);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743882)]
	public virtual extern void Intersect([MarshalAs(UnmanagedType.Struct), In] object NoteIds);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743883)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetFirstNoteId();

	/// <summary>
	/// The BSTR returned by GetFirstNoteId has the same type as pNoteid, so each result can be
	/// passed back in to get the following one.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610743884)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetNextNoteId([MarshalAs(UnmanagedType.BStr), In] string pNoteid);
}
