namespace ExportModule
{
    /// <summary>
    /// One source mailbox as a reader found it.
    /// </summary>
    public class MailBoxReaderMap
    {
        public string FilePath;
        public string MailboxName;
        /// <summary>
        /// The reader's and the mailbox's IDs, joined by '_'.
        /// </summary>
        public string Reader_MailboxID;
    }

    /// <summary>
    /// The export options screen; the mapping grid reads the chosen target from it.
    /// </summary>
    public class ExportOptionView
    {
        public static Settings.ExportAs ExpAs;
    }
}
