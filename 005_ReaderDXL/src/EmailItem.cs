/*
 * Turns one message's row of named property columns, plus optional attachment and recipient
 * tables, into an email object. EmailItemE's constructor first resets its fields to defaults with
 * initialize. It then builds the recipient list, copies the recognized columns of the main row
 * into typed fields by column name, and finally collects attachments. After that the object is a
 * plain property bag with get/set accessors and no validation. The shared base GenericMessageItem
 * owns the attachment and recipient lists and the message-class string, and also offers a static
 * decoder that turns a compressed or raw RTF body blob into a string. Most bad values are
 * absorbed: per-column parse errors and decoder errors are caught, and the affected field keeps
 * its default.
 */
using System;
using System.Collections;
using System.Data;
using TORTEZA.SysMessagingItems;
using System.Runtime.CompilerServices;
using System.IO;

namespace ReaderDXL
{
    /// <summary>
    /// Container only: it has no fields, and the message types are nested inside it. Because this
    /// outer class is internal, its nested public classes cannot be reached from outside the
    /// assembly either.
    /// </summary>
    internal class EmailItem
    {
        /// <summary>
        /// Empty constructor; nothing in EmailItem needs setting up, so creating it is not a step
        /// in building a message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmailItem()
        {
        }

        #region PROPERTIES			
        /// <summary>
        /// Base for parsed message items. Its protected constructor means only subclasses create
        /// instances, and EmailItemE's constructor calls readRecipients and readAttachments to fill
        /// the protected lists declared here. Every accessor and method in these classes carries
        /// NoInlining, so the JIT keeps each one as a real call.
        /// </summary>
        public abstract class GenericMessageItem
        {
            //--- enumeration ImportanceType
            internal enum ImportanceType { Low = 0, Normal = 1, High = 2}

            #region PROPERTIES
            /// <summary>
            /// Set from the p_msgID argument of the EmailItemE constructor and not changed
            /// afterwards in this file.
            /// </summary>
            protected long m_msgID;
            /// <summary>
            /// Reference to the same DataTable the caller passed in, not a copy, held beside the
            /// parsed m_Attachments list.
            /// </summary>
            protected DataTable m_msgAttachments;
            /// <summary>
            /// Reference to the caller's recipient DataTable, kept beside the parsed m_Recipients
            /// list; later changes to that table are visible through it.
            /// </summary>
            protected DataTable m_msgRecipients;
            //---from message class
            protected string m_IPMClass;
            //---
            protected bool m_IsDeleted;
            /// <summary>
            /// Parsed attachments. Stays null until readAttachments sees a table with at least one
            /// row, and can then be an empty list if no row carried content.
            /// </summary>
            protected ArrayList m_Attachments;
            /// <summary>
            /// Parsed recipients. readRecipients replaces it with a new list whenever it gets a
            /// non-empty table; otherwise it keeps its previous value, which is null for a fresh
            /// item.
            /// </summary>
            protected ArrayList m_Recipients;

            /// <summary>
            /// Shares its backing field with EmailItemE.MessageClass, so setting either one changes
            /// both.
            /// </summary>
            public string IPMClass { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_IPMClass; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_IPMClass = value; } }
            /// <summary>
            /// Read-only from outside; only subclass code can change m_IsDeleted, and the
            /// EmailItemE constructor sets it to true.
            /// </summary>
            public bool IsDeleted { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_IsDeleted; } }
            /// <summary>
            /// Returns the live list, not a copy, so callers can add or remove entries; null when
            /// no attachment rows were read.
            /// </summary>
            public ArrayList Attachments { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Attachments; } }
            #endregion

            /// <summary>
            /// Protected so that only subclasses construct it; all setup happens in the subclass
            /// constructor.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected GenericMessageItem()
            {
            }

            #region METHODS
            //---Read attachment table to generic attachment structure
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected bool readAttachments(DataTable p_Attachments)
            {
                // Builds one attachment per row from column "3707" (file name) and column "3701"
                // (content). A null or empty table returns false and leaves m_Attachments as it
                // was. Otherwise the result is true, even if no row produced an attachment. Values
                // are cast directly, so a non-string file name throws InvalidCastException, and
                // the exception is not caught here.
                if (p_Attachments == null || p_Attachments.Rows.Count == 0)
                    return false;

                // Rows are visited in table order, so the attachment list keeps that order.
                foreach (DataRow objDataRow in p_Attachments.Rows)
                {
                    // A fresh object per row. Each column is first checked with Contains, so a
                    // table lacking a column simply leaves that property unset instead of
                    // throwing.
                    Attachment objAttachment = new Attachment();
                    //---set file name
                    if (objDataRow.Table.Columns.Contains("3707"))
                        if (objDataRow["3707"] != DBNull.Value)
                            objAttachment.FileName = (string)objDataRow["3707"];
                    //---set data: the file's bytes, or else an embedded message
                    if (objDataRow.Table.Columns.Contains("3701"))
                        if (objDataRow["3701"] is byte[])
                            objAttachment.AsArray = (byte[])objDataRow["3701"];
                        else if (objDataRow["3701"] != DBNull.Value)
                            objAttachment.EmbeddedMessage = objDataRow["3701"];

                    // Created lazily, so a table whose rows carry no content still leaves an
                    // empty, non-null list. Entries from an earlier call are kept, and new ones
                    // are appended.
                    if (m_Attachments == null)
                        m_Attachments = new ArrayList();

                    // insert the attachment in the parents list of attachment
                    if (objAttachment.AsArray != null || objAttachment.EmbeddedMessage != null)
                        m_Attachments.Add(objAttachment);
                }
                // True only means the table had rows, not that any attachment was added.
                return true;
            }
            //---Read email recipients
            #region RECIPIENTS
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected bool readRecipients(DataTable p_Recipients)
            {
                // Turns each recipient row into a DistListEntry from columns "3001", "5FFD",
                // "3002", "3003" and "FFF". A null or empty table returns false and leaves
                // m_Recipients unchanged. Otherwise the list is replaced, so a second call
                // discards earlier recipients. Every value is cast with (string), so a column
                // holding another type throws, and the exception leaves this method and the
                // EmailItemE constructor.
                if (p_Recipients == null || p_Recipients.Rows.Count == 0)
                    return false;                

                //initiate class instance
                m_Recipients = new ArrayList();
                
                // Every row is added, even one where none of the columns exist or all of them are
                // DBNull, so after this loop the list length equals the row count.
                foreach (DataRow objDataRow in p_Recipients.Rows)
                {
                    // Properties whose columns are missing or DBNull keep whatever initial values
                    // DistListEntry gives them.
                    DistListEntry objRecipient = new DistListEntry();
                    //---set name
                    if (objDataRow.Table.Columns.Contains("3001"))
                        if (objDataRow["3001"] != DBNull.Value)
                            objRecipient.Name = (string)objDataRow["3001"];
                    //---set flags
                    if (objDataRow.Table.Columns.Contains("5FFD"))
                        if (objDataRow["5FFD"] != DBNull.Value)
                            objRecipient.flags = (string)objDataRow["5FFD"];
                    //---set type
                    if (objDataRow.Table.Columns.Contains("3002"))
                        if (objDataRow["3002"] != DBNull.Value)
                            objRecipient.Type = (string)objDataRow["3002"];
                    //---set email
                    if (objDataRow.Table.Columns.Contains("3003"))
                        if (objDataRow["3003"] != DBNull.Value)
                            objRecipient.EmailID = (string)objDataRow["3003"];
                    //---set entryID
                    if (objDataRow.Table.Columns.Contains("FFF"))
                        if (objDataRow["FFF"] != DBNull.Value)
                            objRecipient.EntryID = (string)objDataRow["FFF"];
                    //---------
                    m_Recipients.Add(objRecipient);
                }
                // True whenever there was at least one row.
                return true;
            }
            #endregion

            //---decode some encoded fields
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static bool LzfuDecoderVersion2(byte[] p_InBufferArr, out string p_StrValue)
            {
                // Decodes an RTF body blob that starts with a 16-byte header of four little-endian
                // Int32 values: compressed size, uncompressed size, type tag and checksum. Tag
                // LZFu means compressed data follows, and MELA means raw RTF follows. On success
                // p_StrValue holds the output decoded as UTF-8 and the result is true. For an
                // unknown tag, an out-of-range size or any exception, p_StrValue stays null and
                // the result is false. The method is static and touches no instance state.
                p_StrValue = null;
                bool boolRetVal = false;
                // One outer try covers the whole decode. A blob shorter than 16 bytes makes
                // ReadInt32 throw EndOfStreamException, and a null blob makes the MemoryStream
                // constructor throw. Both land in the empty catch at the end, and the method
                // returns false.
                try
                {                
                    //{ header
                    string RtfPrefixStr = @"{\rtf1\ansi\mac\deff0\deftab720{\fonttbl;}{\f0\fnil \froman \fswiss \fmodern \fscript \fdecor MS Sans SerifSymbolArialTimes New RomanCourier{\colortbl\red0\green0\blue0" + "\r\n" + @"\par \pard\plain\f0\fs20\b\i\u\tab\tx";

                    // The stream and reader are used only for the four header fields; the body is
                    // then read straight from p_InBufferArr by index.
                    MemoryStream msInBufferArr = new MemoryStream(p_InBufferArr);
                    BinaryReader brInBufferArr = new BinaryReader(msInBufferArr);

                    // BinaryReader always reads little-endian, so bytes 0 to 3 give the compressed
                    // size and bytes 4 to 7 give the expected output length used to size the
                    // buffer.
                    int intCompSize = brInBufferArr.ReadInt32();
                    int intUnCompSize = brInBufferArr.ReadInt32();

                    // Bytes 8 to 11 hold the type tag tested below, and bytes 12 to 15 hold a
                    // checksum.
                    int intCompressionType = brInBufferArr.ReadInt32();
                    int intCrc = brInBufferArr.ReadInt32();

                    // The tag is compared as an int, so the file must hold the bytes L, Z, F, u in
                    // that order for the little-endian read to produce this value.
                    if (intCompressionType == 0x75465a4c) //"LZFu"
                    {
                        // LZFu = compressed
                        // each 2-byte dictionary reference yields at most 17 bytes, so the output
                        // can never exceed 9 times the size of the compressed data
                        if (intUnCompSize < 0 || intUnCompSize > (p_InBufferArr.Length - 16) * 9L)
                            return false;
                        // The output is sized from the header, not from the data. If decoding
                        // stops early, the unwritten tail stays zero and becomes NUL characters in
                        // the string. For example, a header length of 100 with 80 bytes decoded
                        // leaves 20 of them.
                        byte[] bytBufferArr = new byte[intUnCompSize];
                        int intCurrentDest = 0; // pointer an uncompressed buffer

                        // A 4096-byte circular window. References address it with a 12-bit offset,
                        // so every srcPtr computed below falls between 0 and 4095 and needs no
                        // bounds check.
                        byte[] dictionary = new byte[4096]; // decode dictionary

                        try
                        {
                            // The prefix text is plain ASCII, so its UTF-8 byte count equals its
                            // character length. The copy fills window slots from 0 up to that
                            // length, and the rest of the window starts as zeros.
                            byte[] encRtfPrefixStr = System.Text.Encoding.UTF8.GetBytes(RtfPrefixStr);
                            System.Array.Copy(encRtfPrefixStr, 0, dictionary, 0, RtfPrefixStr.Length);// Fill dict with prefix at 0
                        }
                        catch(Exception e)
                        {
                            ;
                        }
                        // New bytes, whether literal or copied, are written into the window
                        // starting right after the prefix and wrap to 0 after slot 4095.
                        int intCurrentDist = RtfPrefixStr.Length; // current index in dict
                        // The compressed stream starts right after the 16-byte header.
                        int CurInBuf = 16;
                        // Decoding runs in groups: one control byte, then up to eight tokens. It
                        // stops once the header's output length is filled or the read position
                        // reaches two bytes from the end of the input.
                        while (CurInBuf < p_InBufferArr.Length - 2 && intCurrentDest < bytBufferArr.Length)
                        {
                            // Masked to 0..255. Its bits are used lowest first, one per token, by
                            // shifting right after each test.
                            int intFlag = p_InBufferArr[CurInBuf++] & 0xff;
                            for (int k = 0; k < 8 && intCurrentDest < bytBufferArr.Length; k++)
                            {
                                // A set bit means a two-byte dictionary reference, and a clear bit
                                // means one literal byte. Example: control byte 0x05 (binary
                                // 00000101) makes tokens 1 and 3 references and the other six
                                // literals.
                                bool currFlag = (intFlag & 1) == 1;
                                intFlag >>= 1;
                                if (currFlag)
                                {
                                    //refference
                                    int rB1 = p_InBufferArr[CurInBuf++] & 0xff;
                                    int rB2 = p_InBufferArr[CurInBuf++] & 0xff;
                                    // The first byte and the high nibble of the second byte form a
                                    // 12-bit window offset. Example: bytes 0x12 0x34 give offset
                                    // 0x123 (291) and, on the next line, length 4 + 2 = 6.
                                    int srcPtr = (rB1 << 4) | (rB2 >> 4); // src pointer in dict
                                    // The low nibble adds to the minimum of 2, so copy lengths run
                                    // from 2 to 17.
                                    int strLen = (rB2 & 0xf) + 2 /* min len is 2 */;
                                    //---copy dict striing to current flag
                                    try
                                    {
                                        // The copy goes one byte at a time and writes each byte
                                        // back into the window as it goes, so a reference may
                                        // overlap the write position. With the offset one behind
                                        // it and length 5, the last byte is repeated five times.
                                        int intDictPtr = srcPtr;
                                        for (int j = 0; j < strLen && intCurrentDest < bytBufferArr.Length; j++)
                                        {
                                            // The output index is checked against the buffer
                                            // length for every byte, so a reference near the end
                                            // is cut short instead of running past the buffer.
                                            bytBufferArr[intCurrentDest++] = dictionary[intDictPtr]; // move to output buffer
                                            // Copied bytes also enter the window, so later
                                            // references can point at text produced by earlier
                                            // references, not only at literals and the prefix.
                                            dictionary[intCurrentDist] = dictionary[intDictPtr]; // update dict
                                            intCurrentDist++;
                                            intCurrentDist %= 4096;
                                            intDictPtr++;
                                            intDictPtr %= 4096;
                                        }
                                    }
                                    catch (Exception e1)
                                    {
                                        ;
                                    }
                                }
                                else
                                {
                                    //add to dict
                                    dictionary[intCurrentDist] = p_InBufferArr[CurInBuf];
                                    // Literal path: the byte goes into the window first and then
                                    // into the output, and the input position moves forward once,
                                    // after both writes.
                                    intCurrentDist++;
                                    intCurrentDist %= 4096;
                                    //add to output buffer
                                    bytBufferArr[intCurrentDest++] = p_InBufferArr[CurInBuf++];
                                }
                            }
                        }
                        // The whole buffer, including any zero tail, is decoded as UTF-8.
                        p_StrValue = System.Text.Encoding.UTF8.GetString(bytBufferArr);
                        boolRetVal = true;
                    }
                    else if (intCompressionType == 0x414C454D) //"MELA"
                    {
                        // MELA = Uncompressed RTF
                        byte[] outBufArr = new byte[p_InBufferArr.Length - 16];
                        // The MELA path ignores both header sizes and takes every byte after the
                        // header as it is; a blob of exactly 16 bytes gives an empty string.
                        System.Array.Copy(p_InBufferArr, 16, outBufArr, 0, p_InBufferArr.Length - 16);
                        p_StrValue = System.Text.Encoding.UTF8.GetString(outBufArr);
                        boolRetVal = true;
                    }                   
                }
                catch (Exception e1)
                {
                }
                // False for any tag other than LZFu or MELA; in that case p_StrValue stays null.
                return boolRetVal;
            }
            #endregion
        }

        /// <summary>
        /// Email item built from one row of named property columns. Its internal constructor runs
        /// initialize, sets m_IsDeleted to true, and stores the id and table references. It then
        /// calls readRecipients, readMailProperties and readAttachments in that order and ignores
        /// their return values. initialize has to run first, because calling it later would wipe
        /// the values readMailProperties has set. The properties are plain get/set pairs over the
        /// fields below.
        /// </summary>
        public class EmailItemE : GenericMessageItem
        {
            //--- enumeration SensitivityType
            internal enum SensitivityType { Normal = 0, Personal = 1, Private = 2, Confidential = 3}

            #region PROPERTIES
            /// <summary>
            /// Set to 0 by initialize and changed only through the _Reserved4 property; no column
            /// in readMailProperties writes it.
            /// </summary>
            private int m__Reserved4;
            /// <summary>
            /// Like m__Reserved4: 0 from initialize, otherwise changed only through _Reserved5.
            /// </summary>
            private int m__Reserved5;
            private bool m_AlternateRecipientAllowed;
            private bool m_AutoForwarded;
            private string m_BCC;
            private string m_BillingInformation;
            private string m_Body;
            private string m_BodyPrefix;
            /// <summary>
            /// Parsed with Int32.Parse from the Body Format column; stays 0 when the column is
            /// absent or its text is not an integer.
            /// </summary>
            private int m_BodyFormat;
            /// <summary>
            /// Filled from the Keywords column, not from a column named Categories.
            /// </summary>
            private string m_Categories;
            private string m_CC;
            private string m_Companies;
            private string m_Contacts;
            private string m_ConversationIndex;
            private string m_ConversationTopic;
            /// <summary>
            /// DateTime.MinValue from initialize; overwritten only when the Creation Date column
            /// holds text that DateTime.Parse accepts.
            /// </summary>
            private DateTime m_CreationTime;
            private DateTime m_DeferredDeliveryTime;
            private bool m_DeleteAfterSubmit;
            private bool m_DownloadPictures;
            private string m_EntryID;
            /// <summary>
            /// Starts at 1 January 4500 from initialize; no column in readMailProperties sets it.
            /// </summary>
            private DateTime m_ExpiryTime;
            /// <summary>
            /// After a Flags column is parsed, holds only bits 0x01 and 0x08 of it; starts at 1
            /// from initialize.
            /// </summary>
            private int m_Flags;
            /// <summary>
            /// Filled from the Appointment Reminder Time column.
            /// </summary>
            private DateTime m_FlagDueBy;
            private int m_FlagIcon;
            private string m_FlagRequest;
            private int m_FlagStatus;
            private bool m_HidePaperClip;
            /// <summary>
            /// Text form of the HTML Email Body bytes, read as ISO-8859-1 with one character per
            /// byte.
            /// </summary>
            private string m_HTMLBody;
            /// <summary>
            /// Raw bytes of the HTML Email Body column, kept alongside the text in m_HTMLBody.
            /// </summary>
            private byte[] m_bytArrHtmlBody;
            /// <summary>
            /// Limited to 0..2 by readMailProperties; any other value leaves the default of 1.
            /// </summary>
            private int m_Importance;
            private int m_InternetCodepage;
            private DateTime m_LastModificationTime;
            private string m_Mileage;
            private bool m_Modified;
            private bool m_NoAging;
            private bool m_OriginatorDeliveryReportRequested;
            private int m_OutlookInternalVersion;
            private string m_OutlookVersion;
            private string m_Parent;
            /// <summary>
            /// Separate from m_UnRead. readMailProperties never sets m_Read, while m_UnRead comes
            /// from the Flags column.
            /// </summary>
            private bool m_Read;
            private bool m_ReadReceiptRequested;
            private string m_ReceivedByEntryID;
            private string m_ReceivedByName;
            private string m_ReceivedOnBehalfOfEntryID;
            private string m_ReceivedOnBehalfOfName;
            /// <summary>
            /// Filled from the column named Date.
            /// </summary>
            private DateTime m_ReceivedTime;
            private bool m_RecipientReassignmentProhibited;
            private bool m_ReminderOverrideDefault;
            private bool m_ReminderPlaySound;
            private bool m_ReminderSet;
            private string m_ReminderSoundFile;
            private DateTime m_ReminderTime;
            private string m_ReplyRecipientNames;
            /// <summary>
            /// Output of LzfuDecoderVersion2 for the RTF Compressed Body column; null when decoding
            /// fails.
            /// </summary>
            private string m_RTFBody;
            /// <summary>
            /// The four Sender fields come from the "Second Sender ..." columns, while the four
            /// SentOnBehalfOf fields come from the plain "Sender ..." columns.
            /// </summary>
            private string m_SenderEmailAddress;
            private string m_SenderEmailType;
            /// <summary>
            /// Uppercase hex with no separators, made from the byte[] in the Second Sender
            /// Structure column.
            /// </summary>
            private string m_SenderEntryID;
            private string m_SenderName;
            private int m_Sensitivity;
            /// <summary>
            /// Starts true from initialize; turned false only when the Flags column has bit 0x08
            /// set.
            /// </summary>
            private bool m_Sent;
            /// <summary>
            /// Filled from the Submit date column.
            /// </summary>
            private DateTime m_SentOn;
            private string m_SentOnBehalfOfEmailAddress;
            private string m_SentOnBehalfOfEmailType;
            /// <summary>
            /// Uppercase hex made from the byte[] in the Sender Structure column.
            /// </summary>
            private string m_SentOnBehalfOfEntryID;
            private string m_SentOnBehalfOfName;
            private int m_Size;
            private string m_Subject;
            private string m_Submitted;
            private string m_To;
            /// <summary>
            /// Starts false. Once the Flags column is parsed, it is true exactly when bit 0x01 is
            /// clear.
            /// </summary>
            private bool m_UnRead;
            private string m_VotingOptions;
            private string m_VotingResponse;
            private string m_InetAcctID;
            private string m_InetAcctName;
            /// <summary>
            /// Uppercase hex made from the byte[] in the Email RemoteEID column.
            /// </summary>
            private string m_RemoteEID;
            private string m_XMailer;
            private string m_NextSendAcct;
            private string m_PrimarySentAcct;
            private string m_TransportMessageHeader;
            private string m_InternetMessageID;
            private string m_ListUnsubscribe;
            public int _Reserved4 { [MethodImpl(MethodImplOptions.NoInlining)] get { return m__Reserved4; } [MethodImpl(MethodImplOptions.NoInlining)] set { m__Reserved4 = value; } }
            public int _Reserved5 { [MethodImpl(MethodImplOptions.NoInlining)] get { return m__Reserved5; } [MethodImpl(MethodImplOptions.NoInlining)] set { m__Reserved5 = value; } }
            public bool AlternateRecipientAllowed { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_AlternateRecipientAllowed; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_AlternateRecipientAllowed = value; } }
            public bool AutoForwarded { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_AutoForwarded; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_AutoForwarded = value; } }
            public string BCC { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_BCC; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_BCC = value; } }
            public string BillingInformation { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_BillingInformation; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_BillingInformation = value; } }
            public string Body { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Body; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Body = value; } }
            public string BodyPrefix { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_BodyPrefix; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_BodyPrefix = value; } }
            public int BodyFormat { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_BodyFormat; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_BodyFormat = value; } }
            public string Categories { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Categories; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Categories = value; } }
            public string CC { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_CC; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_CC = value; } }
            public string Companies { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Companies; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Companies = value; } }
            public string Contacts { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Contacts; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Contacts = value; } }
            public string ConversationIndex { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ConversationIndex; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ConversationIndex = value; } }
            public string ConversationTopic { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ConversationTopic; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ConversationTopic = value; } }
            public DateTime CreationTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_CreationTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_CreationTime = value; } }
            public DateTime DeferredDeliveryTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_DeferredDeliveryTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_DeferredDeliveryTime = value; } }
            public bool DeleteAfterSubmit { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_DeleteAfterSubmit; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_DeleteAfterSubmit = value; } }
            public bool DownloadPictures { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_DownloadPictures; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_DownloadPictures = value; } }
            public string EntryID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_EntryID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_EntryID = value; } }
            public DateTime ExpiryTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ExpiryTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ExpiryTime = value; } }
            public int Flags { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Flags; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Flags = value; } }
            public DateTime FlagDueBy { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_FlagDueBy; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_FlagDueBy = value; } }
            public int FlagIcon { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_FlagIcon; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_FlagIcon = value; } }
            public string FlagRequest { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_FlagRequest; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_FlagRequest = value; } }
            public int FlagStatus { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_FlagStatus; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_FlagStatus = value; } }
            public bool HidePaperClip { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_HidePaperClip; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_HidePaperClip = value; } }
            public string HTMLBody { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_HTMLBody; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_HTMLBody = value; } }
            /// <summary>
            /// Setting this does not update HTMLBody; only readMailProperties fills the two
            /// together.
            /// </summary>
            public byte[] ByteArrHtmlBody { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_bytArrHtmlBody; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_bytArrHtmlBody = value; } }
            public int Importance { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Importance; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Importance = value; } }
            public int InternetCodepage { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_InternetCodepage; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_InternetCodepage = value; } }
            public DateTime LastModificationTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_LastModificationTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_LastModificationTime = value; } }
            /// <summary>
            /// Alias over the base m_IPMClass, the same field as IPMClass; it reads IPM.Note until
            /// a row supplies an IPM Class value.
            /// </summary>
            public string MessageClass { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_IPMClass; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_IPMClass = value; } }
            public string Mileage { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Mileage; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Mileage = value; } }
            public bool Modified { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Modified; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Modified = value; } }
            public bool NoAging { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_NoAging; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_NoAging = value; } }
            public bool OriginatorDeliveryReportRequested { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_OriginatorDeliveryReportRequested; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_OriginatorDeliveryReportRequested = value; } }
            public int OutlookInternalVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_OutlookInternalVersion; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_OutlookInternalVersion = value; } }
            public string OutlookVersion { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_OutlookVersion; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_OutlookVersion = value; } }
            public string Parent { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Parent; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Parent = value; } }
            public bool Read { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Read; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Read = value; } }
            public bool ReadReceiptRequested { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReadReceiptRequested; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReadReceiptRequested = value; } }
            public string ReceivedByEntryID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReceivedByEntryID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReceivedByEntryID = value; } }
            public string ReceivedByName { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReceivedByName; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReceivedByName = value; } }
            public string ReceivedOnBehalfOfEntryID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReceivedOnBehalfOfEntryID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReceivedOnBehalfOfEntryID = value; } }
            public string ReceivedOnBehalfOfName { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReceivedOnBehalfOfName; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReceivedOnBehalfOfName = value; } }
            public DateTime ReceivedTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReceivedTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReceivedTime = value; } }
            public bool RecipientReassignmentProhibited { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_RecipientReassignmentProhibited; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_RecipientReassignmentProhibited = value; } }
            /// <summary>
            /// Unlike the base class, this exposes a setter, so callers can replace the list built
            /// by readRecipients, including setting it to null.
            /// </summary>
            public ArrayList Recipients { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Recipients; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Recipients = value; } }
            public bool ReminderOverrideDefault { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReminderOverrideDefault; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReminderOverrideDefault = value; } }
            public bool ReminderPlaySound { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReminderPlaySound; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReminderPlaySound = value; } }
            public bool ReminderSet { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReminderSet; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReminderSet = value; } }
            public string ReminderSoundFile { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReminderSoundFile; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReminderSoundFile = value; } }
            public DateTime ReminderTime { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReminderTime; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReminderTime = value; } }
            public string ReplyRecipientNames { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ReplyRecipientNames; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ReplyRecipientNames = value; } }
            public string RTFBody { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_RTFBody; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_RTFBody = value; } }
            public string SenderEmailAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SenderEmailAddress; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SenderEmailAddress = value; } }
            public string SenderEmailType { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SenderEmailType; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SenderEmailType = value; } }
            public string SenderEntryID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SenderEntryID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SenderEntryID = value; } }
            public string SenderName { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SenderName; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SenderName = value; } }
            public int Sensitivity { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Sensitivity; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Sensitivity = value; } }
            public bool Sent { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Sent; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Sent = value; } }
            public DateTime SentOn { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SentOn; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SentOn = value; } }
            public string SentOnBehalfOfEmailAddress { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SentOnBehalfOfEmailAddress; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SentOnBehalfOfEmailAddress = value; } }
            public string SentOnBehalfOfEmailType { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SentOnBehalfOfEmailType; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SentOnBehalfOfEmailType = value; } }
            public string SentOnBehalfOfEntryID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SentOnBehalfOfEntryID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SentOnBehalfOfEntryID = value; } }
            public string SentOnBehalfOfName { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_SentOnBehalfOfName; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_SentOnBehalfOfName = value; } }
            public int Size { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Size; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Size = value; } }
            public string Subject { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Subject; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Subject = value; } }
            public string Submitted { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_Submitted; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_Submitted = value; } }
            public string To { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_To; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_To = value; } }
            public bool UnRead { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_UnRead; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_UnRead = value; } }
            public string VotingOptions { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_VotingOptions; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_VotingOptions = value; } }
            public string VotingResponse { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_VotingResponse; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_VotingResponse = value; } }
            public string InetAcctID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_InetAcctID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_InetAcctID = value; } }
            public string InetAcctName { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_InetAcctName; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_InetAcctName = value; } }
            public string RemoteEID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_RemoteEID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_RemoteEID = value; } }
            public string XMailer { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_XMailer; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_XMailer = value; } }
            public string NextSendAcct { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_NextSendAcct; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_NextSendAcct = value; } }
            public string PrimarySentAcct { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_PrimarySentAcct; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_PrimarySentAcct = value; } }
            public string TransportMessageHeader { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_TransportMessageHeader; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_TransportMessageHeader = value; } }
            public string InternetMessageID { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_InternetMessageID; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_InternetMessageID = value; } }
            public string ListUnsubscribe { [MethodImpl(MethodImplOptions.NoInlining)] get { return m_ListUnsubscribe; } [MethodImpl(MethodImplOptions.NoInlining)] set { m_ListUnsubscribe = value; } }
            #endregion
            //---Constructor public
            #region CONSTRUCTORS
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal EmailItemE(long p_msgID, DataRow p_objDataRow, DataTable p_Attachments, DataTable p_Recipients)
            {
                //--- general initializer
                this.initialize();
                //---set delete - for archtecture
                m_IsDeleted = true;
                //---set parent id
                m_msgID = p_msgID;
                //---set attachments
                m_msgAttachments = p_Attachments;
                //---set recipients
                m_msgRecipients = p_Recipients;
                //---
                m_IsDeleted = true;
                //---Read mail contact info
                this.readRecipients(p_Recipients);
                //---extract properties and populate our generic object structure
                this.readMailProperties(p_objDataRow);
                //---Read mail additional items embeded in other objects
                this.readAttachments(p_Attachments);
            }
            #endregion

            #region METHODS			
            //---Read mail properties
            [MethodImpl(MethodImplOptions.NoInlining)]
            private bool readMailProperties(DataRow p_objDataRow)
            {
                // Walks every column of the row once and copies each one whose name matches a case
                // into a field. Names must match exactly, so unknown names and near-misses are
                // ignored. Each column has its own try, so a value that fails to parse or cast
                // leaves that field at its initialize default, and processing moves on to the next
                // column.
                foreach (DataColumn p_Column in p_objDataRow.Table.Columns)
                {
                    try
                    {
                        // Skips DBNull and any value whose text is empty, so those fields keep
                        // their defaults. A byte[] value passes, because its ToString returns the
                        // type name, which is never empty.
                        if (p_objDataRow[p_Column.ColumnName] == DBNull.Value || p_objDataRow[p_Column.ColumnName].ToString() == null || p_objDataRow[p_Column.ColumnName].ToString() == string.Empty)
                            continue;

                        // A C# string switch compares ordinally, so case and spelling must match
                        // the column names exactly.
                        switch (p_Column.ColumnName)
                        {
                            case "PrAlternate Recipient Allowed":
                                // Only the exact text "1" gives true; "True", "-1" or "yes" all
                                // give false. The other boolean columns below follow the same
                                // rule.
                                m_AlternateRecipientAllowed = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "BCC Addresses":
                                m_BCC = p_objDataRow[p_Column].ToString();
                                break;

                            case "Billing Information":
                                m_BillingInformation = p_objDataRow[p_Column].ToString();
                                break;

                            case "Plain Text Email Body":
                                m_Body = p_objDataRow[p_Column].ToString();
                                break;

                            case "Body Prefix":
                                m_BodyPrefix = p_objDataRow[p_Column].ToString();
                                break;

                            case "Body Format":
                                // Int32.Parse throws on text that is not an integer or is out of
                                // int range. The per-column catch then leaves m_BodyFormat at 0.
                                m_BodyFormat = Int32.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Keywords":
                                m_Categories = p_objDataRow[p_Column].ToString();
                                break;

                            case "CC Addresses":
                                m_CC = p_objDataRow[p_Column].ToString();
                                break;

                            case "Task Companies":
                                m_Companies = p_objDataRow[p_Column].ToString();
                                break;

                            case "Contacts":
                                m_Contacts = p_objDataRow[p_Column].ToString();
                                break;

                            case "Conversation Index":
                                m_ConversationIndex = p_objDataRow[p_Column].ToString();
                                break;

                            case "Conversation Topic":
                                m_ConversationTopic = p_objDataRow[p_Column].ToString();
                                break;

                            case "Creation Date":
                                // The DBNull and empty checks repeat the test at the top of the
                                // loop, so they always pass here. DateTime.Parse uses the current
                                // culture, so the same text can give different day and month
                                // values under different regional settings.
                                bool boolCreationDate = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolCreationDate = true; }
                                if (boolCreationDate) m_CreationTime = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "PrEntry ID":
                                m_EntryID = p_objDataRow[p_Column].ToString();
                                break;

                            case "Appointment Reminder Time":
                                bool boolAppointmentReminderTime = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolAppointmentReminderTime = true; }
                                // This column feeds m_FlagDueBy, not m_ReminderTime.
                                if (boolAppointmentReminderTime) m_FlagDueBy = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "PR_FLAG_ICON":
                                m_FlagIcon = Int32.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "FollowUp":
                                m_FlagRequest = p_objDataRow[p_Column].ToString();
                                break;

                            case "Flags":
                                // Only bits 0x01 and 0x08 are kept, and two booleans are derived
                                // from them. Example: 9 gives m_Flags 9, m_UnRead false and m_Sent
                                // false; 0 gives m_Flags 0, m_UnRead true and m_Sent true; 0x0B
                                // also gives m_Flags 9.
                                int val = Int32.Parse(p_objDataRow[p_Column].ToString());
                                int outFlag = 0;
                                outFlag = ((val & 0x01) == 0x01) ? outFlag |= 0x01 : outFlag;
                                m_UnRead = ((val & 0x01) == 0x01) ? false : true;
                                outFlag = ((val & 0x08) == 0x08) ? outFlag |= 0x08 : outFlag;
                                m_Sent = ((val & 0x08) == 0x08) ? false : true;
                                m_Flags = outFlag;
                                break;

                            case "Hide Attachments":
                                m_HidePaperClip = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "HTML Email Body":
                                // The cast succeeds only if the column holds byte[]. Otherwise the
                                // catch leaves both HTML fields at their previous values.
                                this.m_bytArrHtmlBody = (byte[])p_objDataRow[p_Column];
                                // Converting from ISO-8859-1 to UTF-8 and then decoding as UTF-8
                                // gives the text each byte spells in ISO-8859-1, one character per
                                // byte; for example, byte 0xE9 becomes é.
                                this.m_HTMLBody = System.Text.Encoding.UTF8.GetString(System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("iso-8859-1"), System.Text.Encoding.UTF8, (byte[])p_objDataRow[p_Column]));
                                break;                                

                            case "Importance Level":
                                int valImportance = Int32.Parse(p_objDataRow[p_Column].ToString());
                                // Values outside 0..2 are ignored, so m_Importance keeps its
                                // default of 1 (ImportanceType.Normal).
                                switch (valImportance)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                        m_Importance = valImportance;
                                        break;
                                    default:
                                        break;
                                }
                                break;

                            case "Internet Code Page":
                                m_InternetCodepage = Int32.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Modification Date":
                                bool boolModificationDate = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolModificationDate = true; }
                                if (boolModificationDate) m_LastModificationTime = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "IPM Class":
                                m_IPMClass = p_objDataRow[p_Column].ToString();
                                break;

                            case "Mileage":
                                m_Mileage = p_objDataRow[p_Column].ToString();
                                break;

                            case "No Aging":
                                m_NoAging = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "Global Delivery Report":
                                m_OriginatorDeliveryReportRequested = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            // The case label is matched exactly as spelled, so the source column
                            // must carry this same spelling.
                            case "Outllok Internal Version":
                                m_OutlookInternalVersion = Int32.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Outlook Version":
                                m_OutlookVersion = p_objDataRow[p_Column].ToString();
                                break;

                            case "Read Receipt":
                                m_ReadReceiptRequested = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "Outlook Recipient Structure Name":
                                m_ReceivedByName = p_objDataRow[p_Column].ToString();
                                break;

                            case "Date":
                                bool boolDate = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolDate = true; }
                                if (boolDate) m_ReceivedTime = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Reassignment Prohibited":
                                m_RecipientReassignmentProhibited = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "Reminder Alarm":
                                m_ReminderSet = p_objDataRow[p_Column].ToString() == "1" ? true : false;
                                break;

                            case "Reminder Time":
                                bool boolReminderTime = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolReminderTime = true; }
                                if (boolReminderTime) m_ReminderTime = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "RTF Compressed Body":
                                string strValue = null;
                                // The cast throws before the call if the column is not byte[]. If
                                // decoding fails, strValue stays null and m_RTFBody is set to
                                // null.
                                GenericMessageItem.LzfuDecoderVersion2((byte[])p_objDataRow[p_Column], out strValue);
                                m_RTFBody = strValue;
                                break;

                            case "Second Sender Address":
                                m_SenderEmailAddress = p_objDataRow[p_Column].ToString();
                                break;

                            case "Second Sender Access Method":
                                m_SenderEmailType = p_objDataRow[p_Column].ToString();
                                break;

                            case "Second Sender Structure":
                                // BitConverter.ToString joins bytes with dashes, and Replace
                                // removes them. Example: bytes 0x0A and 0xFF give "0A-FF", then
                                // "0AFF".
                                m_SenderEntryID = (byte[])p_objDataRow[p_Column] == null ? "" : BitConverter.ToString((byte[])p_objDataRow[p_Column]).Replace("-", "");
                                break;

                            case "Second Sender Structure Name":
                                m_SenderName = p_objDataRow[p_Column].ToString();
                                break;

                            case "Sensitivity":
                                int valSensitivity = Int32.Parse(p_objDataRow[p_Column].ToString());
                                // Values outside 0..3 are ignored, so m_Sensitivity stays at 0.
                                switch (valSensitivity)
                                {
                                    case 0:
                                    case 1:
                                    case 2:
                                    case 3:
                                        m_Sensitivity = valSensitivity;
                                        break;
                                    default:
                                        break;
                                }
                                break;

                            case "Submit date":
                                bool boolSubmitDate = false; if (p_objDataRow[p_Column] != DBNull.Value) { if (p_objDataRow[p_Column].ToString() != "") boolSubmitDate = true; }
                                // Submit date feeds m_SentOn; m_Submitted is never set from the
                                // row.
                                if (boolSubmitDate) m_SentOn = DateTime.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Sender Address":
                                m_SentOnBehalfOfEmailAddress = p_objDataRow[p_Column].ToString();
                                break;

                            case "Sender Access Method":
                                m_SentOnBehalfOfEmailType = p_objDataRow[p_Column].ToString();
                                break;

                            case "Sender Structure":
                                m_SentOnBehalfOfEntryID = (byte[])p_objDataRow[p_Column] == null ? "" : BitConverter.ToString((byte[])p_objDataRow[p_Column]).Replace("-", "");
                                break;

                            case "Sender Structure Name":
                                m_SentOnBehalfOfName = p_objDataRow[p_Column].ToString();
                                break;

                            case "Message Size":
                                // A size beyond int range makes Int32.Parse throw, so m_Size stays
                                // at 0.
                                m_Size = Int32.Parse(p_objDataRow[p_Column].ToString());
                                break;

                            case "Email Subject":
                                m_Subject = p_objDataRow[p_Column].ToString();
                                break;

                            case "Sent To Address":
                                m_To = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email InetAcctID":
                                m_InetAcctID = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email InetAcctName":
                                m_InetAcctName = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email RemoteEID":
                                // Same hex conversion as the structure columns; a value that is
                                // not byte[] makes the cast throw, and m_RemoteEID stays null.
                                m_RemoteEID = BitConverter.ToString((byte[])p_objDataRow[p_Column]).Replace("-", "");
                                break;

                            case "x-mailer":
                                m_XMailer = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email NextSendAcct":
                                m_NextSendAcct = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email PrimarySendAcct":
                                m_PrimarySentAcct = p_objDataRow[p_Column].ToString();
                                break;

                            case "Email Header":
                                m_TransportMessageHeader = p_objDataRow[p_Column].ToString();
                                break;

                            case "Message ID":
                                m_InternetMessageID = p_objDataRow[p_Column].ToString();
                                break;

                            case "PR_LIST_UNSUBSCRIBE_W":
                                m_ListUnsubscribe = p_objDataRow[p_Column].ToString();
                                break;
                            // Columns with no matching case are ignored.
                            default:
                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // True no matter how many columns matched or failed.
                return true;
            }

            /// <summary>
            /// Resets the listed fields to their empty state: null strings, false booleans, zero
            /// numbers, and DateTime.MinValue for most times. Expiry, flag-due and reminder times
            /// are set to 1 January 4500 instead. m_Sent starts true and m_IPMClass starts as
            /// IPM.Note. Fields not listed here, such as m_Contacts and m_bytArrHtmlBody, and the
            /// base-class lists keep the runtime default of null.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            private void initialize()
            {
                m__Reserved4 = 0;
                m__Reserved5 = 0;
                m_AlternateRecipientAllowed = false;
                m_AutoForwarded = false;
                m_BCC = null;
                m_BillingInformation = null;
                m_Body = null;
                m_BodyFormat = 0;
                m_Categories = null;
                m_CC = null;
                m_Companies = null;
                m_ConversationIndex = null;
                m_ConversationTopic = null;
                m_CreationTime = DateTime.MinValue;
                m_DeferredDeliveryTime = DateTime.MinValue;
                m_DeleteAfterSubmit = false;
                m_DownloadPictures = false;
                m_EntryID = null;
                // "1/1" puts the same number in day and month, so both month-first and day-first
                // cultures parse it as 1 January 4500.
                m_ExpiryTime = DateTime.Parse("1/1/4500 12:00:00 AM");
                // ImportanceType.Normal casts to 1, so m_Flags starts at 1, although Flags parsing
                // itself only produces combinations of 0x01 and 0x08.
                m_Flags = (int)GenericMessageItem.ImportanceType.Normal;
                m_FlagDueBy = DateTime.Parse("1/1/4500 12:00:00 AM");
                m_FlagIcon = 0;
                m_FlagRequest = null;
                m_FlagStatus = 0;
                m_HidePaperClip = false;
                m_HTMLBody = null;
                // Default importance of 1; it survives unless the Importance Level column holds 0,
                // 1 or 2.
                m_Importance = (int)GenericMessageItem.ImportanceType.Normal;
                // Default message class, kept unless the row has an IPM Class column with
                // non-empty text.
                m_IPMClass = "IPM.Note";
                m_InternetCodepage = 0;
                m_LastModificationTime = DateTime.MinValue;
                m_Mileage = null;
                m_Modified = false;
                m_NoAging = false;
                m_OriginatorDeliveryReportRequested = false;
                m_OutlookInternalVersion = 0;
                m_OutlookVersion = null;
                m_Parent = null;
                m_Read = false;
                m_ReadReceiptRequested = false;
                m_ReceivedByEntryID = null;
                m_ReceivedByName = null;
                m_ReceivedOnBehalfOfEntryID = null;
                m_ReceivedOnBehalfOfName = null;
                m_ReceivedTime = DateTime.MinValue;
                m_RecipientReassignmentProhibited = false;
                m_ReminderOverrideDefault = false;
                m_ReminderPlaySound = false;
                m_ReminderSet = false;
                m_ReminderSoundFile = null;
                m_ReminderTime = DateTime.Parse("1/1/4500 12:00:00 AM");
                m_ReplyRecipientNames = null;
                m_RTFBody = null;
                m_SenderEmailAddress = null;
                m_SenderEmailType = null;
                m_SenderEntryID = null;
                m_SenderName = null;
                m_Sensitivity = 0;
                // Starts true, so an item whose row has no Flags column reports Sent as true.
                m_Sent = true;
                m_SentOn = DateTime.MinValue;
                m_SentOnBehalfOfEmailAddress = null;
                m_SentOnBehalfOfEmailType = null;
                m_SentOnBehalfOfEntryID = null;
                m_SentOnBehalfOfName = null;
                m_Size = 0;
                m_Subject = null;
                m_Submitted = null;
                m_To = null;
                // Starts false; only a Flags column with bit 0x01 clear turns it true.
                m_UnRead = false;
                m_VotingOptions = null;
                m_VotingResponse = null;
                m_InetAcctID = null;
                m_InetAcctName = null;
                m_RemoteEID = null;
                m_XMailer = null;
                m_NextSendAcct = null;
                m_PrimarySentAcct = null;
                m_TransportMessageHeader = null;
                m_InternetMessageID = null;
                m_ListUnsubscribe = null;
            }
            #endregion
        }

        #endregion
    }
}
