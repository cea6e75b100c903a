/*
 * Declares a COM-imported dual interface for date-time operations that the runtime routes to the
 * Domino COM server, so no member has a managed body. Late-bound callers reach each method by its
 * DispId, and early-bound callers reach it by vtable slot, which is set by the order of
 * declaration, so reordering the methods breaks calls.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The Guid must match the interface id the server registers, or a cast to this interface
    /// fails. TypeLibType 0x1040 combines the dual and dispatchable flags.
    /// </summary>
    [Guid("29131564-2EED-1069-BF5D-00DD011186B7"), TypeLibType((short) 0x1040), DefaultMember("LocalTime")]
    [ComImport]
    public interface IDateTime
    {
        /// <summary>
        /// For COM interfaces, bool marshals as VARIANT_BOOL by default. When a C# caller omits
        /// bPreserveLocalTime, false is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)]
        void AdjustDay([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [DispId(0x6003000e), MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustHour([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustMinute([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)]
        void AdjustMonth([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [DispId(0x60030011), MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustSecond([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void AdjustYear([In] int lAdjust, [In, Optional, DefaultParameterValue(false)] bool bPreserveLocalTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void ConvertToZone([In] int lNewzone, [In] bool bDst);
        [DispId(0x60030014), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAnyDate();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void SetAnyTime();
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall)]
        void SetNow();
        /// <summary>
        /// pIDt crosses as an interface pointer. This method returns a 32-bit int, while
        /// TimeDifferenceDouble returns a double.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall)]
        int TimeDifference([In, MarshalAs(UnmanagedType.Interface)] NotesDateTime pIDt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)]
        double TimeDifferenceDouble([In, MarshalAs(UnmanagedType.Interface)] NotesDateTime pIDt);
    }
}
