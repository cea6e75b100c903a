/*
 * Declares one delegate type for each kind of thing a reader reports, and the IReader contract
 * that raises them. A caller attaches handlers to the events and then calls Scan; a handler
 * attached later misses whatever Scan has already raised. IReader2 works the other way round: the
 * caller asks for one folder's listing, or for one item by its ID, and GetParams carries the
 * filter.
 */
using System;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.Reader
{
    public delegate void CalendarFound(AppointmentItem p_objAppointment);
    public delegate void ContactFound(ContactItem p_objContact);
    public delegate void DistributionListFound(DistListItem p_objDistList);
    public delegate void JournalFound(JournalItem p_objJournal);
    public delegate void NoteFound(NoteItem p_objNote);
    public delegate void TaskFound(TaskItem p_objTask);
    public delegate void FolderItemsCompletion(ClsFolderCompletion p_objFolderCompletion);
    public delegate void AttachmentFound(Attachment p_objAttachment);
    public delegate void FolderFound(Folder p_objFolder);
    public delegate void MailFound(Mail p_objMail);
    public delegate void MailboxFound(Mailbox p_objMailbox);
    public delegate void UpdatePercentage(int p_iPercent);

    /// <summary>
    /// A reader of one mail source: Scan walks it and raises an event for each mailbox, folder and
    /// item it finds.
    /// </summary>
    public interface IReader
    {
        event CalendarFound eventCalendarFound;
        event ContactFound eventContactFound;
        event DistributionListFound eventDistListFound;
        event JournalFound eventJournalFound;
        event NoteFound eventNoteFound;
        event TaskFound eventTaskFound;
        /// <summary>
        /// Raised with a ClsFolderCompletion, whose uint count is the same type that GetFolderItems
        /// returns.
        /// </summary>
        event FolderItemsCompletion eFolderItemsCompletion;
        event AttachmentFound eGetAttachment;
        event FolderFound eGetFolder;
        event MailFound eGetMail;
        event MailboxFound eGetMailbox;
        event UpdatePercentage eGetPercentage;

        Guid m_ReaderGuid { get; set; }
        string m_strDestFolderPath { get; set; }
        string m_strSrcFilePath { get; set; }

        /// <summary>
        /// Fetches an attachment again by its AttachmentID, which links back to the owning item's
        /// ID and folder.
        /// </summary>
        Attachment GetAttachment(AttachmentID p_objAttachmentID);
        void Reset();
        bool Scan(ScanParams p_objScanParams);
        bool StopProcess();
    }
}

namespace TORTEZA.Reader.Reader2
{
    /// <summary>
    /// A reader that also lists one folder and reads one item again by its ID.
    /// </summary>
    public interface IReader2
    {
        AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID);
        uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds);
        /// <summary>
        /// Each Get method takes an ID object that an earlier report produced, such as a MailID
        /// carrying its FolderID and MailboxID, so the reader can find the item again.
        /// </summary>
        Mail GetMail(GetParams p_objGetParams, MailID p_objMailId);
        TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID);
    }
}
