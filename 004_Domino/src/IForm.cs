/*
 * Declares the COM interop contract for a Domino form: looking up a named field's type, removing
 * the form, and locking or unlocking it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
namespace Domino
{
[TypeLibType(((short)(4160)))]
[Guid("2913156A-2EED-1069-BF5D-00DD011186B7")]
[DefaultMember("Name")]
[ComImport()]
public interface IForm
{
[return: ComAliasName("Domino.FIELD_TYPE")]
[DispId(1610743823)]
FIELD_TYPE GetFieldType([In()] [MarshalAs(UnmanagedType.BStr)] string pName);
[DispId(1610743824)]
void Remove();
[DispId(1610743825)]
bool Lock([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue("")] ref object pName, [In()] bool bProvisionalOK = false);
[DispId(1610743826)]
bool LockProvisional([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] [DefaultParameterValue("")] ref object pName);
[DispId(1610743827)]
void Unlock();
}
}
