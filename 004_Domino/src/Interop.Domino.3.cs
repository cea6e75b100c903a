/*
 * Declares COM-imported classes for agents, colors, and DXL export and import, whose bodiless
 * extern methods the runtime forwards to the underlying COM objects. With ClassInterface set to
 * None, each class exposes its members only through the interfaces it implements. Each DispId ties
 * a method to its dispatch identifier for late-bound calls, and type library flag 2 marks each
 * class as creatable.
 */
namespace Domino
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Name is the default member for late-bound access, although it is declared on the implemented
    /// interfaces rather than in this class.
    /// </summary>
    [TypeLibType((short) 2), ComImport, ClassInterface((short) 0), Guid("29131523-2EED-1069-BF5D-00DD011186B7"), DefaultMember("Name")]
    public class NotesAgentClass : IAgent, NotesAgent
    {
        [DispId(0x60020014)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        /// <summary>
        /// Omitting pNoteid passes an empty string to the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)]
        public virtual extern void Run([In, MarshalAs(UnmanagedType.BStr)] string pNoteid = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)]
        public virtual extern void RunOnServer([In, MarshalAs(UnmanagedType.BStr)] string pNoteid = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        public virtual extern void Save();
        /// <summary>
        /// pName travels by reference as a VARIANT and defaults to an empty string when omitted,
        /// and bProvisionalOK defaults to false.
        /// </summary>
        [DispId(0x60020019)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Lock([Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object pName, [In] bool bProvisionalOK = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        public virtual extern bool LockProvisional([Optional, In, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object pName);
        [DispId(0x6002001b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
    }

    [ClassInterface((short) 0), TypeLibType((short) 2), ComImport, Guid("29131544-2EED-1069-BF5D-00DD011186B7")]
    public class NotesColorObjectClass : IColorObject, NotesColorObject
    {
        /// <summary>
        /// Each setter takes three integer components and returns the int the COM object gives
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        public virtual extern int SetRGB([In] int Red, [In] int Green, [In] int Blue);
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetHSL([In] int Hue, [In] int Saturation, [In] int Luminance);
    }

    [ClassInterface((short) 0), Guid("29131551-2EED-1069-BF5D-00DD011186B7"), ComImport, TypeLibType((short) 2)]
    public class NotesDXLExporterClass : IDXLExporter, NotesDXLExporter
    {
        /// <summary>
        /// Input is marshaled as a VARIANT, so any object the COM side accepts can be passed, and
        /// the BSTR result becomes a managed string.
        /// </summary>
        [DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Export([In, MarshalAs(UnmanagedType.Struct)] object Input);
    }

    [ClassInterface((short) 0), Guid("29131552-2EED-1069-BF5D-00DD011186B7"), TypeLibType((short) 2), ComImport]
    public class NotesDXLImporterClass : IDXLImporter, NotesDXLImporter
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020016)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetFirstImportedNoteId();
        /// <summary>
        /// Takes a note ID string and returns another, so a walk over imported IDs starts from
        /// GetFirstImportedNoteId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextImportedNoteId([In, MarshalAs(UnmanagedType.BStr)] string pNoteid);
        /// <summary>
        /// Both arguments are marshaled as VARIANTs, so the source and the target database are
        /// passed as plain objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.Struct)] object Input, [MarshalAs(UnmanagedType.Struct), In] object importDB);
    }
}
