/*
 * Declares the COM interface through which managed code works with a rich-text item. It extends
 * IItem, and every member is an InternalCall stub that the runtime forwards to the native object.
 * Strings cross as BSTRs, parameters typed object cross as VARIANTs, and Notes* parameters and
 * results cross as interface pointers. Content is built by appending text, styles, links, tables,
 * sections and embedded objects. It is read back through the text getters, or through the
 * navigator and range objects these members return.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Domino {
	/// <summary>
	/// ComImport with this Guid binds the interface to the existing native type. Early-bound calls
	/// go through vtable slots in declaration order, so members must not be reordered, inserted or
	/// removed. Late-bound calls go by DispId, so each number must stay as declared.
	/// </summary>
	[Guid("29131574-2EED-1069-BF5D-00DD011186B7")]
	[TypeLibType(4160)]
	[DefaultMember("Name")]
	[ComImport]
	public interface IRichTextItem : IItem {
		/// <summary>
		/// The DispIds of the first six members run from 1610743834 to 1610743839, a range apart
		/// from the 1610809345 onward used by the rest, so keep both the numbers and this order.
		/// </summary>
		[DispId(1610743834)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Abstract([In] int lMaxlen, [In] bool bDropvowels, [In] bool bUsedict);

		[DispId(1610743835)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendToTextList([In] [MarshalAs(UnmanagedType.Struct)] object Values);

		[DispId(1610743836)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Contains([In] [MarshalAs(UnmanagedType.Struct)] object Value);

		[DispId(1610743837)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesItem CopyItemToDocument([In] [MarshalAs(UnmanagedType.Interface)] NotesDocument pIDoc, [In] [MarshalAs(UnmanagedType.BStr)] string pNewname);

		[DispId(1610743838)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesMIMEEntity GetMIMEEntity();

		[DispId(1610743839)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove();

		/// <summary>
		/// Omitted arguments become lCount = 1 and bNewparagraph = true, so AddNewLine() makes the
		/// same call as AddNewLine(1, true).
		/// </summary>
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddNewLine([In] int lCount = 1, [In] bool bNewparagraph = true);

		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPageBreak([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextParagraphStyle pIStyle);

		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddTab([In] int lCount = 1);

		/// <summary>
		/// pIObj is marshalled as a bare IUnknown, so any COM object can be passed. Omitting
		/// pHotspottext sends "".
		/// </summary>
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendDocLink([In] [MarshalAs(UnmanagedType.IUnknown)] object pIObj, [In] [MarshalAs(UnmanagedType.BStr)] string pComment, [In] [MarshalAs(UnmanagedType.BStr)] string pHotspottext = "");

		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendParagraphStyle([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextParagraphStyle pIStyle);

		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendRTItem([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextItem pIRTItem);

		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendStyle([In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pIStyle);

		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendText([In] [MarshalAs(UnmanagedType.BStr)] string pText);

		/// <summary>
		/// lType crosses as the integer value of EMBED_TYPE, and pName defaults to "".
		/// </summary>
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesEmbeddedObject EmbedObject([In] [ComAliasName("Domino.EMBED_TYPE")] EMBED_TYPE lType, [In] [MarshalAs(UnmanagedType.BStr)] string pClass, [In] [MarshalAs(UnmanagedType.BStr)] string pSource, [In] [MarshalAs(UnmanagedType.BStr)] string pName = "");

		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesEmbeddedObject GetEmbeddedObject([In] [MarshalAs(UnmanagedType.BStr)] string pName);

		[DispId(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFormattedText([In] bool bTabstrip, [In] int lLinelen);

		[DispId(1610809356)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesRichTextNavigator CreateNavigator();

		[DispId(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesRichTextRange CreateRange();

		/// <summary>
		/// Every parameter is Optional, so callers can leave off trailing arguments. lLeftMargin
		/// then becomes 1440, and the two ref VARIANT parameters receive "" rather than null.
		/// Because they are ref, any value the caller supplies for them is passed by reference.
		/// </summary>
		[DispId(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AppendTable([In] [Optional] [DefaultParameterValue(0)] int lRowCount, [In] [Optional] [DefaultParameterValue(0)] int lColumnCount, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object pRowLabels, [In] [Optional] [DefaultParameterValue(1440)] int lLeftMargin, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.Struct)] ref object pRTPStyleArray);

		/// <summary>
		/// pElement is passed by ref as a VARIANT, and bAfter defaults to false. EndInsert takes no
		/// arguments, so nothing from this call is handed back to it through managed code.
		/// </summary>
		[DispId(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginInsert([In] [MarshalAs(UnmanagedType.Struct)] ref object pElement, [In] bool bAfter = false);

		[DispId(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndInsert();

		/// <summary>
		/// Only pTitle is required. Omitted pTitleStyle and pBarColor reach the native side as null
		/// interface pointers, and bExpand as false.
		/// </summary>
		[DispId(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void BeginSection([In] [MarshalAs(UnmanagedType.BStr)] string pTitle, [In] [MarshalAs(UnmanagedType.Interface)] NotesRichTextStyle pTitleStyle = null, [In] [MarshalAs(UnmanagedType.Interface)] NotesColorObject pBarColor = null, [In] bool bExpand = false);

		[DispId(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EndSection();

		[DispId(1610809363)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetNotesFont([In] [MarshalAs(UnmanagedType.BStr)] string pFaceName, [In] bool bAddOnFail = false);

		[DispId(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update();

		[DispId(1610809365)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Compact();

		[DispId(1610809366)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetUnformattedText();
	}
}
