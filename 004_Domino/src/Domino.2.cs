/*
 * Declares runtime-callable wrapper classes that let managed code create and call coclasses of a
 * Domino COM type library. Each class is marked ComImport with a fixed Guid, so constructing one
 * asks COM for that CLSID and the runtime wraps the resulting object. Every method is an extern
 * InternalCall with no managed body, and the runtime forwards each call to the COM object through
 * the interfaces the class lists. MarshalAs attributes fix the native form of each argument: BStr
 * for strings, Interface or IUnknown for object pointers, and Struct, a VARIANT, for loosely typed
 * values. Objects returned by one wrapper, such as navigators and ranges from a rich text item,
 * are themselves COM objects and can be passed back into calls on the others.
 */
namespace Domino
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID requested from COM. ClassInterfaceType.None means no class interface
    /// is generated, so the members are reached only through the listed interfaces. FCanCreate
    /// marks the coclass as creatable with new.
    /// </summary>
    [Guid("29131543-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesReplicationEntryClass : IReplicationEntry, NotesReplicationEntry
    {
        /// <summary>
        /// PreserveSig is not set, so the runtime consumes the HRESULT itself: a failure code
        /// becomes an exception, and the int returned here is the method's retval, not the status
        /// code. The DispId must equal the type library's dispatch identifier for this member. The
        /// same number appearing in another class causes no clash, because identifiers are scoped
        /// to their interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern int Remove();
        /// <summary>
        /// This follows the same mapping as Remove: the int is the out value, and a failing HRESULT
        /// throws instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern int Save();
    }

    [Guid("29131547-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextDoclinkClass : IRichTextDoclink, NotesRichTextDoclink
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern void Remove();
        /// <summary>
        /// The style crosses as a NotesRichTextStyle interface pointer. A null argument is sent as
        /// a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)]
        public virtual extern void SetHotSpotTextStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);
    }

    [Guid("29131538-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesReplicationClass : IReplication, NotesReplication
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        public virtual extern void ClearHistory();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern void Save();
        /// <summary>
        /// In COM interop signatures a bool marshals as VARIANT_BOOL by default. Because bCreate
        /// defaults to false, a call that gives only the two server names sends false. Both names
        /// go as BSTRs, and the result returns as a NotesReplicationEntry interface pointer wrapped
        /// by the runtime, so calls through that interface reach the returned COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesReplicationEntry GetEntry([In, MarshalAs(UnmanagedType.BStr)] string pSourceServer, [In, MarshalAs(UnmanagedType.BStr)] string pDestinationServer, [In] bool bCreate=false);
    }

    /// <summary>
    /// DefaultMember("Name") makes Name the member that reflection-based and late-bound callers
    /// reach when they name none. The DispIds below fall into a 0x6002 group and a 0x6003 group,
    /// and each must match the type library's value for its member.
    /// </summary>
    [Guid("29131533-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), DefaultMember("Name"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextItemClass : IRichTextItem, NotesRichTextItem
    {
        /// <summary>
        /// The marshaler copies the BSTR result into a managed string and frees the native BSTR.
        /// The two bool flags cross as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Abstract([In] int lMaxlen, [In] bool bDropvowels, [In] bool bUsedict);
        /// <summary>
        /// Values travels as a VARIANT, so either a single value or a managed array can be passed.
        /// An array is wrapped as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        public virtual extern void AppendToTextList([In, MarshalAs(UnmanagedType.Struct)] object Values);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)]
        public virtual extern bool Contains([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// The target document crosses as an interface pointer and the new name as a BSTR. The
        /// created item returns wrapped as a NotesItem interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001d)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesItem CopyItemToDocument([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In, MarshalAs(UnmanagedType.BStr)] string pNewname);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001e)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesMIMEEntity GetMIMEEntity();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)]
        public virtual extern void Remove();
        /// <summary>
        /// The defaults lCount=1 and bNewparagraph=true are compiled into each caller that omits
        /// them, so AddNewLine() sends 1 and true. Changing these defaults affects only code
        /// recompiled against them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        public virtual extern void AddNewLine([In] int lCount=1, [In] bool bNewparagraph=true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        public virtual extern void AddPageBreak([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextParagraphStyle pIStyle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        public virtual extern void AddTab([In] int lCount=1);
        /// <summary>
        /// pIObj is declared as a bare IUnknown rather than one specific interface, so any COM
        /// object wrapper can be handed over. An omitted pHotspottext is sent as an empty BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        public virtual extern void AppendDocLink([In, MarshalAs(UnmanagedType.IUnknown)] object pIObj, [In, MarshalAs(UnmanagedType.BStr)] string pComment, [In, MarshalAs(UnmanagedType.BStr)] string pHotspottext="");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        public virtual extern void AppendParagraphStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextParagraphStyle pIStyle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void AppendRTItem([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextItem pIRTItem);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        public virtual extern void AppendStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIStyle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        public virtual extern void AppendText([In, MarshalAs(UnmanagedType.BStr)] string pText);
        /// <summary>
        /// The EMBED_TYPE enum marshals as its underlying integer, and ComAliasName records the
        /// type library's alias name for it. An omitted pName is sent as an empty BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesEmbeddedObject EmbedObject([In, ComAliasName("Domino.EMBED_TYPE")] Domino.EMBED_TYPE lType, [In, MarshalAs(UnmanagedType.BStr)] string pClass, [In, MarshalAs(UnmanagedType.BStr)] string pSource, [In, MarshalAs(UnmanagedType.BStr)] string pName="");
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesEmbeddedObject GetEmbeddedObject([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFormattedText([In] bool bTabstrip, [In] int lLinelen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextNavigator CreateNavigator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextRange CreateRange();
        /// <summary>
        /// Every parameter is optional with a DefaultParameterValue. The two object parameters are
        /// VARIANTs passed by reference and marked In, so the native side receives a pointer to
        /// each VARIANT. The lLeftMargin default 0x5a0 is 1440 in decimal, and both VARIANT
        /// defaults are empty strings rather than empty VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        public virtual extern void AppendTable([In, Optional, DefaultParameterValue(0)] int lRowCount, [In, Optional, DefaultParameterValue(0)] int lColumnCount, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object pRowLabels, [In, Optional, DefaultParameterValue(0x5a0)] int lLeftMargin, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.Struct)] ref object pRTPStyleArray);
        /// <summary>
        /// pElement is a VARIANT passed by reference and marked In, so it can hold whatever object
        /// the caller supplies. bAfter defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        public virtual extern void BeginInsert([In, MarshalAs(UnmanagedType.Struct)] ref object pElement, [In] bool bAfter=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        public virtual extern void EndInsert();
        /// <summary>
        /// Only pTitle is required. An omitted style or color is sent as a null interface pointer,
        /// and bExpand is sent as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)]
        public virtual extern void BeginSection([In, MarshalAs(UnmanagedType.BStr)] string pTitle, [In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pTitleStyle=null, [In, MarshalAs(UnmanagedType.Interface)] NotesColorObject pBarColor=null, [In] bool bExpand=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)]
        public virtual extern void EndSection();
        /// <summary>
        /// The int is the method's retval, and a failing HRESULT throws. bAddOnFail is sent as
        /// false unless the caller passes true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030013)]
        public virtual extern int GetNotesFont([In, MarshalAs(UnmanagedType.BStr)] string pFaceName, [In] bool bAddOnFail=false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        public virtual extern void Update();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030015)]
        public virtual extern void Compact();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUnformattedText();
    }

    [Guid("29131545-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextNavigatorClass : IRichTextNavigator, NotesRichTextNavigator
    {
        /// <summary>
        /// Here lOccurrence defaults to 1. FindNextElement instead defaults its type to
        /// EL_UNDEFINED and its occurrence to 0, and the Get counterparts repeat these same
        /// defaults. The values are sent to COM exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern bool FindNthElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType, [In] int lOccurrence=1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern bool FindFirstElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern bool FindNextElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType=RT_ELEM.EL_UNDEFINED, [In] int lOccurrence=0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern bool FindLastElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType);
        /// <summary>
        /// lOptions is a plain int with default 0, passed unchanged. FindNextString has the same
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern bool FindFirstString([In, MarshalAs(UnmanagedType.BStr)] string pTarget, [In] int lOptions=0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern bool FindNextString([In, MarshalAs(UnmanagedType.BStr)] string pTarget, [In] int lOptions=0);
        /// <summary>
        /// The VARIANT result is converted by the marshaler. An interface pointer arrives as a COM
        /// wrapper object that callers cast to the interface they expect, and an empty VARIANT
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetElement();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFirstElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNextElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType=RT_ELEM.EL_UNDEFINED, [In] int lOccurrence=0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNthElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType, [In] int lOccurrence=1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLastElement([In, ComAliasName("Domino.RT_ELEM")] Domino.RT_ELEM lType);
        /// <summary>
        /// pIRTElement is taken as a VARIANT, matching the object type returned by GetElement and
        /// the Get*Element methods, so their results can be passed straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        public virtual extern void SetPosition([In, MarshalAs(UnmanagedType.Struct)] object pIRTElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        public virtual extern void SetPositionAtEnd([In, MarshalAs(UnmanagedType.Struct)] object pIRTElement);
        /// <summary>
        /// lOffset is an int sent unchanged, with no check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern void SetCharOffset([In] int lOffset);
        /// <summary>
        /// The clone returns as a new NotesRichTextNavigator interface pointer, separate from the
        /// wrapper it was called on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000e)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextNavigator Clone();
    }

    [Guid("29131535-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextParagraphStyleClass : IRichTextParagraphStyle, NotesRichTextParagraphStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern void ClearAllTabs();
        /// <summary>
        /// The parameter is typed _RT_TAB, but its ComAliasName records Domino.RT_TAB. It marshals
        /// as an integer and defaults to TAB_LEFT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        public virtual extern void SetTab([In] int lPosition, [In, ComAliasName("Domino.RT_TAB")] Domino._RT_TAB lType=_RT_TAB.TAB_LEFT);
        /// <summary>
        /// lCount and lPosition are required. An omitted lInterval is sent as 1 and an omitted
        /// lType as TAB_LEFT, and the runtime supplies no further checking.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        public virtual extern void SetTabs([In] int lCount, [In] int lPosition, [In] int lInterval=1, [In, ComAliasName("Domino.RT_TAB")] Domino._RT_TAB lType=_RT_TAB.TAB_LEFT);
    }

    [Guid("29131546-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextRangeClass : IRichTextRange, NotesRichTextRange
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SetStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);
        /// <summary>
        /// Despite its name, ppIRTElement is passed by value as an In VARIANT, not by reference.
        /// SetEnd uses the same form, so either can take an object returned by a navigator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SetBegin([In, MarshalAs(UnmanagedType.Struct)] object ppIRTElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void SetEnd([In, MarshalAs(UnmanagedType.Struct)] object ppIRTElement);
        /// <summary>
        /// Both flags are required and cross as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Reset([In] bool bBegin, [In] bool bEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern void Remove();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NotesRichTextRange Clone();
        /// <summary>
        /// Unlike the navigator's search methods, lOptions has no default and must be given. The
        /// int returned is the retval, and a failing HRESULT throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        public virtual extern int FindandReplace([In, MarshalAs(UnmanagedType.BStr)] string pFindString, [In, MarshalAs(UnmanagedType.BStr)] string pReplString, [In] int lOptions);
    }

    [Guid("29131548-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextSectionClass : IRichTextSection, NotesRichTextSection
    {
        /// <summary>
        /// The style crosses as a NotesRichTextStyle interface pointer, and the runtime forwards
        /// the call through the section's interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SetTitleStyle([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIRTStyle);
        /// <summary>
        /// The color crosses as a NotesColorObject interface pointer. A null argument is sent as a
        /// null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void SetBarColor([In, MarshalAs(UnmanagedType.Interface)] NotesColorObject pIColorObj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern void Remove();
    }

    [Guid("29131536-2EED-1069-BF5D-00DD011186B7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class NotesRichTextTabClass : IRichTextTab, NotesRichTextTab
    {
        /// <summary>
        /// Clear takes no arguments and returns nothing. A failing HRESULT still surfaces as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern void Clear();
    }
}
