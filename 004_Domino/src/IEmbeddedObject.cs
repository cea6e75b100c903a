/*
 * Declares the COM interface to an embedded object, covering activation, running a named verb,
 * extracting it to a file path and removing it.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    [TypeLibType((short) 0x1040), DefaultMember("Name"), Guid("29131569-2EED-1069-BF5D-00DD011186B7")]
    [ComImport]
    public interface IEmbeddedObject
    {
        /// <summary>
        /// The result is a raw IDispatch pointer, so C# reaches its members only through dynamic or
        /// reflection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        object Activate([In] bool bShow);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void DoVerb([In, MarshalAs(UnmanagedType.BStr)] string pVerb);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void ExtractFile([In, MarshalAs(UnmanagedType.BStr)] string pPath);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
    }
}
