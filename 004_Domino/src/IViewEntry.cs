namespace Domino {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///An entry in a view
    ///</summary>
    [TypeLibType(((short)(4160)))]
    [Guid("2913157B-2EED-1069-BF5D-00DD011186B7")]
    [ComImport()]
    public interface IViewEntry {
        
        /// <summary>
        ///Reports the position of an entry in a view.
        ///
        ///Example: position$ = entry.GetPosition(separator$)
        ///</summary>
        [DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetPosition([In()] [MarshalAs(UnmanagedType.BStr)] string pSeparator);
    }
}
