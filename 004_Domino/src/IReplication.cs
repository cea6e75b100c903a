/*
 * Declares a COM-imported interface; the runtime forwards each call to the underlying COM object
 * bound by the GUID below, and GetEntry looks up an entry by source and destination server names.
 */
namespace Domino;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[ComImport()]
[Guid("29131573-2EED-1069-BF5D-00DD011186B7")]
[TypeLibType((short)4160)]
    public interface IReplication
{

    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743823)]
    void ClearHistory();


    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743824)]
    void Reset();


    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743825)]
    void Save();

    /// <summary>
    /// This return attribute belongs to GetEntry despite the blank lines, so its result arrives as
    /// a COM interface pointer; both names travel as BSTRs, and omitting bCreate passes false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Interface)]


    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743828)]
    NotesReplicationEntry GetEntry([In, MarshalAs(UnmanagedType.BStr)] string pSourceServer, [In, MarshalAs(UnmanagedType.BStr)] string pDestinationServer, 
	    [In()] 
    bool bCreate = false);
}
