/*
 * Turns a file-system path of .dxl files into a mailbox, folders and messaging items, reported
 * through events. Derived classes parse one file through the abstract DXLtoMSG. Scan first counts
 * the subdirectories to size each progress step. It then walks the tree with the recursive
 * GetFolderItems(string, ...), which raises the mailbox once, builds a Folder per directory with
 * GetFolderObject, and registers each folder in FolderPathANDId and m_GenericdictList.
 * GetFolderItems(GetParams, FolderID), GetMail, GetTask and GetCalendar look folders up in those
 * dictionaries, so they need a Scan on the same instance first. StopProcess sets m_bStopProcess,
 * which the loops check between files, and Reset clears it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TORTEZA.Reader;
using TORTEZA.Reader.Reader2;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.SysReader2Helper;
using Logger;

namespace ReaderDXL
{
    /// <summary>
    /// Abstract base reader. A derived class supplies DXLtoMSG, which parses one file into a Mail,
    /// TaskItem or AppointmentItem, or yields null when it produces nothing.
    /// </summary>
    public abstract class DXLManager : IReader2, IReader
    {
        public delegate void Folder_Found(object p_Object);
        public delegate void Item_Found(object p_Object);
        /// <summary>
        /// Set by Scan and read by the directory walk to decide whether items are scanned. The walk
        /// dereferences it, so it must be set before GetFolderItems(string, ...) runs.
        /// </summary>
        private ScanParams m_ScamParams;
        /// <summary>
        /// True from the start of Scan until the walk returns normally.
        /// </summary>
        internal bool m_ScanProgress = false;
        /// <summary>
        /// Checked before each file and around each event raise. It stays set until Reset is
        /// called, so later calls on this instance also stop early.
        /// </summary>
        internal bool m_bStopProcess = false;
        public string MailID = null;
        public string CalenderID = null;
        public Guid AttchmentID;
        /// <summary>
        /// Stays 1 until the first directory of a walk raises the mailbox event. Scan does not
        /// reset it, so a directory walk raises the mailbox once per instance.
        /// </summary>
        public int f_cnt = 1;
        /// <summary>
        /// GetFolderObject parents the first folder it builds to the mailbox while this is 1, then
        /// increments it. Later folders look up their parent path instead.
        /// </summary>
        public int cnt = 1;
        /// <summary>
        /// Running progress in percent, increased by per for each folder visited. Scan does not
        /// reset it.
        /// </summary>
        double percent = 0;
        /// <summary>
        /// Progress step per folder, 100 divided by the counted folders. For a root with three
        /// subdirectories, m_itemCount ends at 4, so per is 25 and the walk reports 25, 50, 75 and
        /// 100.
        /// </summary>
        double per;
        public string globalparent = null;
        public string m_FolderKey = null;
        public bool flag = true;
        public string parentTrack = null;
        public string f_parentTrack = null;
        /// <summary>
        /// Static, so every instance shares it. It starts at 1 to count the root folder.
        /// CountTotalNoofFolder adds one per subdirectory, and Scan sets it back to 1 after the
        /// walk.
        /// </summary>
        public static int m_itemCount = 1;
        /// <summary>
        /// The folder built most recently by the walk. raiseMailFoundEvent reads its folder type.
        /// </summary>
        public Folder f_objFolder = null;
        public string m_strMailBoxID = null;
        internal ScanParams m_objScanParams = null;
        private string CLASS_NAME = "DXLManager";
        /// <summary>
        /// Created in Initialization with the category "DXLReader"; every LogError call in the
        /// class goes through it.
        /// </summary>
        private Logger.ExceptionLogger m_ObjLog = null;

        /// <summary>
        /// Exposed through m_ReaderGuid and written into the mailbox ID's reader ID.
        /// </summary>
        protected Guid m_Reader_Guid;
        protected Guid m_objInstanceGuid;
        /// <summary>
        /// Replaced by each call to RaiseMailBoxFoundEvent. GetFolderObject, raiseMailFoundEvent
        /// and RaiseCalenderFoundEvent dereference it, so a mailbox must be raised before any
        /// folder or item is built.
        /// </summary>
        protected Mailbox m_objMailbox = null;
        /// <summary>
        /// String form of m_objInstanceGuid. It is the reader part of every mail and appointment ID
        /// built here.
        /// </summary>
        public string m_strReaderID = null;

        /// <summary>
        /// Set only by the parameterized constructor. The source and destination path properties
        /// and RaiseMailBoxFoundEvent read through it.
        /// </summary>
        public CreateParam p_objCreateInstanceParams;
        /// <summary>
        /// Scan starts from this path. The directory walk overwrites it with each path it visits,
        /// so after a Scan it holds the last visited path.
        /// </summary>
        public string p_FolderPath = null;
        public string p_DestPath = null;
        internal string m_strMailBoxName = null;
        /// <summary>
        /// GetAttachment resolves every attachment request against this item, so it must hold the
        /// item whose attachments are asked for.
        /// </summary>
        internal GenericMessageItem m_GenericMessagingItem = null;

        /// <summary>
        /// Maps a folder's full path to its folder ID. Children look up their parent's path here,
        /// so a folder must be added before its subfolders are built.
        /// </summary>
        protected Dictionary<string, string> FolderPathANDId = new Dictionary<string, string>();
        /// <summary>
        /// Maps a folder ID to its FolderEntry. The entry holds the folder's path and, once items
        /// are recorded, an EntryList from each item's unique ID to its file path. The Get methods
        /// resolve IDs through this map.
        /// </summary>
        internal Dictionary<string, FolderEntry> m_GenericdictList = new Dictionary<string, FolderEntry>();
        internal string m_strCurrentFolderID = string.Empty;

        /// <summary>
        /// Callers pass null for the destination and folder, the item's own ID when re-reading a
        /// single item (null when listing), and the folder ID. A null pObject means the file gave
        /// no item.
        /// </summary>
        public abstract void DXLtoMSG(string p_dxlFilePath, string p_destPath, Folder F_ObjFolder, string f_MailID, string FolderID, out GenericMessageItem pObject);
       
        #region IReader2 members
        #region IReader members
        public Guid m_ReaderGuid
        {
            get
            {
                return m_Reader_Guid;
            }
            set
            {
                m_Reader_Guid = value;
            }
        }
        /// <summary>
        /// Reads and writes the destination path held in the creation parameters.
        /// </summary>
        public string m_strDestFolderPath
        {
            get
            {
                return p_objCreateInstanceParams.m_strDestinationPath;
            }
            set
            {
                p_objCreateInstanceParams.m_strDestinationPath = value;
            }
        }
        /// <summary>
        /// Reads and writes the source path held in the creation parameters.
        /// </summary>
        public string m_strSrcFilePath
        {
            get
            {
                return p_objCreateInstanceParams.m_strSourcePath;
            }
            set
            {
                p_objCreateInstanceParams.m_strSourcePath = value;
            }
        }
        /// <summary>
        /// eGetFolder, eGetMail, eventTaskFound and eventCalendarFound are raised without a null
        /// check in most places. They need a subscriber before a scan or item listing starts.
        /// </summary>
        public event CalendarFound eventCalendarFound;
        public event ContactFound eventContactFound;
        public event DistributionListFound eventDistListFound;
        public event JournalFound eventJournalFound;
        public event NoteFound eventNoteFound;
        public event TaskFound eventTaskFound;
        public event FolderItemsCompletion eFolderItemsCompletion;
        public event AttachmentFound eGetAttachment;
        public event FolderFound eGetFolder;
        public event MailFound eGetMail;
        public event MailboxFound eGetMailbox;
        public event UpdatePercentage eGetPercentage;

        #endregion IReader members
        #region [Constructor]
        /// <summary>
        /// Sets up only the logger. The GUIDs stay Guid.Empty, m_strReaderID stays null and
        /// p_objCreateInstanceParams stays null.
        /// </summary>
        public DXLManager()
        {
            Initialization();
        }

        /// <summary>
        /// Two separate GUIDs are drawn: one identifies the reader through m_ReaderGuid, the other
        /// becomes m_strReaderID, the reader part of item IDs.
        /// </summary>
        public DXLManager(CreateParam p_objCreateInstanceParams)
        {
            Initialization();
            m_Reader_Guid = Guid.NewGuid();
            m_objInstanceGuid = Guid.NewGuid();
            m_strReaderID = Convert.ToString(m_objInstanceGuid);
            this.p_objCreateInstanceParams = p_objCreateInstanceParams;
        }
        #endregion [Constructor]

        #region [Private Methods]

        #region Initialization
        private void Initialization()
        {
            try
            {
                m_ObjLog = new ExceptionLogger("DXLReader");
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "Initialization", ex);
            }
        }
        #endregion Initialization

        #region raiseFolderCompletionEvent
        /// <summary>
        /// Reports how many items a folder produced. It does nothing when there is no subscriber or
        /// the folder ID is null, and it only logs a handler exception.
        /// </summary>
        protected void raiseFolderCompletionEvent(FolderID f_objFolder, int p_iMailCount)
        {
            try
            {
                if (eFolderItemsCompletion != null && f_objFolder != null)
                {
                    ClsFolderCompletion g_objFolder = new ClsFolderCompletion();
                    g_objFolder.m_objFolderID = f_objFolder;
                    // mailCount is never negative, so the cast to uint keeps its value.
                    g_objFolder.m_uiFolderItemsCnt = (uint)p_iMailCount;
                    eFolderItemsCompletion(g_objFolder);
                }
            }
            catch (Exception Ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "raiseFolderCompletionEvent", Ex);
            }
        }
        #endregion raiseFolderCompletionEvent

        #region raiseFolderFoundEvent
        /// <summary>
        /// Raises eGetFolder directly, so a subscriber is required. A handler exception goes to the
        /// caller's catch.
        /// </summary>
        protected void raiseFolderFoundEvent(Folder p_objFolder)
        {
            Folder f_objFolder = null;
            f_objFolder = p_objFolder;
            eGetFolder(f_objFolder);
        }
        #endregion raiseFolderFoundEvent

        #region RaiseMailBoxFoundEvent
        /// <summary>
        /// Each call creates a new mailbox with a fresh GUID as its ID and the source path as its
        /// name, and replaces m_objMailbox. Folders and items built afterwards point to the new
        /// mailbox.
        /// </summary>
        protected void RaiseMailBoxFoundEvent()
        {
            try
            {
                m_objMailbox = new Mailbox();
                m_objMailbox.m_objMailboxID = new MailboxID();
                m_objMailbox.m_objMailboxID.m_strReaderID = m_ReaderGuid.ToString();
                m_objMailbox.m_objMailboxID.m_strMailboxID = Guid.NewGuid().ToString();
                m_objMailbox.m_strMailboxName = p_objCreateInstanceParams.m_strSourcePath;
                if (eGetMailbox != null)
                    eGetMailbox(m_objMailbox);
            }
            catch (Exception Ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "RaiseMailBoxFoundEvent", Ex);
            }
        }
        #endregion raiseMailBoxFoundEvent

        #region processAttachment
        /// <summary>
        /// For each attachment, stamps the owning item's ID and IPM type, then raises
        /// eGetAttachment once for that attachment when it has a subscriber. Any exception ends the
        /// loop and is logged.
        /// </summary>
        internal void processAttachment(string p_strMailId, System.Collections.ArrayList p_oAttachment, string p_sFolderId, IPMClassType p_objIPMType, GenericItemID p_obGenID)
        {
            Attachment f_objattachment = null;
            string sTempStr = String.Empty;
            try
            {
                for (int i = 0; i < p_oAttachment.Count; i++)
                {
                    f_objattachment = (Attachment)p_oAttachment[i];
                    // Every attachment is stamped with the same item ID and IPM type before its
                    // event, so a handler can tell which item owns it.
                    f_objattachment.Attachment_ID.m_objItemID = p_obGenID;
                    f_objattachment.Attachment_ID.m_objItemType = p_objIPMType;
                    if (eGetAttachment != null)
                        eGetAttachment(f_objattachment);
                    f_objattachment = null;
                }

            }
            catch (Exception Ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "processAttachment", Ex);
            }
            finally
            {
                sTempStr = null;
            }

        }
        #endregion processAttachment

        #region RaiseCalenderFoundEvent
        /// <summary>
        /// Gives the appointment an ID made from the reader ID, the mailbox ID, the folder's ID and
        /// the calendar GUID. It tags each attachment with that ID, sets the folder path and raises
        /// eventCalendarFound. There is no try block, so an exception such as a missing mailbox
        /// reaches the caller; otherwise the result is true.
        /// </summary>
        internal bool RaiseCalenderFoundEvent(AppointmentItem f_objAppointment, Folder F_ObjFolder, Guid CalenderID)
        {
            bool bStatus = false;
            f_objAppointment.Appointment_ID = new AppointmentID(m_strReaderID, m_objMailbox.m_objMailboxID.m_strMailboxID.ToString(), F_ObjFolder.m_objFolderID.m_strFolderID.ToString(), CalenderID.ToString());
            Attachment attachment = new Attachment();
            // The folder type enum is stored as its integer value in the appointment's folder ID.
            f_objAppointment.Appointment_ID.m_objFolderID.m_FolderType = (int)F_ObjFolder.m_FolderType;
            for (int i = 0; i < f_objAppointment.Attachments.Count; i++)
            {
                attachment = (Attachment)f_objAppointment.Attachments[i];
                attachment.Attachment_ID.m_objItemID = f_objAppointment.Appointment_ID;
                // Attachments of appointments carry the generic ID "appointment", the same value
                // asignItemId writes.
                attachment.Attachment_ID.m_objItemID.m_strUniqueGenericID = "appointment";
                f_objAppointment.Attachments[i] = attachment;
            }
            f_objAppointment.FolderPath = F_ObjFolder.m_folderPath;
            f_objAppointment.Appointment_ID.strCalendarID = CalenderID.ToString();

            // Raised without a null check, so eventCalendarFound needs a subscriber.
            eventCalendarFound(f_objAppointment);
            f_objAppointment = null;
            bStatus = true;
            return bStatus;
        }
        #endregion RaiseCalenderFoundEvent

        #region raiseMailFoundEvent
        /// <summary>
        /// Raises no event. It gives the mail an ID from the reader, mailbox, folder ID and MailID,
        /// points each attachment at that ID, and records the mail's unique ID and FolderPath in
        /// its folder's EntryList. GetMail, GetTask and GetCalendar later find the file again
        /// through that entry. Any exception returns false without logging.
        /// </summary>
        internal bool raiseMailFoundEvent(Mail p_ObjMail, string f_FolderID, Folder F_ObjFolder, string MailID)
        {
            bool bStatus = false;
            FolderEntry folderEntry = null;
            try
            {
                // The folder type comes from the field f_objFolder, the folder built last by the
                // walk, not from the F_ObjFolder argument.
                p_ObjMail.m_objMail_ID = new TORTEZA.SysMessagingItems.MailID(m_strReaderID, m_objMailbox.m_objMailboxID.m_strMailboxID.ToString(), f_FolderID, MailID.ToString(), f_objFolder.m_FolderType);
                Attachment attachment = new Attachment();
                for (int i = 0; i < p_ObjMail.Attachments.Count; i++)
                {
                    attachment = (Attachment)p_ObjMail.Attachments[i];
                    attachment.Attachment_ID.m_objItemID = p_ObjMail.m_objMail_ID;
                    p_ObjMail.Attachments[i] = attachment;
                }
                p_ObjMail.m_objMailID.m_strMailID = MailID.ToString();
                // Only folders registered by the walk get an entry. For an unknown folder ID
                // nothing is recorded, yet the result is still true.
                if (m_GenericdictList.ContainsKey(p_ObjMail.m_objMailID.m_objFolderID.m_strFolderID))
                {
                    m_GenericdictList.TryGetValue(p_ObjMail.m_objMailID.m_objFolderID.m_strFolderID, out folderEntry);
                    // EntryList starts as null when the walk registers a folder, so the first
                    // recorded item creates it.
                    if (folderEntry.EntryList == null)
                    {
                        folderEntry.EntryList = new Dictionary<string, string>();
                        folderEntry.EntryList.Add(p_ObjMail.m_objMailID.GetUniqueID(), p_ObjMail.FolderPath);
                    }
                    else
                    {
                        // The indexer is used so that a repeated unique ID replaces the stored
                        // path instead of throwing.
                        folderEntry.EntryList[p_ObjMail.m_objMailID.GetUniqueID()] = p_ObjMail.FolderPath;
                    }
                }
                p_ObjMail = null;
                bStatus = true;
            }
            catch (Exception ex)
            {
                bStatus = false;
            }
            return bStatus;
        }
        #endregion raiseMailFoundEvent

        #endregion [Private Methods]



        #region GetCalendar
        /// <summary>
        /// Looks up the appointment's file path in its folder's EntryList by unique ID, re-reads
        /// that file and points the attachments at the item. For an unknown folder ID, DXLtoMSG is
        /// never called and null is returned. The EntryList must have been filled by
        /// raiseMailFoundEvent; if it is still null the loop throws, the error is logged and null
        /// is returned.
        /// </summary>
        public AppointmentItem GetCalendar(GetParams p_objGetParams, AppointmentID p_objCalendarID)
        {
            string sFilePath = null;
            GenericMessageItem g_oGenericMessageItem = null;
            FolderEntry folderEntry = null;
            try
            {

                string sGenericID = p_objCalendarID.strCalendarID;
                if (m_GenericdictList.ContainsKey(p_objCalendarID.m_objFolderID.m_strFolderID))
                {
                    m_GenericdictList.TryGetValue(p_objCalendarID.m_objFolderID.m_strFolderID, out folderEntry);
                    foreach (KeyValuePair<string, string> entry in folderEntry.EntryList)
                    {
                        // When no key matches, sFilePath stays null and DXLtoMSG receives a null
                        // path.
                        if (string.Equals(entry.Key, p_objCalendarID.GetUniqueID()))
                        {
                            sFilePath = entry.Value;
                            break;
                        }
                    }
                    DXLtoMSG(sFilePath, null, null, sGenericID, p_objCalendarID.m_objFolderID.m_strFolderID, out g_oGenericMessageItem);
                    g_oGenericMessageItem = asignItemId(g_oGenericMessageItem);
                    folderEntry = null;
                }

            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetCalendar", ex);
            }
            return (AppointmentItem)g_oGenericMessageItem;
        }

        #endregion GetCalendar

        #region GetFolderItems
        /// <summary>
        /// Lists one folder already registered by Scan. It re-reads the folder's top-level .dxl
        /// files, or its single file, and raises one event per accepted item. It then reports and
        /// returns the count. An unknown folder ID returns 0 and raises no completion event.
        /// </summary>
        public uint GetFolderItems(GetParams p_objGetParams, FolderID p_objFolderIds)
        {
            int mailCount = 0;
            bool bFilter = false;
            string sFileName = null;
            string sFile = null;
            FolderEntry folderEntry = null;
            GenericMessageItem g_oGenericMessageItem = null;
            SysReader2CommanMethods objSysReader2CommanMethods = null;
            try
            {
                // Kept so each parsed item's folder ID can be checked against the folder that was
                // asked for.
                m_strCurrentFolderID = p_objFolderIds.m_strFolderID;
                if (m_GenericdictList.ContainsKey(p_objFolderIds.m_strFolderID))
                {
                    m_GenericdictList.TryGetValue(p_objFolderIds.m_strFolderID, out folderEntry);
                    // The registered path can be a directory or a single .dxl file, as the walk
                    // registers both kinds.
                    FileAttributes attr = System.IO.File.GetAttributes(folderEntry.folderPath);
                    if ((attr & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                    {
                        string[] f_EachDXLFile = System.IO.Directory.GetFiles(folderEntry.folderPath, "*.dxl");
                        foreach (string f_Dxlfile in f_EachDXLFile)
                        {
                            // A stop request is honoured before each file is parsed.
                            if (m_bStopProcess)
                            {
                                break;
                            }
                            DXLtoMSG(f_Dxlfile, null, null, sFileName, p_objFolderIds.m_strFolderID, out g_oGenericMessageItem);
                            if (g_oGenericMessageItem is null)
                                continue;

                            // Types are matched by full type name, so only the exact Mail,
                            // TaskItem and AppointmentItem types match. Any other type falls into
                            // the final else and the AppointmentItem cast throws. The outer catch
                            // then logs it and returns the count so far without a completion
                            // event.
                            string type = g_oGenericMessageItem.GetType().ToString();
                            if (string.Equals("TORTEZA.SysMessagingItems.Mail", type))
                            {
                                // If an item reports another folder ID, the count is reset and the
                                // listing ends. For example, if two matching mails are raised and
                                // the third file's mail names another folder, the completion event
                                // reports 0.
                                if (!m_strCurrentFolderID.Equals(((Mail)g_oGenericMessageItem).m_objMail_ID.m_objFolderID.m_strFolderID))
                                {
                                    mailCount = 0;
                                    break;
                                }
                            }
                            if (string.Equals("TORTEZA.SysMessagingItems.AppointmentItem", type))
                            {
                                if (!m_strCurrentFolderID.Equals(((AppointmentItem)g_oGenericMessageItem).Appointment_ID.m_objFolderID.m_strFolderID))
                                {
                                    mailCount = 0;
                                    break;
                                }
                            }
                            if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", type))
                            {
                                if (!m_strCurrentFolderID.Equals(((TaskItem)g_oGenericMessageItem).Task_ID.m_objFolderID.m_strFolderID))
                                {
                                    mailCount = 0;
                                    break;
                                }
                            }

                            // Only an active email filter runs applyFilter. It decides bFilter for
                            // mails, while appointments and tasks pass regardless of its result.
                            if ((p_objGetParams != null) && (p_objGetParams.ObjectFilter != null) && (p_objGetParams.ObjectFilter.bIsEmailFilter))
                            {
                                objSysReader2CommanMethods = new SysReader2CommanMethods();
                                objSysReader2CommanMethods.applyFilter(ref bFilter, p_objGetParams, g_oGenericMessageItem, TORTEZA.SysReader2Helper.MailItemType.eMail);
                                string temp = g_oGenericMessageItem.GetType().ToString();
                                if (bFilter || string.Equals(temp, "TORTEZA.SysMessagingItems.AppointmentItem") || string.Equals(temp, "TORTEZA.SysMessagingItems.TaskItem"))
                                {
                                    if (string.Equals("TORTEZA.SysMessagingItems.Mail", temp))
                                    {
                                        // The flag is tested before and after raising, so a stop
                                        // requested inside a handler ends the loop before the next
                                        // file is read.
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eGetMail((Mail)g_oGenericMessageItem);
                                        }
                                        if (m_bStopProcess) { break; }
                                    }
                                    else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", temp))
                                    {
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eventTaskFound((TaskItem)g_oGenericMessageItem);
                                        }
                                        if (m_bStopProcess) { break; }
                                    }
                                    else
                                    {
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                                        }
                                        if (m_bStopProcess) { break; }
                                    }
                                }
                            }
                            else
                            {
                                // Without a filter every item is raised. A stop only skips the
                                // raise, and the check at the top of the loop then ends it.
                                string Cxtemp = g_oGenericMessageItem.GetType().ToString();
                                if (string.Equals("TORTEZA.SysMessagingItems.Mail", Cxtemp))
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eGetMail((Mail)g_oGenericMessageItem);
                                    }
                                }
                                else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", Cxtemp))
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eventTaskFound((TaskItem)g_oGenericMessageItem);
                                    }
                                }
                                else
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single-file folder: the one file is parsed and counted under the same
                        // rules, without the folder-ID check.
                        sFile = folderEntry.folderPath;
                        DXLtoMSG(sFile, null, null, sFileName, p_objFolderIds.m_strFolderID, out g_oGenericMessageItem);
                        if (g_oGenericMessageItem != null)
                        {
                            if ((p_objGetParams != null) && (p_objGetParams.ObjectFilter != null) && (p_objGetParams.ObjectFilter.bIsEmailFilter))
                            {
                                objSysReader2CommanMethods = new SysReader2CommanMethods();
                                objSysReader2CommanMethods.applyFilter(ref bFilter, p_objGetParams, g_oGenericMessageItem, TORTEZA.SysReader2Helper.MailItemType.eMail);
                                string temp = g_oGenericMessageItem.GetType().ToString();
                                if (bFilter || string.Equals(temp, "TORTEZA.SysMessagingItems.AppointmentItem") || string.Equals(temp, "TORTEZA.SysMessagingItems.TaskItem"))
                                {
                                    if (string.Equals("TORTEZA.SysMessagingItems.Mail", temp))
                                    {
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eGetMail((Mail)g_oGenericMessageItem);
                                        }
                                    }
                                    else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", temp))
                                    {
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eventTaskFound((TaskItem)g_oGenericMessageItem);
                                        }
                                    }
                                    else
                                    {
                                        if (!m_bStopProcess)
                                        {
                                            mailCount++;
                                            eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                string Cxtemp = g_oGenericMessageItem.GetType().ToString();
                                if (string.Equals("TORTEZA.SysMessagingItems.Mail", Cxtemp))
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eGetMail((Mail)g_oGenericMessageItem);
                                    }
                                }
                                else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", Cxtemp))
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eventTaskFound((TaskItem)g_oGenericMessageItem);
                                    }
                                }
                                else
                                {
                                    if (!m_bStopProcess)
                                    {
                                        mailCount++;
                                        eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                                    }
                                }
                            }
                        }
                    }
                    // A stopped listing raises no completion event, so subscribers do not receive
                    // a partial count as final.
                    if (!m_bStopProcess)
                        raiseFolderCompletionEvent(p_objFolderIds, mailCount);
                }
                folderEntry = null;
                objSysReader2CommanMethods = null;
                g_oGenericMessageItem = null;
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetFolderItems", ex);
            }
            return (uint)mailCount;
        }
        #endregion GetFolderItems

        #region GetMail
        /// <summary>
        /// Finds the mail's file through its folder's EntryList, re-reads it and points the
        /// attachments at the mail's ID. With an active email filter, a mail that fails applyFilter
        /// returns null. A non-Mail result makes the cast throw; the error is logged and null is
        /// returned.
        /// </summary>
        public Mail GetMail(GetParams p_objGetParams, MailID p_objMailId)
        {
            bool bFilter = false;
            Mail oMail = null;
            FolderEntry folderEntry = null;
            SysReader2CommanMethods objSysReader2CommanMethods = null;
            GenericMessageItem g_oGenericMessageItem = null;
            try
            {
                // The mail's own ID is passed to DXLtoMSG so the re-read item keeps that ID.
                string sGenericID = p_objMailId.m_strMailID;
                string sFilePath = null;
                if (m_GenericdictList.ContainsKey(p_objMailId.m_objFolderID.m_strFolderID))
                {
                    m_GenericdictList.TryGetValue(p_objMailId.m_objFolderID.m_strFolderID, out folderEntry);
                    foreach (KeyValuePair<string, string> entry in folderEntry.EntryList)
                    {
                        if (string.Equals(entry.Key, p_objMailId.GetUniqueID()))
                        {
                            sFilePath = entry.Value;
                            break;
                        }
                    }
                    DXLtoMSG(sFilePath, null, null, sGenericID, p_objMailId.m_objFolderID.m_strFolderID, out g_oGenericMessageItem);
                    if (g_oGenericMessageItem != null)
                    {
                        g_oGenericMessageItem = asignItemId(g_oGenericMessageItem);
                        if ((p_objGetParams != null) && (p_objGetParams.ObjectFilter != null) && (p_objGetParams.ObjectFilter.bIsEmailFilter))
                        {
                            objSysReader2CommanMethods = new SysReader2CommanMethods();
                            objSysReader2CommanMethods.applyFilter(ref bFilter, p_objGetParams, g_oGenericMessageItem, TORTEZA.SysReader2Helper.MailItemType.eMail);

                            if (bFilter)
                            {
                                oMail = (Mail)g_oGenericMessageItem;
                            }
                        }
                        else
                        {
                            oMail = (Mail)g_oGenericMessageItem;
                        }
                    }

                }
                g_oGenericMessageItem = null;
                objSysReader2CommanMethods = null;
                folderEntry = null;
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetMail", ex);
            }
            return oMail;
        }
        #endregion GetMail

        #region asignItemId
        /// <summary>
        /// For a Mail, each attachment's item ID becomes the mail's ID. Any other type is cast to
        /// AppointmentItem, its attachments get the appointment ID and the generic ID
        /// "appointment". A TaskItem or other type throws InvalidCastException to the caller.
        /// </summary>
        private GenericMessageItem asignItemId(GenericMessageItem m_ObjMail)
        {
            string type = m_ObjMail.GetType().ToString();
            if (string.Equals("TORTEZA.SysMessagingItems.Mail", type))
            {
                Attachment attachment = new Attachment();
                Mail mailTemp = (Mail)m_ObjMail;
                for (int i = 0; i < mailTemp.Attachments.Count; i++)
                {
                    attachment = (Attachment)mailTemp.Attachments[i];
                    attachment.Attachment_ID.m_objItemID = mailTemp.m_objMail_ID;
                    mailTemp.Attachments[i] = attachment;
                }
                m_ObjMail = mailTemp;
            }
            else
            {
                Attachment attachment = new Attachment();
                AppointmentItem appointmentItem = (AppointmentItem)m_ObjMail;
                for (int i = 0; i < appointmentItem.Attachments.Count; i++)
                {
                    attachment = (Attachment)appointmentItem.Attachments[i];
                    attachment.Attachment_ID.m_objItemID = appointmentItem.Appointment_ID;
                    attachment.Attachment_ID.m_objItemID.m_strUniqueGenericID = "appointment";
                    appointmentItem.Attachments[i] = attachment;

                }
                m_ObjMail = appointmentItem;
            }
            return m_ObjMail;
        }
        #endregion asignItemId

        #region GetTask
        /// <summary>
        /// Re-reads a task from the file path recorded for its unique ID. Unlike GetMail, it
        /// applies no filter and leaves attachment IDs as DXLtoMSG set them. A missing EntryList or
        /// a non-task result is logged and gives null.
        /// </summary>
        public TaskItem GetTask(GetParams p_objGetParams, TaskID p_objTaskID)
        {
            TaskItem oTask = null;
            FolderEntry folderEntry = null;
            GenericMessageItem g_oGenericMessageItem = null;
            try
            {
                string sGenericID = p_objTaskID.strTaskID;
                string sFilePath = null;
                if (m_GenericdictList.ContainsKey(p_objTaskID.m_objFolderID.m_strFolderID))
                {
                    m_GenericdictList.TryGetValue(p_objTaskID.m_objFolderID.m_strFolderID, out folderEntry);
                    foreach (KeyValuePair<string, string> entry in folderEntry.EntryList)
                    {
                        if (string.Equals(entry.Key, p_objTaskID.GetUniqueID()))
                        {
                            sFilePath = entry.Value;
                            break;
                        }
                    }
                    DXLtoMSG(sFilePath, null, null, sGenericID, p_objTaskID.m_objFolderID.m_strFolderID, out g_oGenericMessageItem);
                    if (g_oGenericMessageItem != null)
                    {
                        oTask = (TaskItem)g_oGenericMessageItem;
                    }

                }
                folderEntry = null;
                g_oGenericMessageItem = null;
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetTask", ex);
            }
            return oTask;
        }
        #endregion GetTask
        #endregion IReader2 members

        #region [IReader members]

        #region GetAttachment
        /// <summary>
        /// Ignores which item the ID names and takes the attachment from m_GenericMessagingItem.
        /// The position is the number after the last '-' in the attachment ID, counted from 1. For
        /// "x-3", "3" gives index 2, the third attachment. A non-number or out-of-range position is
        /// logged and returns null.
        /// </summary>
        public Attachment GetAttachment(AttachmentID p_objAttachmentID)
        {
            Mail objMail = null;
            Attachment att = null;
            TaskItem oTask = null;
            AppointmentItem appointment = null;
            GenericMessageItem genericMessageItem = null;
            genericMessageItem = m_GenericMessagingItem;
            // This runs before the try, so a null m_GenericMessagingItem throws to the caller.
            string type = genericMessageItem.GetType().ToString();
            Attachment attachment = new Attachment();
            try
            {
                if (string.Equals("TORTEZA.SysMessagingItems.Mail", type))
                {
                    objMail = (Mail)genericMessageItem;
                    // With no '-', LastIndexOf gives -1 and Substring(0) keeps the whole ID, so a
                    // plain "2" selects the second attachment.
                    int i = p_objAttachmentID.m_strAttachmentID.LastIndexOf('-');
                    String temp = p_objAttachmentID.m_strAttachmentID.Substring(i + 1);
                    int index = Convert.ToInt32(temp);
                    attachment = (Attachment)objMail.Attachments[index - 1];
                    att = attachment;
                    objMail = null;
                }
                else if (string.Equals("TORTEZA.SysMessagingItems.AppointmentItem", type))
                {
                    appointment = (AppointmentItem)genericMessageItem;
                    int i = p_objAttachmentID.m_strAttachmentID.LastIndexOf('-');
                    String temp = p_objAttachmentID.m_strAttachmentID.Substring(i + 1);
                    int index = Convert.ToInt32(temp);
                    attachment = (Attachment)appointment.Attachments[index - 1];
                    att = attachment;
                    appointment = null;
                }
                else
                {
                    oTask = (TaskItem)genericMessageItem;
                    int i = p_objAttachmentID.m_strAttachmentID.LastIndexOf('-');
                    String temp = p_objAttachmentID.m_strAttachmentID.Substring(i + 1);
                    int index = Convert.ToInt32(temp);
                    attachment = (Attachment)oTask.Attachments[index - 1];
                    att = attachment;
                    oTask = null;
                }
                genericMessageItem = null;
                attachment = null;
                type = null;
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetAttachment", ex);
            }
            return att;
        }
        #endregion GetAttachment

        #region Reset
        /// <summary>
        /// Clears only the stop flag. Registered folders, counters and the running percentage are
        /// kept.
        /// </summary>
        public void Reset()
        {
            m_bStopProcess = false;
        }
        #endregion Reset

        #region scan
        /// <summary>
        /// Scans from p_FolderPath, not from a path in the scan parameters. It counts folders to
        /// size the progress step, then walks the tree. It returns true even when the scan failed;
        /// failures are only logged.
        /// </summary>
        public bool Scan(ScanParams p_objScanParams)
        {
            try
            {
                m_ScanProgress = true;
                m_ScamParams = p_objScanParams;
                
                GenericMessageItem f_object = null;

                // A missing path throws here, which skips the whole scan. m_ScanProgress then
                // stays true.
                FileAttributes attr = System.IO.File.GetAttributes(p_FolderPath);
                try
                {
                    // Only a directory is counted. A single file keeps m_itemCount at 1, and its
                    // walk reports 100 directly.
                    if ((attr & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                        CountTotalNoofFolder(p_FolderPath);
                }
                catch (Exception e)
                {
                }
                // If the root itself has an excluded name, counting takes m_itemCount from 1 to 0.
                // per is then left unchanged, and the walk returns at once for that root anyway.
                if (m_itemCount > 0)
                    per = 100.0 / (double)m_itemCount;

                GetFolderItems(p_FolderPath, true, parentTrack, out f_object);
                // Resetting the shared counter lets the next Scan count from the root again.
                m_itemCount = 1;
                m_ScanProgress = false;

            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "CountTotalNoofFolder", ex);
            }
            return true;

        }
        #endregion scan

      
        #region ScanFolderMails
        /// <summary>
        /// Raises an event for each item under a folder during a full scan. It handles each
        /// top-level .dxl file of a directory, or the path itself when it is a file. When DXLtoMSG
        /// yields nothing, a placeholder Mail carrying only the IPM_Message type and the folder ID
        /// is raised instead, so subscribers still see one mail event per file.
        /// </summary>
        private void ScanFolderMails(string p_FolderPath, string p_strCurFolderId)
        {
            string sFile = null;
            GenericMessageItem g_oGenericMessageItem = null;
            try
            {
                System.IO.FileAttributes attr = System.IO.File.GetAttributes(p_FolderPath);
                if ((attr & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                {
                    string[] f_EachDXLFile = System.IO.Directory.GetFiles(p_FolderPath, "*.dxl");
                    foreach (string f_Dxlfile in f_EachDXLFile)
                    {
                        // Stops between files; a file already parsed is still reported.
                        if (m_bStopProcess)
                        {
                            break;
                        }
                        DXLtoMSG(f_Dxlfile, null, null, sFile, p_strCurFolderId, out g_oGenericMessageItem);
                        if (g_oGenericMessageItem != null)
                        {
                            string type = g_oGenericMessageItem.GetType().ToString();
                            // Anything that is neither Mail nor TaskItem is treated as an
                            // appointment.
                            if (string.Equals("TORTEZA.SysMessagingItems.Mail", type))
                                eGetMail((Mail)g_oGenericMessageItem);
                            else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", type))
                                eventTaskFound((TaskItem)g_oGenericMessageItem);
                            else
                                eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                        }
                        else
                        {
                            Mail objMail = new Mail();
                            objMail.m_objIPMClassType = IPMClassType.IPM_Message;
                            objMail.m_objMailID = new MailID();
                            objMail.m_objMailID.m_objFolderID = new FolderID();
                            objMail.m_objMailID.m_objFolderID.m_strFolderID = p_strCurFolderId;
                            eGetMail(objMail);
                        }
                    }
                }
                else
                {
                    DXLtoMSG(p_FolderPath, null, null, sFile, p_strCurFolderId, out g_oGenericMessageItem);
                    if (g_oGenericMessageItem != null && !m_bStopProcess)
                    {
                        string type = g_oGenericMessageItem.GetType().ToString();
                        if (string.Equals("TORTEZA.SysMessagingItems.Mail", type))
                        {
                            eGetMail((Mail)g_oGenericMessageItem);
                        }
                        else if (string.Equals("TORTEZA.SysMessagingItems.TaskItem", type))
                            eventTaskFound((TaskItem)g_oGenericMessageItem);
                        else
                            eventCalendarFound((AppointmentItem)g_oGenericMessageItem);
                    }
                    else
                    {
                        Mail objMail = new Mail();
                        objMail.m_objIPMClassType = IPMClassType.IPM_Message;
                        objMail.m_objMailID = new MailID();
                        objMail.m_objMailID.m_objFolderID = new FolderID();
                        objMail.m_objMailID.m_objFolderID.m_strFolderID = p_strCurFolderId;
                        eGetMail(objMail);
                    }
                }
                
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "ScanFolderMails", ex);
            }
        }
        #endregion ScanFolderMails

        #region CountTotalNoofFolder
        /// <summary>
        /// Adds one to m_itemCount for every subdirectory below p_FolderPath, recursively. When the
        /// folder itself is named MSOCache or one of the listed system folders, such as Windows or
        /// Program Files, it takes back the one its parent added and returns. A folder that can't
        /// be listed adds nothing below it. The same rules are used by the
        /// walk in GetFolderItems, so the count and the folders visited stay in step.
        /// </summary>
        private void CountTotalNoofFolder(string p_FolderPath)
        {
            System.IO.DirectoryInfo myParent = new System.IO.DirectoryInfo(p_FolderPath);
            // Names are compared exactly and with case, so a folder named "windows" is still
            // counted. A match returns the one count its parent added, so excluded folders and
            // everything below them add nothing.
            if (!(!(string.Equals(myParent.Name, "Program Files (x86)")) && !(string.Equals(myParent.Name, "Program Files")) && !(string.Equals(myParent.Name, "ProgramData")) && !(string.Equals(myParent.Name, "Users")) && !(string.Equals(myParent.Name, "Windows")) && !(string.Equals(myParent.Name, "Recovery")) && !(string.Equals(myParent.Name, "$RECYCLE.BIN")) && !(string.Equals(myParent.Name, "System Volume Information")) && !(string.Equals(myParent.Name, "Documents and Settings"))) || (string.Equals(myParent.Name, "MSOCache")))
            {
                m_itemCount--;
                return;
            }
            myParent = null;
            string[] folders = new string[0];
            // A directory that can't be listed counts as having no subfolders, and counting goes
            // on with its siblings.
            try { folders = System.IO.Directory.GetDirectories(p_FolderPath); }
            catch (Exception) { }
            foreach (string f_strFolder in folders)
            {
                m_itemCount++;
                CountTotalNoofFolder(f_strFolder);
            }
        }
        #endregion CountTotalNoofFolder

        #region GetFolderObject
        /// <summary>
        /// Builds the Folder for a path. The name is the text after the last path separator. The ID is a
        /// new GUID without hyphens, so it is 32 hex characters. The folder type is always eFile.
        /// The first folder built by this reader (cnt == 1) is parented to the mailbox. Later
        /// folders take the ID stored for their parent path, and if that path was never registered,
        /// no parent is set. m_objMailbox must already exist.
        /// </summary>
        public bool GetFolderObject(out Folder p_FolderObj, string p_strFolder, string parentTrack)
        {
            p_FolderObj = new Folder();
            p_FolderObj.m_objFolderID = new FolderID();
            string sCurFolderPath = null;
            try
            {
                DirectoryInfo myParent = new DirectoryInfo(p_strFolder);
                // A drive root has no parent, so sCurFolderPath stays null and no registered path
                // can match it.
                if (myParent.Parent != null)
                    sCurFolderPath = System.IO.Directory.GetParent(p_strFolder).ToString();
                // For "C:\data\inbox", the last separator's index gives "\inbox", and trimming
                // gives "inbox". A path ending in a separator, such as "C:\", gives an empty name.
                int index = p_strFolder.LastIndexOf(Path.DirectorySeparatorChar);
                string sCurFolderName = p_strFolder.Substring(index, p_strFolder.Length - index);
                sCurFolderName = sCurFolderName.TrimStart(new char[] { Path.DirectorySeparatorChar });

                p_FolderObj.m_strFolderName = sCurFolderName;
                p_FolderObj.m_objFolderID.m_objMailboxId = m_objMailbox.m_objMailboxID;
                p_FolderObj.m_objFolderID.m_strFolderID = Guid.NewGuid().ToString().Replace("-", string.Empty);
                p_FolderObj.m_FolderType = FolderType.eFile;
                if (cnt == 1)
                {
                    p_FolderObj.m_parentFolderID = m_objMailbox.m_objMailboxID.m_strMailboxID;
                    cnt++;
                }
                else
                {
                    // Path text must match the parent path exactly as Directory.GetParent formats
                    // it. When no entry matches, m_parentFolderID keeps its default value.
                    foreach (KeyValuePair<string, string> entry in FolderPathANDId)
                        if (String.Equals(entry.Key, sCurFolderPath))
                            p_FolderObj.m_parentFolderID = entry.Value;
                }

                p_FolderObj.m_strMailboxName = m_objMailbox.m_strMailboxName;
                // The stored folder path is the input path itself.
                p_FolderObj.m_folderPath = p_strFolder;
                return true;
            }
            catch (Exception ex)
            {
                // On failure the partly filled Folder is still returned through the out parameter,
                // with false as the result.
                m_ObjLog.LogError(CLASS_NAME, "GetFolderObject", ex);
                return false;
            }
        }
        #endregion GetFolderObject

        #region GetFolderItems
        /// <summary>
        /// Recursive walk used by Scan. A directory that is not excluded is turned into a Folder,
        /// registered in both dictionaries, announced and, unless the scan is basic, scanned for
        /// items. Progress is then reported and each subdirectory is walked the same way. A .dxl
        /// file given directly becomes a mailbox with one folder holding that file. f_object is set
        /// to null and not changed afterwards.
        /// </summary>
        public void GetFolderItems(string f_strFilePath, bool flag, string f_MailID, out GenericMessageItem f_object)
        {
            f_object = null;
            try
            {
                p_FolderPath = f_strFilePath;
                FileAttributes attr = System.IO.File.GetAttributes(p_FolderPath);
                if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                {
                    DirectoryInfo myParent = new DirectoryInfo(p_FolderPath);
                    // The same excluded names as in CountTotalNoofFolder, so skipped folders raise
                    // nothing and the progress steps still add up.
                    if (!(!(string.Equals(myParent.Name, "Program Files (x86)")) && !(string.Equals(myParent.Name, "Program Files")) && !(string.Equals(myParent.Name, "ProgramData")) && !(string.Equals(myParent.Name, "Users")) && !(string.Equals(myParent.Name, "Windows")) && !(string.Equals(myParent.Name, "Recovery")) && !(string.Equals(myParent.Name, "$RECYCLE.BIN")) && !(string.Equals(myParent.Name, "System Volume Information")) && !(string.Equals(myParent.Name, "Documents and Settings"))) || (string.Equals(myParent.Name, "MSOCache")))
                        return;
                    myParent = null;
                    // Only the first directory of the first walk on this instance raises the
                    // mailbox; nested calls reuse it.
                    if (f_cnt == 1)
                    {
                        if (!m_bStopProcess)
                            RaiseMailBoxFoundEvent();
                        f_cnt++;
                    }
                    GetFolderObject(out f_objFolder, p_FolderPath, parentTrack);
                    // The path is registered before the children are walked, so they can find this
                    // folder's ID as their parent. Adding a path already present throws
                    // ArgumentException; it is logged and that subtree is skipped.
                    FolderPathANDId.Add(p_FolderPath, f_objFolder.m_objFolderID.m_strFolderID);
                    globalparent = f_objFolder.m_objFolderID.m_strFolderID;
                    m_FolderKey = f_objFolder.m_objFolderID.m_strFolderID;
                    if (!m_bStopProcess)
                        raiseFolderFoundEvent(f_objFolder);
                    FolderEntry folderEntry = new FolderEntry();
                    folderEntry.folderPath = p_FolderPath;
                    folderEntry.EntryList = null;
                    // The entry starts with no item list. raiseMailFoundEvent fills it later, and
                    // GetFolderItems(GetParams, FolderID) reads the path.
                    m_GenericdictList.Add(f_objFolder.m_objFolderID.m_strFolderID, folderEntry);
                    // A basic scan reports only the mailbox and folders. Any other scan type also
                    // raises the folder's items.
                    if (!m_ScamParams.m_objScanType.Equals(ScanType.eBasic))
                        ScanFolderMails(p_FolderPath, f_objFolder.m_objFolderID.m_strFolderID);
                    // Progress is added once per folder. With per at 25, the third folder raises
                    // 75.
                    percent = percent + per;
                    if (eGetPercentage != null)
                        eGetPercentage(Convert.ToInt32(percent));
                    m_FolderKey = null;
                    // A directory that can't be listed throws here after its own events were
                    // raised. The error is logged and its subfolders are skipped.
                    string[] folders = System.IO.Directory.GetDirectories(p_FolderPath);
                    foreach (string f_strFolder in folders)
                        GetFolderItems(f_strFolder, true, f_parentTrack, out f_object);
                }
                else
                {
                    string filetype = System.IO.Path.GetExtension(f_strFilePath);
                    // Only exactly ".dxl" or ".DXL" is accepted. A file such as "a.Dxl" or a
                    // non-.dxl file raises nothing.
                    if (filetype == ".dxl" || filetype == ".DXL")
                    {
                        // Each call for a single file raises a new mailbox, and the file becomes
                        // the one folder under it.
                        RaiseMailBoxFoundEvent();
                        GetFolderObject(out f_objFolder, p_FolderPath, null);
                        raiseFolderFoundEvent(f_objFolder);
                        m_FolderKey = f_objFolder.m_objFolderID.m_strFolderID;
                        FolderEntry folderEntry = new FolderEntry();
                        folderEntry.folderPath = p_FolderPath;
                        folderEntry.EntryList = null;
                        // The file path is registered as the folder's path, which is how
                        // GetFolderItems(GetParams, FolderID) later tells a single-file folder
                        // apart from a directory.
                        m_GenericdictList.Add(f_objFolder.m_objFolderID.m_strFolderID, folderEntry);
                        if (!m_ScamParams.m_objScanType.Equals(ScanType.eBasic))
                            ScanFolderMails(p_FolderPath, f_objFolder.m_objFolderID.m_strFolderID);
                        if (!m_bStopProcess)
                        {
                            m_FolderKey = null;
                            // A single file is the whole scan, so progress jumps straight to 100
                            // unless stopped.
                            int hundred = 100;
                            if (eGetPercentage != null)
                                eGetPercentage(Convert.ToInt32(hundred));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_ObjLog.LogError(CLASS_NAME, "GetFolderItems", ex);
            }
        }
        #endregion GetFolderItems = GetFolderObject

        #region StopProcess
        /// <summary>
        /// Only sets the flag that the loops check between files; work already in an event handler
        /// is not interrupted. The flag stays set until Reset.
        /// </summary>
        public bool StopProcess()
        {
            m_bStopProcess = true;
            return true;
        }
        #endregion StopProcess

        #endregion [IReader members]

        #region [Supporting Classes]
        /// <summary>
        /// Holds the state for one found item: the item objects, folder ID and type, absolute path,
        /// message count and attachment lookup values.
        /// </summary>
        public class MailFoundParams
        {
            internal bool m_bRaiseEvents;
            internal Mail m_objMail;
            internal long m_lFolderID;
            internal int m_iFolderType;
            internal string m_strAbsolutePath;
            internal object m_objGeneric;
            internal int m_iMsgCnt;
            internal string m_strAttachID;
            internal Attachment m_objAttachToReturn;
            internal GenericItemID m_objGenericID;
            internal EmailItem m_objEmailItem;
            internal bool m_bCreateEML;
            internal GetParams m_objGetParams;
            internal object m_objID;
            internal MailItemType m_objItemType;
            internal object m_objItemObject;
            internal AppointmentItem m_objCalendar;
            internal ContactItem m_objContact;
            internal TaskItem m_objTask;
            internal NoteItem m_objNote;
            internal JournalItem m_objJournal;
            internal DistListItem m_objDistList;
            /// <summary>
            /// Turns event raising on and EML creation off, and clears the rest. m_objGetParams,
            /// m_objID, m_objItemType, m_objItemObject and m_objDistList keep their default values.
            /// </summary>
            internal MailFoundParams()
            {
                m_bRaiseEvents = true;
                m_bCreateEML = false;
                m_objMail = null;
                m_lFolderID = 0;
                m_strAbsolutePath = string.Empty;
                m_objGeneric = null;
                m_iMsgCnt = 0;
                m_strAttachID = null;
                m_iFolderType = 0;
                m_objAttachToReturn = null;
                m_objGenericID = null;
                m_objEmailItem = null;
                m_objCalendar = null;
                m_objContact = null;
                m_objTask = null;
                m_objNote = null;
                m_objJournal = null;
            }
            /// <summary>
            /// Sets the raise-events flag, folder ID, absolute path, generic object, message count
            /// and folder type from the arguments. It clears the mail, attachment and ID fields and
            /// turns EML creation off. The other item fields keep their default values.
            /// </summary>
            internal MailFoundParams(bool p_RaiseEvents, long p_lFolderID, string p_strAbsPath, object p_objGeneric, int p_iMsgCnt, int p_FolderType)
            {
                m_bRaiseEvents = p_RaiseEvents;
                m_lFolderID = p_lFolderID;
                m_strAbsolutePath = p_strAbsPath;
                m_objGeneric = p_objGeneric;
                m_objMail = null;
                m_iMsgCnt = p_iMsgCnt;
                m_strAttachID = null;
                m_objAttachToReturn = null;
                m_objGenericID = null;
                m_objEmailItem = null;
                m_iFolderType = p_FolderType;
                m_bCreateEML = false;
            }

        }
        #endregion [Supporting Classes]
    }
}
