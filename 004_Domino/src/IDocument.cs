/*
 * Declares the COM interface to one document, covering its items, attachments, folders, MIME
 * entities, mailing and locking. Item values cross as VARIANTs boxed in object, so callers must
 * cast results after checking their run-time type. Related items, rich text items, MIME entities,
 * documents and databases pass as interface pointers, and a null pointer returned by the server
 * arrives as null.
 */
namespace Domino
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// DefaultMember names UniversalID as the default for late-bound callers. This type uses the
    /// same dual and dispatchable TypeLibType flags as its siblings.
    /// </summary>
    [DefaultMember("UniversalID"), TypeLibType((short) 0x1040), Guid("29131567-2EED-1069-BF5D-00DD011186B7")]
    [ComImport]
    public interface IDocument
    {
        /// <summary>
        /// Value is marshaled as a VARIANT, so the interop marshaler converts a C# string, number
        /// or array before the server sees it. A null object becomes an empty VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        NotesItem AppendItemValue([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Unlike most flags in this interface, both arguments are required. The result returns as
        /// VARIANT_BOOL and is converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        bool ComputeWithForm([In] bool bDodatatypes, [In] bool bRaiseerror);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002a)]
        void CopyAllItems([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In, Optional, DefaultParameterValue(false)] bool bReplace);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002b)]
        NotesItem CopyItem([In, MarshalAs(UnmanagedType.Interface)] NotesItem pIItem, [In, MarshalAs(UnmanagedType.BStr)] string pNewname);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall)]
        NotesDocument CopyToDatabase([In, MarshalAs(UnmanagedType.Interface)] NotesDatabase pIDb);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002d)]
        NotesDocument CreateReplyMessage([In] bool bToall);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003002e), MethodImpl(MethodImplOptions.InternalCall)]
        NotesRichTextItem CreateRichTextItem([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002f)]
        void Encrypt();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030030), MethodImpl(MethodImplOptions.InternalCall)]
        NotesEmbeddedObject GetAttachment([In, MarshalAs(UnmanagedType.BStr)] string pFilename);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030031)]
        NotesItem GetFirstItem([In, MarshalAs(UnmanagedType.BStr)] string pName);
        /// <summary>
        /// The result wraps whatever VARIANT the server returns, and a SAFEARRAY becomes a managed
        /// array, so test the type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030032)]
        object GetItemValue([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [DispId(0x60030033), MethodImpl(MethodImplOptions.InternalCall)]
        bool HasItem([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [DispId(0x60030034), MethodImpl(MethodImplOptions.InternalCall)]
        void MakeResponse([In, MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc);
        [DispId(0x60030035), MethodImpl(MethodImplOptions.InternalCall)]
        void PutInFolder([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, Optional, DefaultParameterValue(true)] bool bCreateonfail);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030036)]
        bool Remove([In] bool bForce);
        [DispId(0x60030037), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFromFolder([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [DispId(0x60030038), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In, MarshalAs(UnmanagedType.BStr)] string pName);
        [DispId(0x60030039), MethodImpl(MethodImplOptions.InternalCall)]
        bool RenderToRTItem([In, MarshalAs(UnmanagedType.Interface)] NotesRichTextItem pIRTItem);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003a)]
        NotesItem ReplaceItemValue([In, MarshalAs(UnmanagedType.BStr)] string pName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// bForce and bMakeresponse must be given, while bMarkread is false when omitted.
        /// </summary>
        [DispId(0x6003003b), MethodImpl(MethodImplOptions.InternalCall)]
        bool Save([In] bool bForce, [In] bool bMakeresponse, [In, Optional, DefaultParameterValue(false)] bool bMarkread);
        /// <summary>
        /// pRecipients is a VARIANT passed by reference, so the callee may write back into the
        /// caller's variable. When the argument is omitted, an empty string is supplied. C# lets
        /// callers drop the ref keyword on this ComImport method.
        /// </summary>
        [DispId(0x6003003c), MethodImpl(MethodImplOptions.InternalCall)]
        void Send([In] bool bAttachform, [In, Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue("")] ref object pRecipients);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003d)]
        void Sign();
        /// <summary>
        /// Both parameters are optional: when omitted, bSavechanges is false and pName is "Body",
        /// the same default name used by CreateMIMEEntity and GetMIMEEntity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003e)]
        bool CloseMIMEEntities([In, Optional, DefaultParameterValue(false)] bool bSavechanges, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("Body")] string pName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003003f)]
        NotesMIMEEntity CreateMIMEEntity([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("Body")] string pName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall)]
        NotesMIMEEntity GetMIMEEntity([In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("Body")] string pName);
        /// <summary>
        /// Both names travel as BSTRs and the data returns inside a VARIANT.
        /// ReplaceItemValueCustomDataBytes takes the same two names plus the data as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030041), MethodImpl(MethodImplOptions.InternalCall)]
        object GetItemValueCustomDataBytes([In, MarshalAs(UnmanagedType.BStr)] string pItemName, [In, MarshalAs(UnmanagedType.BStr)] string pDatatypeName);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030042)]
        object GetItemValueDateTimeArray([In, MarshalAs(UnmanagedType.BStr)] string pItemName);
        /// <summary>
        /// It takes no arguments but returns a VARIANT, so check the result's type at run time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
        object GetReceivedItemText();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030044), MethodImpl(MethodImplOptions.InternalCall)]
        NotesItem ReplaceItemValueCustomDataBytes([In, MarshalAs(UnmanagedType.BStr)] string pItemName, [In, MarshalAs(UnmanagedType.BStr)] string pDatatypeName, [In, MarshalAs(UnmanagedType.Struct)] object CustomData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030045)]
        bool RemovePermanently([In] bool bForce);
        /// <summary>
        /// pName follows the same by-reference VARIANT rule as Send's recipients, with an
        /// empty-string default, and bProvisionalOK defaults to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030046)]
        bool Lock([In, Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue("")] ref object pName, [In, Optional, DefaultParameterValue(false)] bool bProvisionalOK);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030047)]
        bool LockProvisional([In, Optional, MarshalAs(UnmanagedType.Struct), DefaultParameterValue("")] ref object pName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030048)]
        void Unlock();
    }
}
