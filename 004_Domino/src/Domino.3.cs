/*
 * Declares managed wrappers for three COM classes from a type library: a view, a view column and a
 * view entry. None of their methods has a managed body; each is an extern InternalCall member that
 * the runtime forwards to the COM object under its dispatch ID. Values cross the boundary by their
 * MarshalAs rules: strings as BSTRs, object keys and name-or-index arguments as VARIANTs, and
 * returned objects as COM interface pointers wrapped in the matching managed interface type.
 * Properties appear as get_/set_ method pairs that share one dispatch ID, with getters returning
 * an enum alias and setters taking a plain int. The view hands out navigators, columns, entries
 * and documents, and callers pass documents back into its traversal methods to walk it.
 */
namespace Domino {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the class identity this ComImport type is bound to. The DefaultMember attribute
    /// makes reflection report Name as the default member.
    /// </summary>
    [GuidAttribute("2913153A-2EED-1069-BF5D-00DD011186B7")]
    [TypeLibTypeAttribute(((short)(2)))]
    [DefaultMemberAttribute("Name")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(((short)(0)))]
    public class NotesViewClass : IView, NotesView {
        
        /// <summary>
        /// Shares dispatch ID 1610743812 with set_BackgroundColor, so the two are the getter and
        /// setter of one COM property. The ComAlias keeps the type library's COLORS name on the
        /// enum return.
        /// </summary>
        [DispIdAttribute(1610743812)]
        [return: ComAliasNameAttribute("Domino.COLORS")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern COLORS get_BackgroundColor();
        
        /// <summary>
        /// Paired with set_SPACING through the shared dispatch ID 1610743836; it returns the
        /// SPACING enum, while the setter takes an int.
        /// </summary>
        [DispIdAttribute(1610743836)]
        [return: ComAliasNameAttribute("Domino.SPACING")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern SPACING get_SPACING();
        
        /// <summary>
        /// Takes and returns nothing on the managed side, so any effect happens inside the COM
        /// object. A failing COM call surfaces to the caller as an exception from the interop
        /// layer.
        /// </summary>
        [DispIdAttribute(1610743839)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// lCacheSize defaults to 0 when omitted. The navigator comes back as a COM interface
        /// pointer wrapped in the managed NotesViewNavigator type.
        /// </summary>
        [DispIdAttribute(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNav([In] int lCacheSize = 0);
        
        /// <summary>
        /// Uses the same cache-size default as CreateViewNav. lLevel is passed through as a plain
        /// int, and nothing on the managed side checks its range.
        /// </summary>
        [DispIdAttribute(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNavMaxLevel([In] int lLevel, [In] int lCacheSize = 0);
        
        /// <summary>
        /// pIUnk is marshaled as a raw IUnknown pointer, so the argument must be an object the
        /// runtime can hand over as a COM interface. The cache size again defaults to 0.
        /// </summary>
        [DispIdAttribute(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNavFrom([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In] int lCacheSize = 0);
        
        /// <summary>
        /// The category name travels as a BSTR; apart from that, the call takes the same form as
        /// the other navigator factories.
        /// </summary>
        [DispIdAttribute(1610743843)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNavFromCategory([In] [MarshalAs(UnmanagedType.BStr)] string pName, [In] int lCacheSize = 0);

        /// <summary>
        /// Takes its starting object the same way as CreateViewNavFrom: as an IUnknown pointer plus
        /// an optional cache size.
        /// </summary>
        [DispIdAttribute(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNavFromChildren([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In] int lCacheSize = 0);
        
        /// <summary>
        /// Has the same argument shape as CreateViewNavFromChildren, so the two differ only in the
        /// dispatch ID the call is sent to.
        /// </summary>
        [DispIdAttribute(1610743845)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewNavigator CreateViewNavFromDescendants([In] [MarshalAs(UnmanagedType.IUnknown)] object pIUnk, [In] int lCacheSize = 0);
        
        /// <summary>
        /// Returns the COM result as an int. pQuery goes across as a BSTR, and lMaxDocs becomes 0
        /// when the caller leaves it out.
        /// </summary>
        [DispIdAttribute(1610743846)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int FTSearch([In] [MarshalAs(UnmanagedType.BStr)] string pQuery, [In] int lMaxDocs = 0);
        
        /// <summary>
        /// Keys is an object marshaled as a VARIANT, so whatever the caller passes, scalar or
        /// array, is converted before the call. bExact defaults to false.
        /// </summary>
        [DispIdAttribute(1610743847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocumentCollection GetAllDocumentsByKey([In] [MarshalAs(UnmanagedType.Struct)] object Keys, [In] bool bExact = false);
        
        /// <summary>
        /// Takes the same key and exactness arguments as GetAllDocumentsByKey, but it returns an
        /// entry collection rather than a document collection.
        /// </summary>
        [DispIdAttribute(1610743848)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewEntryCollection GetAllEntriesByKey([In] [MarshalAs(UnmanagedType.Struct)] object Keys, [In] bool bExact = false);
        
        /// <summary>
        /// pICurrent is a document the caller already holds. It is passed as an interface pointer
        /// and is the starting point for this lookup.
        /// </summary>
        [DispIdAttribute(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetChild([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        [DispIdAttribute(1610743850)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewColumn GetColumn([In] int lColumnNumber);
        
        /// <summary>
        /// Uses the same VARIANT key and false default for bExact as the collection lookups, but it
        /// returns a single document.
        /// </summary>
        [DispIdAttribute(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetDocumentByKey([In] [MarshalAs(UnmanagedType.Struct)] object Keys, [In] bool bExact = false);
        
        /// <summary>
        /// The single-entry counterpart of GetAllEntriesByKey, with identical key marshaling.
        /// </summary>
        [DispIdAttribute(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewEntry GetEntryByKey([In] [MarshalAs(UnmanagedType.Struct)] object Keys, [In] bool bExact = false);
        
        /// <summary>
        /// Takes no argument, so a walk can start here and then feed each returned document back
        /// into GetNextDocument.
        /// </summary>
        [DispIdAttribute(1610743853)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetFirstDocument();
        
        /// <summary>
        /// The argument-free end point that pairs with GetPrevDocument for a backward walk.
        /// </summary>
        [DispIdAttribute(1610743854)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetLastDocument();
        
        /// <summary>
        /// Like the other relative moves below, it takes the current document as an interface
        /// pointer and returns another wrapped document.
        /// </summary>
        [DispIdAttribute(1610743855)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetNextDocument([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        [DispIdAttribute(1610743856)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetNextSibling([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        /// <summary>
        /// lN is passed as a plain int, and no managed check limits its range.
        /// </summary>
        [DispIdAttribute(1610743857)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetNthDocument([In] int lN);
        
        [DispIdAttribute(1610743858)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetParentDocument([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        [DispIdAttribute(1610743859)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetPrevDocument([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        [DispIdAttribute(1610743860)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesDocument GetPrevSibling([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pICurrent);
        
        [DispIdAttribute(1610743861)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [DispIdAttribute(1610743862)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        
        /// <summary>
        /// All three arguments are optional. Calling CreateColumn() with none of them sends pos -1,
        /// Name "" and Formula "" to the COM call.
        /// </summary>
        [DispIdAttribute(1610743863)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewColumn CreateColumn([In] int pos = -1, [In] [MarshalAs(UnmanagedType.BStr)] string Name = "", [In] [MarshalAs(UnmanagedType.BStr)] string Formula = "");
        
        /// <summary>
        /// nameIndexObj is a VARIANT, so it can carry either a string or a number. dst defaults to
        /// -1, as CreateColumn's pos does.
        /// </summary>
        [DispIdAttribute(1610743864)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern NotesViewColumn CopyColumn([In] [MarshalAs(UnmanagedType.Struct)] object nameIndexObj, [In] int dst = -1);
        
        /// <summary>
        /// The column to remove is chosen by a VARIANT argument, in the same way as CopyColumn's
        /// source.
        /// </summary>
        [DispIdAttribute(1610743865)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveColumn([In] [MarshalAs(UnmanagedType.Struct)] object nameIndex);
        
        /// <summary>
        /// Aliases defaults to an empty string, so calling SetAliases() sends "" across as the
        /// BSTR.
        /// </summary>
        [DispIdAttribute(1610743867)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetAliases([In] [MarshalAs(UnmanagedType.BStr)] string Aliases = "");
        
        /// <summary>
        /// Takes an int although get_BackgroundColor returns COLORS, so a colour read from the
        /// getter is written back with a cast, for example
        /// set_BackgroundColor((int)view.get_BackgroundColor()).
        /// </summary>
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_BackgroundColor([In] int plColor);
        
        /// <summary>
        /// Mirrors get_SPACING under dispatch ID 1610743836 and, like the colour setter, takes the
        /// enum value as an int.
        /// </summary>
        [DispIdAttribute(1610743836)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_SPACING([In] int plSpacing);
        
        /// <summary>
        /// pName is passed by reference as a VARIANT and is marked optional with an empty-string
        /// default, so it may be omitted. bProvisionalOK defaults to false, and the result comes
        /// back as a bool.
        /// </summary>
        [DispIdAttribute(1610743877)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool Lock([In] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.Struct)] ref object pName, [In] bool bProvisionalOK = false);
        
        /// <summary>
        /// Takes the same optional by-reference pName as Lock, without the provisional flag.
        /// </summary>
        [DispIdAttribute(1610743878)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool LockProvisional([In] [Optional()] [DefaultParameterValueAttribute("")] [MarshalAs(UnmanagedType.Struct)] ref object pName);
        
        /// <summary>
        /// Has no arguments and is dispatched under its own ID; it is the managed entry point that
        /// follows Lock or LockProvisional.
        /// </summary>
        [DispIdAttribute(1610743879)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Unlock();
    }
    
    /// <summary>
    /// Wraps a view column with the same ComImport pattern, reporting Title as the default member.
    /// Its members are getter and setter pairs that share dispatch IDs.
    /// </summary>
    [GuidAttribute("2913153B-2EED-1069-BF5D-00DD011186B7")]
    [TypeLibTypeAttribute(((short)(2)))]
    [DefaultMemberAttribute("Title")]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(((short)(0)))]
    public class NotesViewColumnClass : IViewColumn, NotesViewColumn {
        
        /// <summary>
        /// The C# enum names carry a leading underscore, while each ComAlias keeps the library name
        /// without it. Each getter here shares its dispatch ID with the set_ method of the same
        /// property further down.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [return: ComAliasNameAttribute("Domino.VC_ALIGN")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_ALIGN get_Alignment();
        
        [DispIdAttribute(1610743809)]
        [return: ComAliasNameAttribute("Domino.VC_DATEFMT")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_DATEFMT get_DateFmt();
        
        /// <summary>
        /// Returns the same COLORS enum as the view's background colour, under this column's own
        /// dispatch ID 1610743810.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [return: ComAliasNameAttribute("Domino.COLORS")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern COLORS get_FontColor();
        
        [DispIdAttribute(1610743813)]
        [return: ComAliasNameAttribute("Domino.VC_FONTSTYLE")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_FONTSTYLE get_FontStyle();
        
        /// <summary>
        /// Returns the same _VC_ALIGN type as get_Alignment, but under dispatch ID 1610743815, so
        /// header and column alignment are separate properties.
        /// </summary>
        [DispIdAttribute(1610743815)]
        [return: ComAliasNameAttribute("Domino.VC_ALIGN")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_ALIGN get_HeaderAlignment();
        
        [DispIdAttribute(1610743835)]
        [return: ComAliasNameAttribute("Domino.VC_SEP")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_SEP get_ListSep();
        
        /// <summary>
        /// Shares dispatch ID 1610743836 with set_NumberAttrib; the same number on NotesViewClass
        /// belongs to a different interface.
        /// </summary>
        [DispIdAttribute(1610743836)]
        [return: ComAliasNameAttribute("Domino.VC_NUMATTR")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_NUMATTR get_NumberAttrib();
        
        [DispIdAttribute(1610743838)]
        [return: ComAliasNameAttribute("Domino.VC_NUMFMT")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_NUMFMT get_NumberFormat();
        
        /// <summary>
        /// The last three getters cover combined, time-only and time-zone formats, each with its
        /// own enum and dispatch ID.
        /// </summary>
        [DispIdAttribute(1610743841)]
        [return: ComAliasNameAttribute("Domino.VC_TDFMT")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_TDFMT get_TimeDateFmt();
        
        [DispIdAttribute(1610743842)]
        [return: ComAliasNameAttribute("Domino.VC_TIMEFMT")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_TIMEFMT get_TimeFmt();
        
        [DispIdAttribute(1610743843)]
        [return: ComAliasNameAttribute("Domino.VC_TIMEZONEFMT")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern _VC_TIMEZONEFMT get_TimeZoneFmt();
        
        /// <summary>
        /// Accepts an int rather than _VC_ALIGN, so an alignment read from get_Alignment must be
        /// cast before it is written back, for example set_Alignment((int)col.get_Alignment()).
        /// </summary>
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_Alignment([In] int plVal);
        
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_DateFmt([In] int plVal);
        
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_FontColor([In] int plVal);
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_FontStyle([In] int plVal);
        
        /// <summary>
        /// Writes through dispatch ID 1610743815, so it changes the header alignment and leaves the
        /// value behind set_Alignment untouched.
        /// </summary>
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_HeaderAlignment([In] int plVal);
        
        [DispIdAttribute(1610743835)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_ListSep([In] int plVal);
        
        /// <summary>
        /// Like every setter in this class, it passes an int as plVal and does no managed
        /// validation against the matching enum's members.
        /// </summary>
        [DispIdAttribute(1610743836)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_NumberAttrib([In] int plVal);
        
        [DispIdAttribute(1610743838)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_NumberFormat([In] int plVal);
        
        [DispIdAttribute(1610743841)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_TimeDateFmt([In] int plVal);
        
        [DispIdAttribute(1610743842)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_TimeFmt([In] int plVal);
        
        /// <summary>
        /// Completes the last getter and setter pair; its dispatch ID 1610743843 matches
        /// get_TimeZoneFmt.
        /// </summary>
        [DispIdAttribute(1610743843)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        public virtual extern void set_TimeZoneFmt([In] int plVal);
    }
    
    /// <summary>
    /// Wraps a view entry with the same ComImport pattern. Unlike the other two classes, it sets no
    /// default member and declares one method here.
    /// </summary>
    [GuidAttribute("2913153C-2EED-1069-BF5D-00DD011186B7")]
    [TypeLibTypeAttribute(((short)(2)))]
    [ComImportAttribute()]
    [ClassInterfaceAttribute(((short)(0)))]
    public class NotesViewEntryClass : IViewEntry, NotesViewEntry {
        
        /// <summary>
        /// Both the separator argument and the result cross as BSTRs, so the position text comes
        /// back as a managed string.
        /// </summary>
        [DispIdAttribute(1610743824)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetPosition([In] [MarshalAs(UnmanagedType.BStr)] string pSeparator);
    }
}
