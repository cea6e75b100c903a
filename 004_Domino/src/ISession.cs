#pragma warning disable 1591

namespace Domino
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with Guid makes the runtime bind this interface to the existing COM interface with
    /// that identifier. For a ComImport interface, the declaration order of members fixes their
    /// vtable slots, so inserting, removing or reordering methods would send early-bound calls to
    /// the wrong native entries.
    /// </summary>
    [ComImport()]
    [Guid("29131578-2EED-1069-BF5D-00DD011186B7")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("UserName")]
    public interface ISession
    {
        /// <summary>
        /// InternalCall marks a method with no managed body. Because PreserveSig is not set, a
        /// failing HRESULT surfaces as a .NET exception, and the declared return value comes from
        /// the native out/retval parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDateRange CreateDateRange();
        /// <summary>
        /// The string is converted to a freshly allocated BSTR for the duration of the call, and
        /// the returned interface pointer is wrapped in a runtime-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDateTime CreateDateTime([In, MarshalAs(UnmanagedType.BStr)] string pDate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesLog CreateLog([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesName CreateName([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.BStr)] string pLang = "");
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesNewsletter CreateNewsletter([In, MarshalAs(UnmanagedType.Interface)] NotesDocumentCollection pIDc);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesRegistration CreateRegistration();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesRichTextParagraphStyle CreateRichTextParagraphStyle();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesRichTextStyle CreateRichTextStyle();
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, so the caller receives a boxed
        /// value or array whose runtime type must be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate([In, MarshalAs(UnmanagedType.BStr)] string pFormula, [In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        /// <summary>
        /// Names travels as a VARIANT, so a single string or an array can be passed in the same
        /// slot. bFirstfit defaults to false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object FreeTimeSearch([In, MarshalAs(UnmanagedType.Interface)] NotesDateRange pIWindow, [In] int iDuration, [In, MarshalAs(UnmanagedType.Struct)] object Names, [In] bool bFirstfit = false);
        /// <summary>
        /// Unlike the other flag defaults in this interface, bCreateonfail defaults to true, so a
        /// call that omits it passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDatabase GetDatabase([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pFile, [In] bool bCreateonfail = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDbDirectory GetDbDirectory([In, MarshalAs(UnmanagedType.BStr)] string pServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEnvironmentString([In, MarshalAs(UnmanagedType.BStr)] string pName, [In] bool bisSystem = false);
        /// <summary>
        /// This returns a VARIANT like Evaluate, while GetEnvironmentString marshals its result as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string pName, [In] bool bisSystem = false);
        /// <summary>
        /// Omitting the password passes an empty BSTR, not a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pPassword = "");
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        void InitializeUsingNotesUserName([In, MarshalAs(UnmanagedType.BStr)] string pUser = "", [In, MarshalAs(UnmanagedType.BStr)] string pPassword = "");
        /// <summary>
        /// Value is marshaled as a VARIANT, so its .NET type decides the VARIANT type the callee
        /// receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        void SetEnvironmentVar([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.Struct)] object Value, [In] bool bisSystem = false);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        void UpdateProcessedDoc([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        /// <summary>
        /// The result is marshaled as a bare IUnknown, so the caller must cast it to a concrete
        /// interface; a failing cast throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object Resolve([In, MarshalAs(UnmanagedType.BStr)] string pURL);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesAdministrationProcess CreateAdministrationProcess([In, MarshalAs(UnmanagedType.BStr)] string pServer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesStream CreateStream();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendConsoleCommand([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pCommand);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesColorObject CreateColorObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743855)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDXLExporter CreateDXLExporter();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743856)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDXLImporter CreateDXLImporter();
        /// <summary>
        /// lType is the _SESS_POLICY enum. The two trailing strings default to empty when they are
        /// not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743857)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NotesDocument GetUserPolicySettings([In, MarshalAs(UnmanagedType.BStr)] string pServer, [In, MarshalAs(UnmanagedType.BStr)] string pName, [In, ComAliasName("Domino.SESS_POLICY")] _SESS_POLICY lType, [In, MarshalAs(UnmanagedType.BStr)] string pExplicitPolicy = "", [In, MarshalAs(UnmanagedType.BStr)] string pReserved = "");

        /// <summary>
        /// The input and result are both BSTRs, and the returned string is the form VerifyPassword
        /// expects as pHashedPassword.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743858)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashPassword([In, MarshalAs(UnmanagedType.BStr)] string pPassword);
        /// <summary>
        /// Under COM interop, a bool return is marshaled by default as a two-byte VARIANT_BOOL, so
        /// any nonzero value reads as true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        bool VerifyPassword([In, MarshalAs(UnmanagedType.BStr)] string pPassword, [In, MarshalAs(UnmanagedType.BStr)] string pHashedPassword);
    }
}
#pragma warning restore 1591
