/*
 * Declares the COM interop contract for producing NotesDocument objects in a given NotesDatabase,
 * either one per index or as a single message carrying doclinks.
 */
using System;
using System.Runtime.InteropServices;
namespace Domino
{
[TypeLibType(((short)(4160)))]
[Guid("2913156F-2EED-1069-BF5D-00DD011186B7")]
[ComImport()]
public interface INewsletter
{
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743815)]
NotesDocument FormatDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDatabase pIDb, [In()] int lIndex);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743816)]
NotesDocument FormatMsgWithDoclinks([In()] [MarshalAs(UnmanagedType.Interface)] NotesDatabase pIDb);
}
}
