/*
 * Gives the Lotus Notes COM objects their co-interface names. Each ComImport declaration binds a
 * C# interface to a COM interface ID, so casting a runtime callable wrapper to one of these types
 * makes the runtime ask the COM object for that ID. All members come from the I-interfaces that
 * the first group derives from. The second group declares no members and serves only as type
 * names.
 */
using System.Runtime.InteropServices;

namespace Domino
{
    // The co-interfaces, as a type library import declares them: each is the same COM interface
    // as the I-interface it derives from, under that interface's Guid.

    [ComImport, Guid("29131560-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesACL : IACL { }

    /// <summary>
    /// The Guid is what the runtime asks the COM object for on a cast. If it doesn't match an
    /// interface the object answers to, casting a Domino object to this type throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("29131561-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesACLEntry : IACLEntry { }

    [ComImport, Guid("29131562-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesAgent : IAgent { }

    /// <summary>
    /// A reference of any of these types converts to its I-interface without a cast, because the
    /// co-interface derives from it and adds nothing.
    /// </summary>
    [ComImport, Guid("29131563-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDatabase : IDatabase { }

    [ComImport, Guid("29131564-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDateTime : IDateTime { }

    [ComImport, Guid("29131566-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDbDirectory : IDbDirectory { }

    [ComImport, Guid("29131567-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDocument : IDocument { }

    [ComImport, Guid("29131568-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDocumentCollection : IDocumentCollection { }

    [ComImport, Guid("29131569-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesEmbeddedObject : IEmbeddedObject { }

    [ComImport, Guid("2913156A-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesForm : IForm { }

    /// <summary>
    /// NotesItem's base is IItem2 rather than an interface named IItem, so its members are those of
    /// IItem2.
    /// </summary>
    [ComImport, Guid("2913158A-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesItem : IItem2 { }

    [ComImport, Guid("2913156F-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesNewsletter : INewsletter { }

    [ComImport, Guid("29131570-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesOutline : IOutline { }

    [ComImport, Guid("29131571-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesOutlineEntry : IOutlineEntry { }

    [ComImport, Guid("29131573-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesReplication : IReplication { }

    [ComImport, Guid("29131574-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextItem : IRichTextItem { }

    [ComImport, Guid("29131576-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextParagraphStyle : IRichTextParagraphStyle { }

    [ComImport, Guid("29131577-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextTab : IRichTextTab { }

    /// <summary>
    /// None of these interfaces has a CoClass attribute, so C# can't create one with new. Each
    /// instance comes from casting a COM object obtained by some other call.
    /// </summary>
    [ComImport, Guid("29131578-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesSession : ISession { }

    [ComImport, Guid("29131579-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesView : IView { }

    [ComImport, Guid("2913157A-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesViewColumn : IViewColumn { }

    [ComImport, Guid("2913157B-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesViewEntry : IViewEntry { }

    [ComImport, Guid("2913157C-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesViewEntryCollection : IViewEntryCollection { }

    [ComImport, Guid("2913157D-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesViewNavigator : IViewNavigator { }

    [ComImport, Guid("2913157E-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesMIMEEntity : IMIMEEntity { }

    [ComImport, Guid("29131580-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesStream : INotesStream { }

    [ComImport, Guid("29131582-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesReplicationEntry : IReplicationEntry { }

    [ComImport, Guid("29131583-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesColorObject : IColorObject { }

    [ComImport, Guid("29131584-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextNavigator : IRichTextNavigator { }

    [ComImport, Guid("29131585-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextRange : IRichTextRange { }

    [ComImport, Guid("29131586-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextDoclink : IRichTextDoclink { }

    [ComImport, Guid("29131587-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextSection : IRichTextSection { }

    [ComImport, Guid("29131588-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextTable : IRichTextTable { }

    [ComImport, Guid("29131589-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesNoteCollection : INoteCollection { }

    /// <summary>
    /// The DXL reader in this document parses .dxl files as XML with XmlDocument and touches
    /// neither this exporter nor the importer below.
    /// </summary>
    [ComImport, Guid("29131590-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDXLExporter : IDXLExporter { }

    [ComImport, Guid("29131591-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDXLImporter : IDXLImporter { }

    // Co-interfaces that no file here calls a member of.

    [ComImport, Guid("29131565-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesDateRange { }

    /// <summary>
    /// A reference of one of these empty types exposes no callable member. To use the object it
    /// must be cast to an interface that declares members, and that cast again queries the COM
    /// object for the interface's Guid.
    /// </summary>
    [ComImport, Guid("2913156C-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesLog { }

    [ComImport, Guid("2913156D-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesName { }

    [ComImport, Guid("29131572-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRegistration { }

    [ComImport, Guid("29131575-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesRichTextStyle { }

    [ComImport, Guid("2913157F-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesMIMEHeader { }

    [ComImport, Guid("29131581-2EED-1069-BF5D-00DD011186B7")]
    public interface NotesAdministrationProcess { }
}
