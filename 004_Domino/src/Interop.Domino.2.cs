#pragma warning disable CS1591

namespace Domino
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the GUID ties this interface to an existing COM interface identity, so
    /// casting a native object to it performs a QueryInterface for that GUID. With no InterfaceType
    /// attribute the runtime treats it as dual. Early-bound calls go through vtable slots in
    /// declaration order, while the DispId values serve late-bound IDispatch calls. Reordering,
    /// inserting or removing members therefore shifts which native slot each method reaches.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("29131563-2eed-1069-bf5d-00dd011186b7")]
    [System.Reflection.DefaultMemberAttribute("FilePath")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDatabase
    {
        
        /// <summary>
        /// Takes no arguments and returns an int straight from the native call. Tuning options only
        /// exist through CompactWithOptions further down.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Compact();
        
        /// <summary>
        /// C# optional values such as lMaxsize = 0 are compiled into each call site. Changing a
        /// default in this file only affects callers that are rebuilt afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDatabase CreateCopy([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFile, [System.Runtime.InteropServices.In()] int lMaxsize = 0);
        
        /// <summary>
        /// Takes no input and returns an interface pointer that the runtime wraps in a runtime
        /// callable wrapper. That wrapper holds a COM reference until it is released or collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument CreateDocument();
        
        /// <summary>
        /// Has the same server/file pair as CreateCopy, with a required bInherit placed before the
        /// optional lMaxsize. Positional callers must therefore supply bInherit, and named
        /// arguments keep the trailing bool and int from being swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743851)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDatabase CreateFromTemplate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFile, [System.Runtime.InteropServices.In()] bool bInherit, [System.Runtime.InteropServices.In()] int lMaxsize = 0);
        
        /// <summary>
        /// Only pName is required, and bGenDefault defaults to false. GetOutline below looks an
        /// outline up by the same kind of name string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesOutline CreateOutline([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName, [System.Runtime.InteropServices.In()] bool bGenDefault = false);
        
        /// <summary>
        /// Takes exactly two required strings and has no size argument, unlike CreateCopy and
        /// CreateFromTemplate above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDatabase CreateReplica([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFile);
        
        /// <summary>
        /// Returns void, and the declaration has no PreserveSig. A failing HRESULT from the native
        /// side is therefore raised as a .NET exception rather than returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Unlike FTSearch, this returns a single document rather than a collection. lSortopt
        /// defaults to FT_SCORES and lOtheropt to the enum's zero value. lStart, lCount and
        /// pEntryForm are extra trailing optionals that the other full-text methods lack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument FTDomainSearch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pQuery, [System.Runtime.InteropServices.In()] int lMax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt = FT_TYPES.FT_SCORES, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt = default(FT_TYPES), [System.Runtime.InteropServices.In()] int lStart = 0, [System.Runtime.InteropServices.In()] int lCount = 0, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pEntryForm = "");
        
        /// <summary>
        /// Shares its query, maximum, sort and other-option shape with UnprocessedFTSearch,
        /// FTSearchRange and UnprocessedFTSearchRange. ComAliasName only records the type-library
        /// alias name and does not change the integer value that is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection FTSearch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pQuery, [System.Runtime.InteropServices.In()] int lMax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt = FT_TYPES.FT_SCORES, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt = default(FT_TYPES));
        
        /// <summary>
        /// A null interface pointer returned by the native side arrives as a null reference.
        /// Callers that look something up by name should check the result before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesAgent GetAgent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// The identifier is passed as a string, not a number, so the caller formats it before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetDocumentByID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pNoteid);
        
        /// <summary>
        /// This is a separate entry point from GetDocumentByID. Both take their identifier as a
        /// BSTR string but reach different native methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetDocumentByUNID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pUnid);
        
        /// <summary>
        /// Has one required string followed by eight optionals of mixed types: lReload is an int,
        /// while bUrllist and bNowait are bools. Positional callers must keep that order exactly,
        /// so named arguments are the practical way to set a single later value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetDocumentByURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pURL, [System.Runtime.InteropServices.In()] int lReload = 0, [System.Runtime.InteropServices.In()] bool bUrllist = false, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pCharset = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWebuser = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWebpasswd = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProxyuser = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProxypasswd = "", [System.Runtime.InteropServices.In()] bool bNowait = false);
        
        /// <summary>
        /// Has the same lookup shape as GetAgent and GetView: one name string in, one wrapped
        /// interface out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesForm GetForm([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Pairs with CreateOutline above, taking the same single name string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesOutline GetOutline([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// pProfileuser is optional, so calls that pass only pProfile still compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743863)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument GetProfileDocument([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProfile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProfileuser = "");
        
        /// <summary>
        /// Takes only the profile name and returns a collection, whereas GetProfileDocument also
        /// accepts a second string and returns one document.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection GetProfileDocCollection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProfileName);
        
        /// <summary>
        /// This is the only lookup here that returns a BSTR, which the marshaller converts to a
        /// managed string. Every parameter is optional, so a call with no arguments compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetURLHeaderInfo([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pURL = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pHeader = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWebuser = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pWebpasswd = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProxyuser = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pProxypasswd = "");
        
        /// <summary>
        /// Pairs with CreateView further down. The same NotesView type is also accepted there as
        /// the templateView argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesView GetView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// GrantAccess, QueryAccess and RevokeAccess all take the same pName string. Here the level
        /// is passed as an ACLLEVEL enum value, and QueryAccess returns one of the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GrantAccess([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.ACLLEVEL")] ACLLEVEL lLevel);
        
        /// <summary>
        /// Takes no arguments and returns nothing. The OpenByReplicaID, OpenIfModified and
        /// OpenWithFailover variants below each take a server string and report through a bool
        /// return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        
        /// <summary>
        /// The return value is marshalled as the ACLLEVEL enum's underlying integer and cast back
        /// on return.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743869)]
        [return : System.Runtime.InteropServices.ComAliasName("Domino.ACLLEVEL")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ACLLEVEL QueryAccess([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Takes no arguments and returns void. Any native failure surfaces as an exception because
        /// the signature has no PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        
        /// <summary>
        /// In COM interface methods, a bool parameter or return marshals as VARIANT_BOOL by
        /// default. That conversion applies here and to every other bool in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Replicate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer);
        
        /// <summary>
        /// Takes only the name, with no level argument, unlike GrantAccess.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743872)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RevokeAccess([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Every argument here is required, including the NotesDateTime interface. Passing null
        /// sends a null interface pointer, and whether that is accepted is up to the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743873)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection Search([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFormula, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesDateTime pIDt, [System.Runtime.InteropServices.In()] int lMax);
        
        /// <summary>
        /// Has the same parameters and defaults as FTSearch but reaches a different DispId and
        /// vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743874)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection UnprocessedFTSearch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pQuery, [System.Runtime.InteropServices.In()] int lMax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt = FT_TYPES.FT_SCORES, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt = default(FT_TYPES));
        
        /// <summary>
        /// Mirrors Search exactly, with a formula string, a NotesDateTime interface and a required
        /// lMax.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743875)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection UnprocessedSearch([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFormula, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesDateTime pDt, [System.Runtime.InteropServices.In()] int lMax);
        
        /// <summary>
        /// Takes a single required bool. CreateFTIndex and RemoveFTIndex below are the other
        /// index-related entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743876)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateFTIndex([System.Runtime.InteropServices.In()] bool bCreate);
        
        /// <summary>
        /// cmpcFlags is an object marshalled as a VARIANT, so the boxed value's runtime type
        /// decides the VARIANT type sent: an int becomes VT_I4 and a string becomes VT_BSTR. The
        /// parameter named unused still carries CMPC_IGNORE_COPYSTYLE_ERRORS at every call that
        /// omits it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743890)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int CompactWithOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object cmpcFlags, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pSpacethreshhold = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.COMPACT_OPTIONS")] COMPACT_OPTIONS unused = COMPACT_OPTIONS.CMPC_IGNORE_COPYSTYLE_ERRORS);
        
        /// <summary>
        /// Both arguments are required. The order of the ComAliasName and In attributes on ftiFlags
        /// has no effect on marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743891)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateFTIndex([System.Runtime.InteropServices.ComAliasName("Domino.FTINDEX_OPTIONS")] [System.Runtime.InteropServices.In()] FTINDEX_OPTIONS ftiFlags, [System.Runtime.InteropServices.In()] bool bRecreate);
        
        /// <summary>
        /// Has the same shape as FTSearch with one trailing int start that defaults to 0, so
        /// existing FTSearch-style positional calls also compile against it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743892)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection FTSearchRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pQuery, [System.Runtime.InteropServices.In()] int lMax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt = FT_TYPES.FT_SCORES, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt = default(FT_TYPES), [System.Runtime.InteropServices.In()] int start = 0);
        
        /// <summary>
        /// Returns a bool rather than throwing for a negative result. Failing HRESULTs still become
        /// exceptions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743893)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenByReplicaID([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pReplicaID);
        
        /// <summary>
        /// Takes a third argument that is a NotesDateTime interface pointer rather than a string or
        /// number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenIfModified([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDbfile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesDateTime pITimeModifiedSince);
        
        /// <summary>
        /// Has the same two-string, bool-returning shape as OpenByReplicaID, but its second string
        /// is a file name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743895)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool OpenWithFailover([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pServer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pDbfile);
        
        /// <summary>
        /// Returns an ACCESS_PRIVILEGES enum cast from the native integer. Values the enum does not
        /// name still come back as that raw number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743896)]
        [return : System.Runtime.InteropServices.ComAliasName("Domino.ACCESS_PRIVILEGES")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ACCESS_PRIVILEGES QueryAccessPrivileges([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Takes no arguments and returns void, unlike CreateFTIndex, which takes flags and a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743897)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFTIndex();
        
        /// <summary>
        /// Has the same parameters as FTSearchRange, including the trailing start defaulting to 0,
        /// but a separate DispId and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743898)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection UnprocessedFTSearchRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pQuery, [System.Runtime.InteropServices.In()] int lMax, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt = FT_TYPES.FT_SCORES, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt = default(FT_TYPES), [System.Runtime.InteropServices.In()] int start = 0);
        
        /// <summary>
        /// Every argument is optional. templateView defaults to null, which marshals as a null
        /// interface pointer, and noRefresh defaults to true, unlike most bool defaults in this
        /// interface, which are false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743899)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesView CreateView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Formula = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesView templateView = null, [System.Runtime.InteropServices.In()] bool noRefresh = true);
        
        /// <summary>
        /// When called with no arguments, the DBFIXUP_TYPES.FIXUP_DEFAULT value is compiled into
        /// the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743900)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Fixup([System.Runtime.InteropServices.ComAliasName("Domino.DBFIXUP_TYPES")] [System.Runtime.InteropServices.In()] DBFIXUP_TYPES opts = DBFIXUP_TYPES.FIXUP_DEFAULT);
        
        /// <summary>
        /// Takes no arguments, like Remove, but sits in a different vtable slot with its own
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743901)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MarkForDelete();
        
        /// <summary>
        /// GetOption and SetOption are keyed by the same DB_OPTIONS value, named bit. A value set
        /// through SetOption is passed as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743902)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetOption([System.Runtime.InteropServices.ComAliasName("Domino.DB_OPTIONS")] [System.Runtime.InteropServices.In()] DB_OPTIONS bit);
        
        /// <summary>
        /// Both arguments are required, so there is no default for bValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743903)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOption([System.Runtime.InteropServices.ComAliasName("Domino.DB_OPTIONS")] [System.Runtime.InteropServices.In()] DB_OPTIONS bit, [System.Runtime.InteropServices.In()] bool bValue);
        
        /// <summary>
        /// bSelectAll is required, so every caller must state it explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743921)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesNoteCollection CreateNoteCollection([System.Runtime.InteropServices.In()] bool bSelectAll);
        
        /// <summary>
        /// All four arguments are optional. pNameStr and bNameStrIsNoteID sit next to each other,
        /// so setting them together through named arguments avoids passing one without the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743922)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sign([System.Runtime.InteropServices.ComAliasName("Domino.DBSIGN_TYPES")] [System.Runtime.InteropServices.In()] DBSIGN_TYPES lDocumentType = DBSIGN_TYPES.DBSIGN_DOC_ALL, [System.Runtime.InteropServices.In()] bool bExistingSigsOnly = false, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pNameStr = "", [System.Runtime.InteropServices.In()] bool bNameStrIsNoteID = false);
        
        /// <summary>
        /// The VARIANT result arrives as whatever managed type the marshaller maps it to, such as
        /// an array or a string. Callers should type-check it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743923)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object QueryAccessRoles([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Both arguments are optional. pDTSince defaults to a null interface pointer and noteClass
        /// to DBMOD_TYPES.DBMOD_DOC_DATA, so a bare call passes both of those values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743924)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocumentCollection GetModifiedDocuments([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesDateTime pDTSince = null, [System.Runtime.InteropServices.ComAliasName("Domino.DBMOD_TYPES")] [System.Runtime.InteropServices.In()] DBMOD_TYPES noteClass = DBMOD_TYPES.DBMOD_DOC_DATA);
    }
}
#pragma warning restore CS1591
