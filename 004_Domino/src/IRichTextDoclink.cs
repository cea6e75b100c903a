/*
 * Declares a COM-imported interface whose Remove and SetHotSpotTextStyle calls the runtime
 * forwards to the underlying COM object.
 */
namespace Domino;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


[ComImport()]
[Guid("29131586-2EED-1069-BF5D-00DD011186B7")]
[TypeLibType((short)4160)]
    public interface IRichTextDoclink
{

    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743821)]
    void Remove();


    /// <summary>
    /// The style argument crosses to COM as an interface pointer, not as a managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
[DispId(1610743822)]
    void SetHotSpotTextStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);
}
