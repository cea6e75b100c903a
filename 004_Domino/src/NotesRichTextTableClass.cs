/*
 * Exposes a COM rich-text table object to .NET: every member is an extern call that the runtime
 * forwards to the underlying COM object, which does the row and color work. Row calls take a count
 * and a target row, and both default to 0xffff when omitted.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("29131549-2EED-1069-BF5D-00DD011186B7"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NotesRichTextTableClass : IRichTextTable, NotesRichTextTable
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern void AddRow([In] int lCount = 0xffff, [In] int lTargetRow = 0xffff);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern void RemoveRow([In] int lCount = 0xffff, [In] int lTargetRow = 0xffff);
        /// <summary>
        /// The color is passed as a COM interface pointer, and NotesSessionClass.CreateColorObject
        /// returns one of that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern void SetAlternateColor([In, MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern void SetColor([In, MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);
    }
}
