/*
 * Wraps a COM session object that acts as the factory for date, name, log, registration, stream,
 * color, DXL and database objects, each returned as an interface-typed COM object that callers
 * then use directly. Every member is an extern call the runtime marshals to the COM object,
 * turning strings into BSTRs and object parameters and results into VARIANTs. Initialize and
 * InitializeUsingNotesUserName take optional credentials. This code checks nothing before
 * forwarding a call, so every rule on arguments and call order lives on the COM side.
 */
namespace Domino
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate lets callers create the COM object registered under this Guid with new.
    /// ClassInterfaceType.None means no class interface is generated, so late-bound clients see
    /// only the implemented interfaces. DefaultMember names UserName as the member that reflection
    /// and late binding use when no member is given.
    /// </summary>
    [ComImport, DefaultMember("UserName"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("29131539-2EED-1069-BF5D-00DD011186B7")]
    public class NotesSessionClass : ISession, NotesSession
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020017)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDateRange CreateDateRange();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDateTime CreateDateTime([In, MarshalAs(UnmanagedType.BStr)] string pDate);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesLog CreateLog([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Optional-parameter defaults are compiled into each caller, so changing pLang's default
        /// here leaves already-built callers still sending the old value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesName CreateName([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.BStr)] string pLang = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesNewsletter CreateNewsletter([In, MarshalAs(UnmanagedType.Interface)] NotesDocumentCollection pIDc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRegistration CreateRegistration();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextParagraphStyle CreateRichTextParagraphStyle();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextStyle CreateRichTextStyle();
        /// <summary>
        /// The result comes back as a VARIANT unmarshalled to object, so its runtime type depends
        /// on what the COM side returns, and callers must check or cast it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Evaluate([In, MarshalAs(UnmanagedType.BStr)] string pFormula, [In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        /// <summary>
        /// Names and the result both travel as VARIANTs, so Names must be a value COM interop can
        /// convert. bFirstfit is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object FreeTimeSearch([In, MarshalAs(UnmanagedType.Interface)] NotesDateRange pIWindow, [In] int iDuration, [In, MarshalAs(UnmanagedType.Struct)] object Names, [In] bool bFirstfit = false);
        /// <summary>
        /// Callers that omit bCreateonfail send true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDatabase GetDatabase([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pFile, [In] bool bCreateonfail = true);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020022)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDbDirectory GetDbDirectory([In, MarshalAs(UnmanagedType.BStr)] string pServer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEnvironmentString([In, MarshalAs(UnmanagedType.BStr)] string pName, [In] bool bisSystem = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020024)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string pName, [In] bool bisSystem = false);
        /// <summary>
        /// Both initialize methods return void, so a failing HRESULT from the COM call can reach
        /// the caller only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pPassword = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)]
        public virtual extern void InitializeUsingNotesUserName([In, MarshalAs(UnmanagedType.BStr)] string pUser = "", [In, MarshalAs(UnmanagedType.BStr)] string pPassword = "");
        /// <summary>
        /// Value is sent as a VARIANT, so it must be a type COM interop can convert. bisSystem
        /// defaults to false here, as it does in GetEnvironmentString and GetEnvironmentValue, so
        /// callers that omit it on every call use the same setting throughout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)]
        public virtual extern void SetEnvironmentVar([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool bisSystem = false);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)]
        public virtual extern void UpdateProcessedDoc([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        /// <summary>
        /// The result is a bare IUnknown. Casting it to a specific interface makes the runtime call
        /// QueryInterface, which throws InvalidCastException if the object does not support that
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020029)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Resolve([In, MarshalAs(UnmanagedType.BStr)] string pURL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesAdministrationProcess CreateAdministrationProcess([In, MarshalAs(UnmanagedType.BStr)] string pServer);
        /// <summary>
        /// The returned NotesStream is the interface that NotesStreamClass implements, so its Read,
        /// Write, ReadText and WriteText defaults apply to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesStream CreateStream();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendConsoleCommand([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pCommand);
        /// <summary>
        /// This supplies the NotesColorObject that NotesRichTextTableClass.SetColor and
        /// SetAlternateColor take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesColorObject CreateColorObject();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDXLExporter CreateDXLExporter();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020030)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDXLImporter CreateDXLImporter();
        /// <summary>
        /// lType is the _SESS_POLICY enum marshalled as its integer value. The last two strings
        /// default to empty BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020031)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument GetUserPolicySettings([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pName, [In, ComAliasName("Domino.SESS_POLICY")] _SESS_POLICY lType, [In, MarshalAs(UnmanagedType.BStr)] string pExplicitPolicy = "", [In, MarshalAs(UnmanagedType.BStr)] string pReserved = "");
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020032)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HashPassword([In, MarshalAs(UnmanagedType.BStr)] string pPassword);
        /// <summary>
        /// The two strings are, by parameter name, a plain password and a hashed one, such as the
        /// string HashPassword returns. The COM boolean result is marshalled to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020033)]
        public virtual extern bool VerifyPassword([In, MarshalAs(UnmanagedType.BStr)] string pPassword, [In, MarshalAs(UnmanagedType.BStr)] string pHashedPassword);
    }
}
