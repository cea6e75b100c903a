/*
 * Declares the COM interface over a set of documents, covering walking it, adding and deleting
 * members, searching, and applying one change to every member at once. The next and previous calls
 * take the current document as an argument, so the caller supplies the position. Every document
 * crosses as an interface pointer, and a null pointer from the server arrives as null.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x1040), Guid("29131568-2EED-1069-BF5D-00DD011186B7")]
    [ComImport]
    public interface IDocumentCollection
    {
        /// <summary>
        /// bReserved is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        void AddDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In, Optional, DefaultParameterValue(false)] bool bReserved);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        void DeleteDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        /// <summary>
        /// The query is sent as a BSTR, and lMaxDocs is 0 when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        void FTSearch([In, MarshalAs(UnmanagedType.BStr)] string pQuery, [In, Optional, DefaultParameterValue(0)] int lMaxDocs);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIIndoc);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030008)]
        NotesDocument GetFirstDocument();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        NotesDocument GetLastDocument();
        /// <summary>
        /// pICurrent is the document to step from. Passing null sends a null interface pointer, and
        /// a null return means the server supplied no document.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetNextDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)]
        NotesDocument GetPrevDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000c)]
        NotesDocument GetNthDocument([In] int lN);
        /// <summary>
        /// bCreateonfail is true when omitted, matching PutInFolder on a single document.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall)]
        void PutAllInFolder([In, MarshalAs(UnmanagedType.BStr)] string pFolderName, [In, Optional, DefaultParameterValue(true)] bool bCreateonfail);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void RemoveAll([In] bool bForce);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllFromFolder([In, MarshalAs(UnmanagedType.BStr)] string pFolderName);
        /// <summary>
        /// Value is a single VARIANT applied under pItemName and converted by the marshaler just as
        /// in AppendItemValue.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall)]
        void StampAll([In, MarshalAs(UnmanagedType.BStr)] string pItemName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateAll();
    }
}
