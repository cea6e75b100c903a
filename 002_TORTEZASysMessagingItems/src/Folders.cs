/*
 * Identity types for what readers report. A MailboxID names both the reader and the mailbox, and a
 * FolderID wraps a folder ID with its MailboxID. Folder and ClsFolderCompletion carry a FolderID,
 * so a folder is always named together with its mailbox and reader.
 */
namespace TORTEZA.SysMessagingItems
{
    public enum FolderType { eFile }

    public class MailboxID
    {
        public string m_strReaderID;
        public string m_strMailboxID;
    }

    public class Mailbox
    {
        public MailboxID m_objMailboxID;
        public string m_strMailboxName;
    }

    public class FolderID
    {
        public string m_strFolderID;
        public MailboxID m_objMailboxId;
        /// <summary>
        /// Holds a FolderType cast to int, as the MailID constructor stores it.
        /// </summary>
        public int m_FolderType;
    }

    public class Folder
    {
        public FolderID m_objFolderID;
        public FolderType m_FolderType;
        public string m_folderPath;
        public string m_strFolderName;
        public string m_parentFolderID;
        public string m_strMailboxName;
    }

    /// <summary>
    /// Reported when a folder's items have all been listed.
    /// </summary>
    public class ClsFolderCompletion
    {
        public FolderID m_objFolderID;
        public uint m_uiFolderItemsCnt;
    }
}
