/*
 * Extends IItem with reading custom-data bytes under a datatype name, writing them back, and
 * reading the item's values as a date-time array, all exchanged as VARIANT objects.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Domino
{
[TypeLibType(((short)(4160)))]
[Guid("2913158A-2EED-1069-BF5D-00DD011186B7")]
[DefaultMember("Name")]
[ComImport()]
public interface IItem2 : IItem
{
/// <summary>
/// Base members are redeclared with new and IItem's DispIds because interop builds a ComImport
/// interface only from its own declarations; keep them first and in IItem's order so the three
/// added members keep their places.
/// </summary>
[return: MarshalAs(UnmanagedType.BStr)]
[DispId(1610743834)]
new string Abstract([In()] int lMaxlen, [In()] bool bDropvowels, [In()] bool bUsedict);
[DispId(1610743835)]
new void AppendToTextList([In()] [MarshalAs(UnmanagedType.Struct)] object Values);
[DispId(1610743836)]
new bool Contains([In()] [MarshalAs(UnmanagedType.Struct)] object Value);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743837)]
new NotesItem CopyItemToDocument([In()] [MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In()] [MarshalAs(UnmanagedType.BStr)] string pNewname);
[return: MarshalAs(UnmanagedType.Interface)]
[DispId(1610743838)]
new NotesMIMEEntity GetMIMEEntity();
[DispId(1610743839)]
new void Remove();
[return: MarshalAs(UnmanagedType.Struct)]
[DispId(1610809344)]
object GetValueCustomDataBytes([In()] [MarshalAs(UnmanagedType.BStr)] string pDatatypeName);
[return: MarshalAs(UnmanagedType.Struct)]
[DispId(1610809345)]
object GetValueDateTimeArray();
[DispId(1610809346)]
void SetValueCustomDataBytes([In()] [MarshalAs(UnmanagedType.BStr)] string pDatatypeName, [In()] [MarshalAs(UnmanagedType.Struct)] object CustomData);
}
}
