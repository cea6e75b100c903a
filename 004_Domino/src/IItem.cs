/*
 * Declares the COM interop contract for a Domino item: abstracting its text, appending to a text
 * list, testing for a value, copying it to another document, reaching its MIME entity and removing
 * it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Domino
{
[TypeLibType(((short)(4160)))]
[Guid("2913156B-2EED-1069-BF5D-00DD011186B7")]
[DefaultMember("Name")]
[ComImport()]
public interface IItem
{
[return: MarshalAs(UnmanagedType.BStr)]
[DispId(1610743834)]
string Abstract([In()] int lMaxlen, [In()] bool bDropvowels, [In()] bool bUsedict);
/// <summary>
/// Values and Value are marshalled as VARIANTs, so any boxed value can be passed as object.
/// </summary>
[DispId(1610743835)]
void AppendToTextList([In()] [MarshalAs(UnmanagedType.Struct)] object Values);
[DispId(1610743836)]
bool Contains([In()] [MarshalAs(UnmanagedType.Struct)] object Value);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743837)]
NotesItem CopyItemToDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string pNewname);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743838)]
NotesMIMEEntity GetMIMEEntity();
[DispId(1610743839)]
void Remove();
}
}
