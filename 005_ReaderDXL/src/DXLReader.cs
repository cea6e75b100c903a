/*
 * Turns one Lotus Notes DXL document file into a Mail, TaskItem or AppointmentItem. DXLtoMSG loads
 * the file, checks its root and picks the form. It fills the item's own fields through ItemText
 * and ItemDate, and the shared subject, body and attachments through ReadCommon. Mails are
 * reported through raiseMailFoundEvent and processAttachment. Tasks and appointments go through
 * RegisterItem, which records the source file under its folder and reports the attachments. Every
 * exception is caught and logged, and the item comes back null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace ReaderDXL
{
    /// <summary>
    /// The DXL reader: reads the mail, tasks and appointments that Lotus Notes exported to .dxl
    /// files, one document per file.
    /// </summary>
    public class DXLReader : DXLManager
    {
        /// <summary>
        /// Both the root check and every dxl: prefix in the XPath queries use this namespace. A
        /// file whose root is in no namespace, or in another one, gives null.
        /// </summary>
        private const string DXL_NAMESPACE = "http://www.lotus.com/dxl";
        private const string CLASS_NAME = "DXLReader";
        private readonly Logger.ExceptionLogger m_objLog = new Logger.ExceptionLogger("DXLReader");

        /// <summary>
        /// Scan walks the source path: one .dxl file, or a folder tree of them.
        /// </summary>
        public DXLReader(CreateParam p_objCreateInstanceParams) : base(p_objCreateInstanceParams)
        {
            p_FolderPath = p_objCreateInstanceParams.m_strSourcePath;
        }

        /// <summary>
        /// Form Memo or Reply gives a Mail, Task a TaskItem, Appointment an AppointmentItem;
        /// any other form, or a file that is not a DXL document, gives null. A given f_MailID is
        /// kept (a re-read), else the item gets a new ID.
        /// </summary>
        public override void DXLtoMSG(string p_dxlFilePath, string p_destPath, Folder F_ObjFolder, string f_MailID, string FolderID, out GenericMessageItem pObject)
        {
            pObject = null;
            try
            {
                XmlDocument f_objXml = new XmlDocument();
                // With DTD processing set to Ignore and no resolver on either the document or the
                // reader, a DOCTYPE in the file is skipped and no external resource is fetched
                // while loading.
                f_objXml.XmlResolver = null;
                XmlReaderSettings f_objSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader f_objReader = XmlReader.Create(p_dxlFilePath, f_objSettings))
                    f_objXml.Load(f_objReader);
                XmlElement f_objDoc = f_objXml.DocumentElement;
                // Any other root element returns with pObject null. A file that is not well-formed
                // XML throws and ends in the catch.
                if (f_objDoc.LocalName != "document" || f_objDoc.NamespaceURI != DXL_NAMESPACE)
                    return;
                XmlNamespaceManager f_objNs = new XmlNamespaceManager(f_objXml.NameTable);
                f_objNs.AddNamespace("dxl", DXL_NAMESPACE);
                string f_strForm = f_objDoc.GetAttribute("form");
                // A missing form attribute reads as an empty string, so the Form item is tried
                // next. If that is missing too, the form is null and no branch below matches.
                if (f_strForm.Length == 0)
                    f_strForm = ItemText(f_objDoc, f_objNs, "Form");
                // The same string feeds the attachment names in ReadCommon and the TaskID or
                // AppointmentID, so they all share it.
                string f_strItemID = f_MailID ?? Guid.NewGuid().ToString();
                string f_strMailboxID = m_objMailbox.m_objMailboxID.m_strMailboxID;

                if (f_strForm == "Memo" || f_strForm == "Reply")
                {
                    Mail f_objMail = new Mail();
                    f_objMail.m_objIPMClassType = IPMClassType.IPM_Message;
                    f_objMail.FolderPath = p_dxlFilePath;
                    f_objMail.m_strFrom = ItemText(f_objDoc, f_objNs, "From");
                    f_objMail.m_strTo = ItemText(f_objDoc, f_objNs, "SendTo");
                    f_objMail.m_strCc = ItemText(f_objDoc, f_objNs, "CopyTo");
                    f_objMail.m_strBcc = ItemText(f_objDoc, f_objNs, "BlindCopyTo");
                    // PostedDate is tried first, then DeliveredDate. With neither, the date is
                    // DateTime.MinValue, which fails any applyFilter range whose start is later.
                    f_objMail.m_dtDate = ItemDate(f_objDoc, f_objNs, "PostedDate") ?? ItemDate(f_objDoc, f_objNs, "DeliveredDate") ?? DateTime.MinValue;
                    ReadCommon(f_objMail, f_objDoc, f_objNs, f_strItemID, IPMClassType.IPM_Message);
                    raiseMailFoundEvent(f_objMail, FolderID, F_ObjFolder, f_strItemID);
                    // Reads m_objMailID, which nothing earlier in this method sets, so this line
                    // relies on raiseMailFoundEvent having assigned the mail's ID.
                    processAttachment(f_objMail.m_objMailID.GetUniqueID(), f_objMail.Attachments, FolderID, IPMClassType.IPM_Message, f_objMail.m_objMailID);
                    pObject = f_objMail;
                }
                else if (f_strForm == "Task")
                {
                    TaskItem f_objTask = new TaskItem();
                    f_objTask.m_dtStartDate = ItemDate(f_objDoc, f_objNs, "StartDateTime") ?? DateTime.MinValue;
                    f_objTask.m_dtDueDate = ItemDate(f_objDoc, f_objNs, "DueDateTime") ?? DateTime.MinValue;
                    ReadCommon(f_objTask, f_objDoc, f_objNs, f_strItemID, IPMClassType.IPM_Task);
                    // The TaskID is made after ReadCommon, so the attachments get their item ID
                    // only when RegisterItem walks them.
                    f_objTask.Task_ID = new TaskID(m_strReaderID, f_strMailboxID, FolderID, f_strItemID);
                    RegisterItem(f_objTask, f_objTask.Task_ID, f_objTask.Task_ID.GetUniqueID(), FolderID, p_dxlFilePath, IPMClassType.IPM_Task);
                    pObject = f_objTask;
                }
                else if (f_strForm == "Appointment")
                {
                    AppointmentItem f_objAppointment = new AppointmentItem();
                    f_objAppointment.FolderPath = p_dxlFilePath;
                    f_objAppointment.m_dtStart = ItemDate(f_objDoc, f_objNs, "StartDateTime") ?? DateTime.MinValue;
                    f_objAppointment.m_dtEnd = ItemDate(f_objDoc, f_objNs, "EndDateTime") ?? DateTime.MinValue;
                    // Room is tried only when no Location item exists. A Location item with empty
                    // text gives an empty string and stops the fallback.
                    f_objAppointment.m_strLocation = ItemText(f_objDoc, f_objNs, "Location") ?? ItemText(f_objDoc, f_objNs, "Room");
                    ReadCommon(f_objAppointment, f_objDoc, f_objNs, f_strItemID, IPMClassType.IPM_Appointment);
                    f_objAppointment.Appointment_ID = new AppointmentID(m_strReaderID, f_strMailboxID, FolderID, f_strItemID);
                    RegisterItem(f_objAppointment, f_objAppointment.Appointment_ID, f_objAppointment.Appointment_ID.GetUniqueID(), FolderID, p_dxlFilePath, IPMClassType.IPM_Appointment);
                    pObject = f_objAppointment;
                }
                // Only a recognised form replaces m_GenericMessagingItem, so after an unrecognised
                // file it still holds the previous item.
                if (pObject != null)
                    m_GenericMessagingItem = pObject;
            }
            catch (Exception ex)
            {
                // Bad XML, bad Base64, an impossible date or a failing call all end here with a
                // null item. By then a mail may already have been reported.
                pObject = null;
                m_objLog.LogError(CLASS_NAME, "DXLtoMSG", ex);
            }
        }

        /// <summary>
        /// Subject, Body and the $FILE attachments, numbered -1, -2, ... after the item's ID.
        /// </summary>
        private static void ReadCommon(GenericMessageItem p_objItem, XmlElement p_objDoc, XmlNamespaceManager p_objNs, string p_strItemID, IPMClassType p_objType)
        {
            p_objItem.m_strSubject = ItemText(p_objDoc, p_objNs, "Subject");
            p_objItem.m_strBody = ItemText(p_objDoc, p_objNs, "Body");
            // The path is relative to the root, so only $FILE items directly under the document
            // are read, together with every file element inside them.
            foreach (XmlElement f_objFile in p_objDoc.SelectNodes("dxl:item[@name='$FILE']//dxl:file", p_objNs))
            {
                Attachment f_objAttachment = new Attachment();
                f_objAttachment.FileName = f_objFile.GetAttribute("name");
                XmlNode f_objData = f_objFile.SelectSingleNode("dxl:filedata", p_objNs);
                // A file without filedata gets an empty array. Invalid Base64 throws
                // FormatException, which the catch in DXLtoMSG turns into a null item.
                f_objAttachment.AsArray = f_objData == null ? new byte[0] : Convert.FromBase64String(f_objData.InnerText.Trim());
                f_objAttachment.Attachment_ID.m_objItemType = p_objType;
                // Count + 1 is taken before Add, so for item ID "abc" two files become "abc-1" and
                // "abc-2".
                f_objAttachment.Attachment_ID.m_strAttachmentID = p_strItemID + "-" + (p_objItem.Attachments.Count + 1);
                p_objItem.Attachments.Add(f_objAttachment);
            }
        }

        /// <summary>
        /// A task or appointment, as raiseMailFoundEvent does for a mail: records the file it
        /// came from under its folder, for GetTask and GetCalendar, and reports its attachments.
        /// </summary>
        private void RegisterItem(GenericMessageItem p_objItem, GenericItemID p_objItemID, string p_strUniqueID, string p_strFolderID, string p_strFilePath, IPMClassType p_objType)
        {
            p_objItemID.m_objFolderID.m_FolderType = (int)FolderType.eFile;
            FolderEntry f_objEntry;
            // With no folder ID, or one that m_GenericdictList doesn't hold, nothing is recorded,
            // but the attachments below are still linked and reported.
            if (p_strFolderID != null && m_GenericdictList.TryGetValue(p_strFolderID, out f_objEntry))
            {
                if (f_objEntry.EntryList == null)
                    f_objEntry.EntryList = new Dictionary<string, string>();
                // The indexer overwrites, so reading an item again under the same unique ID
                // replaces its file path instead of throwing as Add would.
                f_objEntry.EntryList[p_strUniqueID] = p_strFilePath;
            }
            foreach (Attachment f_objAttachment in p_objItem.Attachments)
                f_objAttachment.Attachment_ID.m_objItemID = p_objItemID;
            processAttachment(p_strUniqueID, p_objItem.Attachments, p_strFolderID, p_objType, p_objItemID);
        }

        /// <summary>
        /// An item's value as text: a text list joined with ", ", rich text one paragraph a line;
        /// null when the document has no such item.
        /// </summary>
        private static string ItemText(XmlElement p_objDoc, XmlNamespaceManager p_objNs, string p_strName)
        {
            XmlNode f_objItem = p_objDoc.SelectSingleNode("dxl:item[@name='" + p_strName + "']", p_objNs);
            if (f_objItem == null)
                return null;
            // Rich text paragraphs come first and are joined with a newline. Only when there are
            // none are text and textlist entries tried, joined with ", ", so a textlist of a and b
            // gives "a, b".
            XmlNodeList f_objParts = f_objItem.SelectNodes("dxl:richtext/dxl:par", p_objNs);
            string f_strSeparator = "\n";
            if (f_objParts.Count == 0)
            {
                f_objParts = f_objItem.SelectNodes("dxl:textlist/dxl:text | dxl:text", p_objNs);
                f_strSeparator = ", ";
            }
            // An item of neither shape, such as a number, gives its whole text trimmed. An item
            // that is present but empty gives an empty string, not null.
            if (f_objParts.Count == 0)
                return f_objItem.InnerText.Trim();
            List<string> f_lstTexts = new List<string>();
            foreach (XmlNode f_objPart in f_objParts)
                f_lstTexts.Add(f_objPart.InnerText);
            return string.Join(f_strSeparator, f_lstTexts);
        }

        /// <summary>
        /// A DXL date and time such as 20240115T103000,00+01, in local time; null when the item
        /// is missing or holds no such value.
        /// </summary>
        private static DateTime? ItemDate(XmlElement p_objDoc, XmlNamespaceManager p_objNs, string p_strName)
        {
            // Takes the first datetime anywhere under the item, so for a range or a list only the
            // first value is read.
            XmlNode f_objValue = p_objDoc.SelectSingleNode("dxl:item[@name='" + p_strName + "']//dxl:datetime", p_objNs);
            if (f_objValue == null)
                return null;
            // The groups are: 1, the eight date digits; 2, six optional time digits; 3, optional
            // hundredths; 4, an optional zone written as Z, ±hh or ±hhmm. Anything else, such as a
            // time without its date, gives null.
            Match f_objMatch = Regex.Match(f_objValue.InnerText.Trim(), @"^(\d{8})(?:T(\d{6})(?:,(\d{2}))?)?(Z|[+-]\d{2}(?:\d{2})?)?$");
            if (!f_objMatch.Success)
                return null;
            // A date without a time means midnight. An impossible date, such as month 13, throws
            // FormatException, which is caught in DXLtoMSG.
            DateTime f_dtValue = DateTime.ParseExact(f_objMatch.Groups[1].Value + (f_objMatch.Groups[2].Success ? f_objMatch.Groups[2].Value : "000000"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            if (f_objMatch.Groups[3].Success)
                f_dtValue = f_dtValue.AddMilliseconds(10 * int.Parse(f_objMatch.Groups[3].Value));
            string f_strZone = f_objMatch.Groups[4].Value;
            // Without a zone the value is returned as written, with DateTimeKind Unspecified.
            if (f_strZone.Length == 0)
                return f_dtValue;
            int f_iSign = f_strZone[0] == '-' ? -1 : 1;
            // The zone becomes minutes: +0530 gives 60*5+30 = 330, -03 gives -180, and Z gives
            // zero. An offset beyond ±14 hours makes the DateTimeOffset constructor throw, and
            // DXLtoMSG catches it.
            TimeSpan f_objOffset = f_strZone == "Z" ? TimeSpan.Zero : TimeSpan.FromMinutes(f_iSign * (60 * int.Parse(f_strZone.Substring(1, 2)) + (f_strZone.Length > 3 ? int.Parse(f_strZone.Substring(3)) : 0)));
            return new DateTimeOffset(f_dtValue, f_objOffset).LocalDateTime;
        }
    }
}
