/*
 * Declares a COM-imported interface whose Remove and Save calls the runtime forwards to the
 * underlying COM object, each handing back an int.
 */
namespace Domino;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[ComImport()]
[Guid("29131582-2EED-1069-BF5D-00DD011186B7")]
[TypeLibType((short)4160)]
    public interface IReplicationEntry
{

    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743824)]
    int Remove();


    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743825)]
    int Save();
}
