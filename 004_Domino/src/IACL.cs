using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace Domino
{
	/// <summary>
	/// TypeLibType 4160 is 0x1040, which is FDISPATCHABLE plus FDUAL, so calls can go through the
	/// vtable or IDispatch using the DispIds.
	/// </summary>
	[Guid("29131560-2EED-1069-BF5D-00DD011186B7")]
	[TypeLibType(4160)]
	[ComImport]
	public interface IACL
	{
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pRole:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACL AddRole
		//
		// Remarks:
		//     [COM DispId=1610743814]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		void AddRole([In][MarshalAs(UnmanagedType.BStr)] string pRole);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pName:
		//     The type of this parameter is System.String
        //
		//   lLevel:
		//     The type of this parameter is Domino.ACLLEVEL
		//
		// See Also:
		//   Domino.IACL CreateACLEntry
		//
		// Remarks:
		//     [COM DispId=1610743815]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesACLEntry CreateACLEntry([In][MarshalAs(UnmanagedType.BStr)] string pName, [ComAliasName("Domino.ACLLEVEL")][In] ACLLEVEL lLevel);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pRole:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACL DeleteRole
		//
		// Remarks:
		//     [COM DispId=1610743816]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void DeleteRole([In][MarshalAs(UnmanagedType.BStr)] string pRole);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pEname:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACL GetEntry
		//
		// Remarks:
		//     [COM DispId=1610743817]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesACLEntry GetEntry([In][MarshalAs(UnmanagedType.BStr)] string pEname);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// See Also:
		//   Domino.IACL GetFirstEntry
		//
		// Remarks:
		//     [COM DispId=1610743818]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesACLEntry GetFirstEntry();
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// See Also:
		//   Domino.IACL GetNextEntry
		//
		// Remarks:
		//     [COM DispId=1610743819]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesACLEntry GetNextEntry([In][MarshalAs(UnmanagedType.Interface)] NotesACLEntry pIEntry);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pOldname:
		//     The type of this parameter is System.String
		//
		//   pNewname:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACL RenameRole
		//
		// Remarks:
		//     [COM DispId=1610743820]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		void RenameRole([In][MarshalAs(UnmanagedType.BStr)] string pOldname, [In][MarshalAs(UnmanagedType.BStr)] string pNewname);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pName:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACL RemoveACLEntry
		//
		// Remarks:
		//     [COM DispId=1610743821]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		void RemoveACLEntry([In][MarshalAs(UnmanagedType.BStr)] string pName);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// See Also:
		//   Domino.IACL Save
		//
		// Remarks:
		//     [COM DispId=1610743822]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		void Save();
	}
}
