/*
 * Declares the COM interface for creating, opening and enumerating databases, with each method
 * returning a NotesDatabase as an interface pointer. A null pointer from the server arrives as
 * null, so check results before use. GetNextDatabase takes no argument, so any position it
 * advances from is held inside the COM object, unlike the collection walk that passes the current
 * document.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [Guid("29131566-2EED-1069-BF5D-00DD011186B7"), DefaultMember("Name"), TypeLibType((short) 0x1040)]
    [ComImport]
    public interface IDbDirectory
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        NotesDatabase CreateDatabase([In, MarshalAs(UnmanagedType.BStr)] string pDbfile, [In, Optional, DefaultParameterValue(true)] bool bOpen);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        NotesDatabase GetFirstDatabase([In, ComAliasName("Domino.DB_TYPES")] DB_TYPES lFiletype);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall)]
        NotesDatabase GetNextDatabase();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        NotesDatabase OpenDatabase([In, MarshalAs(UnmanagedType.BStr)] string pDbfile, [In, Optional, DefaultParameterValue(false)] bool bFailover);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        NotesDatabase OpenDatabaseIfModified([In, MarshalAs(UnmanagedType.BStr)] string pDbfile, [In, MarshalAs(UnmanagedType.Interface)] NotesDateTime pITime);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        NotesDatabase OpenMailDatabase();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        NotesDatabase OpenDatabaseByReplicaID([In, MarshalAs(UnmanagedType.BStr)] string pRid);
    }
}
