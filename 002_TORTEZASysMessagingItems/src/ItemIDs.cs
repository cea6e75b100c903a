/*
 * Item IDs that name an item together with its folder, mailbox and reader. The protected
 * GenericItemID constructor builds the FolderID and MailboxID chain from three strings, and each
 * subclass adds its own item string. GetUniqueID joins the folder ID and that string with "_", so
 * folder "F1" and mail "42" give "F1_42".
 */
namespace TORTEZA.SysMessagingItems
{
    /// <summary>
    /// Base of the item IDs: the folder an item was found in, within its mailbox and reader.
    /// </summary>
    public class GenericItemID
    {
        public string m_strUniqueGenericID;
        public FolderID m_objFolderID;

        /// <summary>
        /// Leaves m_objFolderID null. It must be set before GetUniqueID is called, because that
        /// reads the folder ID and would throw otherwise.
        /// </summary>
        public GenericItemID()
        {
        }

        protected GenericItemID(string p_strReaderID, string p_strMailboxID, string p_strFolderID)
        {
            m_objFolderID = new FolderID();
            m_objFolderID.m_strFolderID = p_strFolderID;
            m_objFolderID.m_objMailboxId = new MailboxID();
            m_objFolderID.m_objMailboxId.m_strReaderID = p_strReaderID;
            m_objFolderID.m_objMailboxId.m_strMailboxID = p_strMailboxID;
        }

        /// <summary>
        /// The item's ID joined to its folder's, unique within a reader.
        /// </summary>
        protected string UniqueID(string p_strItemID)
        {
            return m_objFolderID.m_strFolderID + "_" + p_strItemID;
        }
    }

    public class MailID : GenericItemID
    {
        public string m_strMailID;

        public MailID()
        {
        }

        public MailID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strMailID, FolderType p_objFolderType)
            : base(p_strReaderID, p_strMailboxID, p_strFolderID)
        {
            m_strMailID = p_strMailID;
            // Only MailID stores a folder type here. TaskID and AppointmentID leave it at 0 until
            // RegisterItem in the DXL reader sets eFile.
            m_objFolderID.m_FolderType = (int)p_objFolderType;
        }

        public string GetUniqueID() { return UniqueID(m_strMailID); }
    }

    public class TaskID : GenericItemID
    {
        public string strTaskID;

        public TaskID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strTaskID)
            : base(p_strReaderID, p_strMailboxID, p_strFolderID)
        {
            strTaskID = p_strTaskID;
        }

        public string GetUniqueID() { return UniqueID(strTaskID); }
    }

    public class AppointmentID : GenericItemID
    {
        public string strCalendarID;

        public AppointmentID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strCalendarID)
            : base(p_strReaderID, p_strMailboxID, p_strFolderID)
        {
            strCalendarID = p_strCalendarID;
        }

        public string GetUniqueID() { return UniqueID(strCalendarID); }
    }

    public class AttachmentID
    {
        /// <summary>
        /// Points back to the owning item's ID. ReadCommon leaves it unset, and RegisterItem fills
        /// it in for tasks and appointments.
        /// </summary>
        public GenericItemID m_objItemID;
        public IPMClassType m_objItemType;
        /// <summary>
        /// Ends in -1, -2, ...: the attachment's position in its item.
        /// </summary>
        public string m_strAttachmentID;
    }
}
