/*
 * Wraps a COM stream object whose calls all forward through the runtime. Open takes a name and an
 * optional charset and reports success as bool. Read and Write move data as VARIANTs, while
 * ReadText and WriteText move text as BSTRs with an end-of-line mode. Truncate and Close take no
 * arguments and act on the stream as a whole.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("29131541-2EED-1069-BF5D-00DD011186B7")]
    public class NotesStreamClass : INotesStream, NotesStream
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        public virtual extern bool Open([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.BStr)] string pCharset = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Read([In] int lLength = -1);
        /// <summary>
        /// The cast is needed because a default for an enum parameter must be a constant of that
        /// enum type, which lets -1 stand as the default. ReadText defaults to EOL_CRLF while
        /// WriteText defaults to EOL_NONE, so a round trip that relies on defaults uses two
        /// different end-of-line modes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadText([In, ComAliasName("Domino.STMREAD_LEN")] _STMREAD_LEN lLength = (_STMREAD_LEN)(-1), [In, ComAliasName("Domino.EOL_TYPE")] EOL_TYPE lEOL = EOL_TYPE.EOL_CRLF);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern void Truncate();
        /// <summary>
        /// The byte array travels inside a VARIANT, and the int result comes straight from the COM
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern int Write([In, MarshalAs(UnmanagedType.Struct)] object vByteArray);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern int WriteText([In, MarshalAs(UnmanagedType.BStr)] string pText, [In, ComAliasName("Domino.EOL_TYPE")] EOL_TYPE lEOL = EOL_TYPE.EOL_NONE);
    }
}
