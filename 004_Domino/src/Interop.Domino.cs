#pragma warning disable 1591

namespace Domino
{
    /// <summary>
    /// ComImport with this Guid binds casts of a runtime callable wrapper to the server's
    /// interface. Because the interface is dual, the order of the methods below must match the
    /// server's vtable, so reordering or inserting members changes which native slot each
    /// early-bound call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("29131562-2EED-1069-BF5D-00DD011186B7")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Reflection.DefaultMember("Name")]
    public interface IAgent
    {
        [global::System.Runtime.InteropServices.DispId(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove();
        /// <summary>
        /// The C# default of an empty string is compiled into each call site that omits the
        /// argument, so the server always receives a BSTR, never a missing value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Run([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pNoteid = "");
        [global::System.Runtime.InteropServices.DispId(1610743830)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunOnServer([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pNoteid = "");
        [global::System.Runtime.InteropServices.DispId(1610743831)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
        /// <summary>
        /// Both parameters are optional for callers. pName is passed by reference as a VARIANT, so
        /// the server can change what the caller's variable holds. Omitting bProvisionalOK sends
        /// false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743833)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Lock([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pName, [global::System.Runtime.InteropServices.In] bool bProvisionalOK = false);
        /// <summary>
        /// Takes the same by-reference VARIANT name as Lock, without the provisional flag. When the
        /// argument is omitted, an empty-string VARIANT is sent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743834)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool LockProvisional([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pName);
        [global::System.Runtime.InteropServices.DispId(1610743835)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock();
    }

    
    /// <summary>
    /// Same binding rules as the other interfaces: the Guid selects the interface, and member order
    /// must follow the native layout for early-bound calls.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("29131583-2EED-1069-BF5D-00DD011186B7")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IColorObject
    {
        /// <summary>
        /// The three components are sent as plain 32-bit integers with no range checks on the
        /// managed side. Any validation and the meaning of the returned int are left to the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743815)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetRGB([global::System.Runtime.InteropServices.In] int Red, [global::System.Runtime.InteropServices.In] int Green, [global::System.Runtime.InteropServices.In] int Blue);
        [global::System.Runtime.InteropServices.DispId(1610743816)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetHSL([global::System.Runtime.InteropServices.In] int Hue, [global::System.Runtime.InteropServices.In] int Saturation, [global::System.Runtime.InteropServices.In] int Luminance);
    }

    
    /// <summary>
    /// A single-method dual interface: its one call either occupies the first custom vtable slot or
    /// is dispatched by its DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("29131590-2EED-1069-BF5D-00DD011186B7")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDXLExporter
    {
        /// <summary>
        /// Input is marshaled as a VARIANT, so a COM object or a simple value can be passed. The
        /// returned BSTR is copied into a managed string, and the native string is then freed by
        /// the marshaler.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743821)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Export([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Input);
    }

    
    /// <summary>
    /// The three methods are declared by DispId, and their order here fixes the vtable slots used
    /// for early-bound calls.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("29131591-2EED-1069-BF5D-00DD011186B7")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDXLImporter
    {
        [global::System.Runtime.InteropServices.DispId(1610743830)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirstImportedNoteId();
        /// <summary>
        /// Takes one BSTR id and returns another. A loop can therefore start from
        /// GetFirstImportedNoteId and feed each result back in as the next argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743831)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextImportedNoteId([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pNoteid);
        /// <summary>
        /// Both arguments travel as VARIANTs, so callers can pass COM objects here without casting
        /// to a specific interface first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610743832)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Import([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Input, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object importDB);
    }
}
