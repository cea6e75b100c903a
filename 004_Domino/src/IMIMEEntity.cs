/*
 * Declares the COM interop contract for one node of a MIME entity tree: moving to its parent,
 * child, sibling, next or previous entity, creating children, parents and headers, and moving
 * content in and out through a NotesStream with a chosen MIME_ENCODING. Navigation methods return
 * another NotesMIMEEntity interface, so a caller walks the tree by chaining them, such as
 * GetFirstChildEntity followed by repeated GetNextSibling.
 */
using System;
using System.Runtime.InteropServices;
namespace Domino
{
[TypeLibType(((short)(4160)))]
[Guid("2913157E-2EED-1069-BF5D-00DD011186B7")]
[ComImport()]
public interface IMIMEEntity
{
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743813)]
NotesMIMEEntity GetFirstChildEntity();
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743814)]
NotesMIMEEntity GetNextSibling();
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743815)]
NotesMIMEEntity GetParentEntity();
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743823)]
NotesMIMEEntity CreateChildEntity([In()] [MarshalAs(UnmanagedType.Interface)] NotesMIMEEntity pNextSiblingIMIMEEntity = null);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743824)]
NotesMIMEHeader CreateHeader([In()] [MarshalAs(UnmanagedType.BStr)] string pHeaderName);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743825)]
NotesMIMEEntity CreateParentEntity();
[DispId(1610743826)]
void DecodeContent();
[DispId(1610743827)]
void EncodeContent([In()] [ComAliasName("Domino.MIME_ENCODING")] MIME_ENCODING lEnc);
/// <summary>
/// bDecoded defaults to true here and in GetContentAsText; the caller supplies the NotesStream the
/// content goes through.
/// </summary>
[DispId(1610743828)]
void GetContentAsBytes([In()] [MarshalAs(UnmanagedType.Interface)] NotesStream pINotesStream, [In()] bool bDecoded = true);
[DispId(1610743829)]
void GetContentAsText([In()] [MarshalAs(UnmanagedType.Interface)] NotesStream pINotesStream, [In()] bool bDecoded = true);
/// <summary>
/// pHeaderFilters is a by-ref VARIANT; since the interface is ComImport, C# callers may omit ref or
/// the whole argument, in which case an empty string is sent, with bInclusive false.
/// </summary>
[DispId(1610743830)]
void GetEntityAsText([In()] [MarshalAs(UnmanagedType.Interface)] NotesStream pINotesStream, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue("")] ref object pHeaderFilters, [In()] bool bInclusive = false);
/// <summary>
/// Defaults to depth-first order; pass another _SEARCH_PATH to walk the tree differently.
/// </summary>
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743831)]
NotesMIMEEntity GetNextEntity([In()] [ComAliasName("Domino.SEARCH_PATH")] _SEARCH_PATH lSearchPath = _SEARCH_PATH.SEARCH_DEPTH);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743832)]
NotesMIMEHeader GetNthHeader([In()] [MarshalAs(UnmanagedType.BStr)] string pHeaderName, [In()] int lNth = 1);
/// <summary>
/// Mirrors GetNextEntity, with the same SEARCH_DEPTH default.
/// </summary>
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743833)]
NotesMIMEEntity GetPrevEntity([In()] [ComAliasName("Domino.SEARCH_PATH")] _SEARCH_PATH lSearchPath = _SEARCH_PATH.SEARCH_DEPTH);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743834)]
NotesMIMEEntity GetPrevSibling();
/// <summary>
/// Takes the same header-filter arguments and defaults as GetEntityAsText but returns the headers
/// as a string instead of writing to a stream.
/// </summary>
[return: MarshalAs(UnmanagedType.BStr)]
[DispId(1610743835)]
string GetSomeHeaders([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue("")] ref object pHeaderFilters, [In()] bool bInclusive = false);
[DispId(1610743836)]
void Remove();
[DispId(1610743837)]
void SetContentFromBytes([In()] [MarshalAs(UnmanagedType.Interface)] NotesStream pINotesStream, [In()] [MarshalAs(UnmanagedType.BStr)] string pContentType, [In()] [ComAliasName("Domino.MIME_ENCODING")] MIME_ENCODING lEnc);
[DispId(1610743838)]
void SetContentFromText([In()] [MarshalAs(UnmanagedType.Interface)] NotesStream pINotesStream, [In()] [MarshalAs(UnmanagedType.BStr)] string pContentType, [In()] [ComAliasName("Domino.MIME_ENCODING")] MIME_ENCODING lEnc);
}
}
