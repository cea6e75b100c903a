using System;
using System.Collections;

namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Base of every item a reader reports. Attachments holds Attachment objects and is never
    /// null.
    /// </summary>
    public class GenericMessageItem
    {
        public ArrayList Attachments = new ArrayList();
        public string m_strSubject;
        public string m_strBody;
    }

    /// <summary>
    /// A mail. m_objMail_ID and m_objMailID are two names of one ID object.
    /// </summary>
    public class Mail : GenericMessageItem
    {
        public MailID m_objMailID;
        public IPMClassType m_objIPMClassType;
        /// <summary>
        /// The file the mail was read from.
        /// </summary>
        public string FolderPath;
        public string m_strFrom;
        public string m_strTo;
        public string m_strCc;
        public string m_strBcc;
        public DateTime m_dtDate;

        public MailID m_objMail_ID { get { return m_objMailID; } set { m_objMailID = value; } }
    }

    public class TaskItem : GenericMessageItem
    {
        public TaskID Task_ID;
        public DateTime m_dtStartDate;
        public DateTime m_dtDueDate;
    }

    public class AppointmentItem : GenericMessageItem
    {
        public AppointmentID Appointment_ID;
        public string FolderPath;
        public DateTime m_dtStart;
        public DateTime m_dtEnd;
        public string m_strLocation;
    }

    public class ContactItem { }

    public class NoteItem { }

    public class JournalItem { }

    public class DistListItem { }

    public class DistListEntry
    {
        public string Name;
        public string flags;
        public string Type;
        public string EmailID;
        public string EntryID;
    }

    /// <summary>
    /// A file attached to an item: its name and its bytes (AsArray), or an embedded message.
    /// </summary>
    public class Attachment
    {
        public AttachmentID Attachment_ID = new AttachmentID();
        public string FileName;
        public byte[] AsArray;
        public object EmbeddedMessage;
    }

    public enum IPMClassType { IPM_Message, IPM_Task, IPM_Appointment }
}
