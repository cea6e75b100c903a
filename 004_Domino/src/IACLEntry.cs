using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace Domino
{
	/// <summary>
	/// Dual dispatch interface, with the same TypeLibType 0x1040 as IACL.
	/// </summary>
	[TypeLibType(4160)]
	[Guid("29131561-2EED-1069-BF5D-00DD011186B7")]
	[DefaultMember("Name")]
	[ComImport]
	public interface IACLEntry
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
		//   Domino.IACLEntry DisableRole
		//
		// Remarks:
		//     [COM DispId=1610743843]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743843)]
		void DisableRole([In][MarshalAs(UnmanagedType.BStr)] string pRole);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pRole:
		//     The type of this parameter is System.String
		//
		// See Also:
		//   Domino.IACLEntry EnableRole
		//
		// Remarks:
		//     [COM DispId=1610743844]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		void EnableRole([In][MarshalAs(UnmanagedType.BStr)] string pRole);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// Parameters:
		//   pRole:
		//     The type of this parameter is System.String
        //
		// See Also:
		//   Domino.IACLEntry IsRoleEnabled
		//
		// Remarks:
		//     [COM DispId=1610743845]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743845)]
		bool IsRoleEnabled([In][MarshalAs(UnmanagedType.BStr)] string pRole);
        //
		// Summary:
		//     The procedure of this method is InternalCall
		//
		// See Also:
		//   Domino.IACLEntry Remove
		//
		// Remarks:
		//     [COM DispId=1610743846]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		void Remove();
	}
}
