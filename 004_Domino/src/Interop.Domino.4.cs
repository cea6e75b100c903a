/*
 * Declares a managed wrapper over a COM class. Each member is an extern stub that the runtime
 * forwards to the underlying COM object. Strings are marshaled as BSTRs, and object results come
 * back as interface pointers wrapped in runtime callable wrappers. No state lives on the managed
 * side, so all data and effects belong to the COM object. Optional parameters have C# defaults
 * that the compiler copies into each call site, so omitted arguments reach COM with those values.
 * PreserveSig is not set, so a failing HRESULT from any call is raised as a COMException rather
 * than returned.
 */
namespace Domino {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;
    
    
    /// <summary>
    /// COM class identified by the Guid and marked creatable with FCanCreate, so new
    /// NotesDatabaseClass() asks COM to create the object. ClassInterfaceType.None means no class
    /// interface is generated, and COM clients reach the object only through IDatabase and
    /// NotesDatabase. DefaultMember names FilePath as the default member, which this class body
    /// does not itself declare.
    /// </summary>
    [ComImport()]
    [Guid("29131524-2EED-1069-BF5D-00DD011186B7")]
    [DefaultMember("FilePath")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NotesDatabaseClass : IDatabase, NotesDatabase {
        
        /// <summary>
        /// InternalCall with the Runtime code type means there is no managed body; the runtime
        /// dispatches the call through COM. DispId gives the dispatch identifier used by late-bound
        /// callers. The int result is returned as COM reports it.
        /// </summary>
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Compact();
        
        /// <summary>
        /// The result comes back as an interface pointer wrapped as NotesDatabase. lMaxsize
        /// defaults to 0, so CreateCopy("srv", "f") sends ("srv", "f", 0).
        /// </summary>
        [DispId(1610743849)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDatabase CreateCopy([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pFile, [In()] int lMaxsize=0);
        
        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument CreateDocument();
        
        /// <summary>
        /// bInherit has no default and must always be supplied, while lMaxsize is optional.
        /// CreateFromTemplate("srv", "f", true) sends ("srv", "f", true, 0).
        /// </summary>
        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDatabase CreateFromTemplate([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pFile, [In()] bool bInherit, [In()] int lMaxsize=0);
        
        /// <summary>
        /// Calling CreateOutline("x") sends bGenDefault as false.
        /// </summary>
        [DispId(1610743852)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesOutline CreateOutline([In()][MarshalAs(UnmanagedType.BStr)] string pName, [In()] bool bGenDefault=false);
        
        [DispId(1610743853)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDatabase CreateReplica([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pFile);
        
        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableFolder([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Seven parameters, five of them optional. FTDomainSearch("q", 20) sends lSortopt
        /// FT_SCORES, lOtheropt 0, lStart 0, lCount 0 and an empty pEntryForm. Unlike FTSearch, it
        /// returns a single NotesDocument rather than a collection.
        /// </summary>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument FTDomainSearch([In()][MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] int lMax, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt=FT_TYPES.FT_SCORES, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt=0, [In()] int lStart=0, [In()] int lCount=0, [In()][MarshalAs(UnmanagedType.BStr)] string pEntryForm="");
        
        /// <summary>
        /// FTSearch, UnprocessedFTSearch and the two Range variants share the same first four
        /// parameters and defaults. A call written for one therefore compiles for another, and the
        /// Range variants add only the trailing start argument.
        /// </summary>
        [DispId(1610743856)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection FTSearch([In()][MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] int lMax, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt=FT_TYPES.FT_SCORES, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt=0);
        
        [DispId(1610743857)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesAgent GetAgent([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// The identifier is passed as a BSTR, not a number, so the caller must format any numeric
        /// id as text first.
        /// </summary>
        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument GetDocumentByID([In()][MarshalAs(UnmanagedType.BStr)] string pNoteid);
        
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument GetDocumentByUNID([In()][MarshalAs(UnmanagedType.BStr)] string pUnid);
        
        /// <summary>
        /// Nine parameters, and only pURL is required. GetDocumentByURL(url) sends lReload 0,
        /// bUrllist false, six empty strings for the charset and credential slots, and bNowait
        /// false. Credentials travel as ordinary BSTR arguments.
        /// </summary>
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument GetDocumentByURL([In()][MarshalAs(UnmanagedType.BStr)] string pURL, [In()] int lReload=0, [In()] bool bUrllist=false, [In()][MarshalAs(UnmanagedType.BStr)] string pCharset="", [In()][MarshalAs(UnmanagedType.BStr)] string pWebuser="", [In()][MarshalAs(UnmanagedType.BStr)] string pWebpasswd="", [In()][MarshalAs(UnmanagedType.BStr)] string pProxyuser="", [In()][MarshalAs(UnmanagedType.BStr)] string pProxypasswd="", [In()] bool bNowait=false);
        
        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesForm GetForm([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(1610743862)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesOutline GetOutline([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Only pProfile is required. GetProfileDocument("p") sends an empty string for
        /// pProfileuser.
        /// </summary>
        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocument GetProfileDocument([In()][MarshalAs(UnmanagedType.BStr)] string pProfile, [In()][MarshalAs(UnmanagedType.BStr)] string pProfileuser="");
        
        [DispId(1610743864)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection GetProfileDocCollection([In()][MarshalAs(UnmanagedType.BStr)] string pProfileName);
        
        /// <summary>
        /// Every parameter is optional, so GetURLHeaderInfo() compiles and sends six empty strings.
        /// The string result is marshaled back from a BSTR.
        /// </summary>
        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetURLHeaderInfo([In()][MarshalAs(UnmanagedType.BStr)] string pURL="", [In()][MarshalAs(UnmanagedType.BStr)] string pHeader="", [In()][MarshalAs(UnmanagedType.BStr)] string pWebuser="", [In()][MarshalAs(UnmanagedType.BStr)] string pWebpasswd="", [In()][MarshalAs(UnmanagedType.BStr)] string pProxyuser="", [In()][MarshalAs(UnmanagedType.BStr)] string pProxypasswd="");
        
        [DispId(1610743866)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesView GetView([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// lLevel is passed as an ACLLEVEL enum value. ComAliasName only records the type-library
        /// alias and does not change how the value is marshaled.
        /// </summary>
        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GrantAccess([In()][MarshalAs(UnmanagedType.BStr)] string pName, [In()] [ComAliasName("Domino.ACLLEVEL")] ACLLEVEL lLevel);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a failure reaches the caller only as an
        /// exception. The same holds for Remove, RemoveFTIndex and MarkForDelete.
        /// </summary>
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Open();
        
        /// <summary>
        /// The result is cast to ACLLEVEL. C# enums are not range-checked, so a value from COM that
        /// matches no declared member still comes through as a number.
        /// </summary>
        [DispId(1610743869)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("Domino.ACLLEVEL")]
        public virtual extern ACLLEVEL QueryAccess([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove();
        
        /// <summary>
        /// The bool result is marshaled back from COM. A failing HRESULT raises an exception
        /// instead of producing false.
        /// </summary>
        [DispId(1610743871)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Replicate([In()][MarshalAs(UnmanagedType.BStr)] string pServer);
        
        [DispId(1610743872)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RevokeAccess([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// pIDt has no default here, unlike pDTSince in GetModifiedDocuments. Passing null sends a
        /// null interface pointer. UnprocessedSearch has the same shape but names the date
        /// parameter pDt.
        /// </summary>
        [DispId(1610743873)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection Search([In()][MarshalAs(UnmanagedType.BStr)] string pFormula, [In()][MarshalAs(UnmanagedType.Interface)] NotesDateTime pIDt, [In()] int lMax);
        
        [DispId(1610743874)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection UnprocessedFTSearch([In()][MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] int lMax, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt=FT_TYPES.FT_SCORES, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt=0);
        
        [DispId(1610743875)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection UnprocessedSearch([In()][MarshalAs(UnmanagedType.BStr)] string pFormula, [In()][MarshalAs(UnmanagedType.Interface)] NotesDateTime pDt, [In()] int lMax);
        
        [DispId(1610743876)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateFTIndex([In()] bool bCreate);
        
        /// <summary>
        /// cmpcFlags is an object marshaled as a VARIANT, so its runtime type is up to the caller.
        /// The third parameter defaults to CMPC_IGNORE_COPYSTYLE_ERRORS, so
        /// CompactWithOptions(flags) sends (flags, "", CMPC_IGNORE_COPYSTYLE_ERRORS).
        /// </summary>
        [DispId(1610743890)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CompactWithOptions([In()][MarshalAs(UnmanagedType.Struct)] object cmpcFlags, [In()][MarshalAs(UnmanagedType.BStr)] string pSpacethreshhold="", [In()] [ComAliasName("Domino.COMPACT_OPTIONS")] COMPACT_OPTIONS unused=COMPACT_OPTIONS.CMPC_IGNORE_COPYSTYLE_ERRORS);
        
        /// <summary>
        /// Both arguments are required; there are no defaults on this method.
        /// </summary>
        [DispId(1610743891)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CreateFTIndex([In()] [ComAliasName("Domino.FTINDEX_OPTIONS")] FTINDEX_OPTIONS ftiFlags, [In()] bool bRecreate);
        
        /// <summary>
        /// Matches FTSearch and adds start, which defaults to 0. FTSearchRange("q", 50) is the same
        /// call as FTSearchRange("q", 50, FT_SCORES, 0, 0).
        /// </summary>
        [DispId(1610743892)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection FTSearchRange([In()][MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] int lMax, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt=FT_TYPES.FT_SCORES, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt=0, [In()] int start=0);
        
        /// <summary>
        /// Both strings are required, and the outcome is reported as a bool.
        /// </summary>
        [DispId(1610743893)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OpenByReplicaID([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pReplicaID);
        
        /// <summary>
        /// pITimeModifiedSince is required in the signature and is marshaled as an interface
        /// pointer.
        /// </summary>
        [DispId(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OpenIfModified([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pDbfile, [In()][MarshalAs(UnmanagedType.Interface)] NotesDateTime pITimeModifiedSince);
        
        [DispId(1610743895)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool OpenWithFailover([In()][MarshalAs(UnmanagedType.BStr)] string pServer, [In()][MarshalAs(UnmanagedType.BStr)] string pDbfile);
        
        /// <summary>
        /// Returns an ACCESS_PRIVILEGES value that is not range-checked on the managed side.
        /// </summary>
        [DispId(1610743896)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("Domino.ACCESS_PRIVILEGES")]
        public virtual extern ACCESS_PRIVILEGES QueryAccessPrivileges([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(1610743897)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveFTIndex();
        
        [DispId(1610743898)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection UnprocessedFTSearchRange([In()][MarshalAs(UnmanagedType.BStr)] string pQuery, [In()] int lMax, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lSortopt=FT_TYPES.FT_SCORES, [In()] [ComAliasName("Domino.FT_TYPES")] FT_TYPES lOtheropt=0, [In()] int start=0);
        
        /// <summary>
        /// All four parameters are optional. CreateView() sends two empty strings, a null
        /// templateView and noRefresh true. noRefresh is the only bool parameter in this class
        /// whose default is true.
        /// </summary>
        [DispId(1610743899)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesView CreateView([In()][MarshalAs(UnmanagedType.BStr)] string Title="", [In()][MarshalAs(UnmanagedType.BStr)] string Formula="", [In()][MarshalAs(UnmanagedType.Interface)] NotesView templateView=null, [In()] bool noRefresh=true);
        
        /// <summary>
        /// Fixup() sends FIXUP_DEFAULT.
        /// </summary>
        [DispId(1610743900)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Fixup([In()] [ComAliasName("Domino.DBFIXUP_TYPES")] DBFIXUP_TYPES opts=DBFIXUP_TYPES.FIXUP_DEFAULT);
        
        [DispId(1610743901)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MarkForDelete();
        
        /// <summary>
        /// Each call takes a single DB_OPTIONS value and returns a bool for it.
        /// </summary>
        [DispId(1610743902)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetOption([In()] [ComAliasName("Domino.DB_OPTIONS")] DB_OPTIONS bit);
        
        /// <summary>
        /// Takes the same DB_OPTIONS type as GetOption plus the value to store. Both arguments are
        /// required.
        /// </summary>
        [DispId(1610743903)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOption([In()] [ComAliasName("Domino.DB_OPTIONS")] DB_OPTIONS bit, [In()] bool bValue);
        
        /// <summary>
        /// bSelectAll has no default and must be passed explicitly.
        /// </summary>
        [DispId(1610743921)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesNoteCollection CreateNoteCollection([In()] bool bSelectAll);
        
        /// <summary>
        /// All four parameters are optional. Sign() sends DBSIGN_DOC_ALL, false, an empty string
        /// and false.
        /// </summary>
        [DispId(1610743922)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Sign([In()] [ComAliasName("Domino.DBSIGN_TYPES")] DBSIGN_TYPES lDocumentType=DBSIGN_TYPES.DBSIGN_DOC_ALL, [In()] bool bExistingSigsOnly=false, [In()][MarshalAs(UnmanagedType.BStr)] string pNameStr="", [In()] bool bNameStrIsNoteID=false);
        
        /// <summary>
        /// Returns an object marshaled from a VARIANT whose shape is not declared here, so inspect
        /// its runtime type before casting.
        /// </summary>
        [DispId(1610743923)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object QueryAccessRoles([In()][MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// Both parameters are optional. GetModifiedDocuments() sends a null NotesDateTime and
        /// DBMOD_DOC_DATA.
        /// </summary>
        [DispId(1610743924)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesDocumentCollection GetModifiedDocuments([In()][MarshalAs(UnmanagedType.Interface)] NotesDateTime pDTSince=null, [In()] [ComAliasName("Domino.DBMOD_TYPES")] DBMOD_TYPES noteClass=DBMOD_TYPES.DBMOD_DOC_DATA);
    }
}
