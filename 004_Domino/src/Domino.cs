/*
 * Declares managed views of COM interfaces so .NET code can call a COM server's note-collection,
 * stream, outline and outline-entry objects. Each interface carries no implementation: the runtime
 * turns every call into a COM call on the underlying object, marshaling strings as BSTRs, loosely
 * typed values as VARIANTs and object parameters as interface pointers. Outline and outline-entry
 * methods pass entry objects between each other, so a caller walks or edits an outline by feeding
 * entries returned by one call into the next.
 */
namespace Domino
{
    /// <summary>
    /// ComImport with the Guid below makes this the interface ID the runtime asks the COM object
    /// for when it is cast to this type; an object that does not support it fails the cast with
    /// InvalidCastException. Because no InterfaceType attribute is given, the interface is treated
    /// as dual, so declaration order fixes the vtable slots and members must not be reordered,
    /// inserted or removed.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29131589-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
    public interface INoteCollection
    {
        /// <summary>
        /// The DispId on each member must match the dispatch ID the server publishes, since
        /// late-bound callers use it instead of the vtable slot. InternalCall with no body means
        /// the runtime, not managed code, supplies the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743871)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllNotes([System.Runtime.InteropServices.In] bool bFlag);
        /// <summary>
        /// Each Select method takes one bool, which COM interop marshals by default as a
        /// VARIANT_BOOL, where true is sent as -1 rather than 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743872)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllDataNotes([System.Runtime.InteropServices.In] bool bFlag);
        [System.Runtime.InteropServices.DispId(1610743873)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllAdminNotes([System.Runtime.InteropServices.In] bool bFlag);
        [System.Runtime.InteropServices.DispId(1610743874)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllDesignElements([System.Runtime.InteropServices.In] bool bFlag);
        [System.Runtime.InteropServices.DispId(1610743875)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllFormatElements([System.Runtime.InteropServices.In] bool bFlag);
        [System.Runtime.InteropServices.DispId(1610743876)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllIndexElements([System.Runtime.InteropServices.In] bool bFlag);
        [System.Runtime.InteropServices.DispId(1610743877)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SelectAllCodeElements([System.Runtime.InteropServices.In] bool bFlag);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure is reported only through the
        /// HRESULT, which the runtime rethrows as a managed exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743878)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BuildCollection();
        [System.Runtime.InteropServices.DispId(1610743879)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearCollection();
        /// <summary>
        /// Add, Remove and Intersect take their argument as object marshaled as a VARIANT, so the
        /// compiler accepts any value; whether the server can use it is only known at call time,
        /// when a rejected value comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743880)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NoteIds);
        [System.Runtime.InteropServices.DispId(1610743881)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NoteIds);
        [System.Runtime.InteropServices.DispId(1610743882)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Intersect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NoteIds);
        /// <summary>
        /// The BSTR result is copied into a managed string and the native BSTR is freed by the
        /// marshaler, so callers own only the managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743883)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetFirstNoteId();
        /// <summary>
        /// The parameter and result share the same BSTR string type, so an ID returned by
        /// GetFirstNoteId or a previous GetNextNoteId can be passed straight back in to chain
        /// calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743884)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNextNoteId([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pNoteid);
    }

    /// <summary>
    /// Guid differs from the other interfaces', so the same COM object may support several of them,
    /// each obtained by its own cast.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29131580-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
    public interface INotesStream
    {
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// pCharset is optional in C#: callers that omit it get the default compiled into their own
        /// call site, and the server still receives an explicit BSTR argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Open([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pCharset = "");
        /// <summary>
        /// The result is a VARIANT unpacked into object, so callers must check or cast its runtime
        /// type before use; lLength is a plain int here, unlike ReadText's enum-typed length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Read([System.Runtime.InteropServices.In()] int lLength = -1);
        /// <summary>
        /// The -1 defaults on Read and ReadText are passed through unchanged to the server; cast to
        /// _STMREAD_LEN here because that parameter is typed by the enum alias, not a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.STMREAD_LEN")] _STMREAD_LEN lLength = ((_STMREAD_LEN)(-1)), [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.EOL_TYPE")] EOL_TYPE lEOL = EOL_TYPE.EOL_CRLF);
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Truncate();
        /// <summary>
        /// Write takes its data as a VARIANT-marshaled object and returns an int from the server;
        /// the declaration does not restrict what array type may be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Write([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vByteArray);
        /// <summary>
        /// WriteText defaults lEOL to EOL_NONE while ReadText defaults it to EOL_CRLF, so callers
        /// that rely on both defaults get different line-ending handling for reading and writing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteText([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pText, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.EOL_TYPE")] EOL_TYPE lEOL = EOL_TYPE.EOL_NONE);
    }

    /// <summary>
    /// Outline methods take and return NotesOutlineEntry objects marshaled as interface pointers,
    /// so the entries a caller passes in must be COM objects the server itself handed out.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29131570-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
    public interface IOutline
    {
        /// <summary>
        /// bAfter and bAsChild are optional with true and false defaults, so CreateEntry(name,
        /// reference) places the new entry after the reference entry at the same level unless the
        /// caller overrides them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry CreateEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pEntryName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pRefEntry, [System.Runtime.InteropServices.In()] bool bAfter = true, [System.Runtime.InteropServices.In()] bool bAsChild = false);
        /// <summary>
        /// Same positioning parameters and defaults as CreateEntry, but the new entry is built from
        /// an existing entry passed as pFromEntry instead of from a name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry CreateEntryFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pFromEntry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pRefEntry, [System.Runtime.InteropServices.In()] bool bAfter = true, [System.Runtime.InteropServices.In()] bool bAsChild = false);
        /// <summary>
        /// GetFirst and GetLast take no argument and return the end points from which the GetNext
        /// and GetPrev families continue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetFirst();
        [System.Runtime.InteropServices.DispId(1610743818)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetLast();
        /// <summary>
        /// Every navigation method takes the current entry and returns another entry as an
        /// interface pointer, so traversal is a loop that feeds each result back in as the next
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743819)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetParent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        [System.Runtime.InteropServices.DispId(1610743820)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetNext([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        [System.Runtime.InteropServices.DispId(1610743821)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetNextSibling([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        [System.Runtime.InteropServices.DispId(1610743822)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetPrev([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        [System.Runtime.InteropServices.DispId(1610743823)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        NotesOutlineEntry GetPrevSibling([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        /// <summary>
        /// Uses the same bAfter and bAsChild defaults as the Create methods, so a move with only
        /// two arguments places pIEntry after pIRefEntry as a sibling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743824)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIRefEntry, [System.Runtime.InteropServices.In()] bool bAfter = true, [System.Runtime.InteropServices.In()] bool bAsChild = false);
        [System.Runtime.InteropServices.DispId(1610743825)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveEntry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesOutlineEntry pIEntry);
        /// <summary>
        /// Save takes no arguments, so it acts on whatever state earlier create, move and remove
        /// calls have built up on this outline object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743826)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
    }

    /// <summary>
    /// Like the other interfaces, its members are all write-style setters that return nothing;
    /// errors surface only as exceptions from failed HRESULTs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("29131571-2EED-1069-BF5D-00DD011186B7")]
    [System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
    public interface IOutlineEntry
    {
        [System.Runtime.InteropServices.DispId(1610743839)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAction([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFormula);
        /// <summary>
        /// ComAliasName only records the type library's alias name in metadata and does not change
        /// marshaling, so lClass is sent as the underlying value of the _OE_CLASS enum.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743840)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNamedElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] NotesDatabase pIDb, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pElementName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("Domino.OE_CLASS")] _OE_CLASS lClass);
        /// <summary>
        /// pIObj is marshaled as a bare IUnknown pointer, so any COM object compiles here and only
        /// the server decides at call time whether it can be used as a link target.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743841)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNoteLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIObj);
        /// <summary>
        /// The URL string is sent as a BSTR exactly as given, with no checking in the declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pURL);
    }
}
