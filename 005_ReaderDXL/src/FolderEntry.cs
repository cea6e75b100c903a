using System.Collections.Generic;

namespace ReaderDXL
{
    /// <summary>
    /// One scanned folder: its path, and each reported item's unique ID mapped to the file it was
    /// read from (null until the first item is recorded).
    /// </summary>
    internal class FolderEntry
    {
        public string folderPath;
        public Dictionary<string, string> EntryList;
    }
}
