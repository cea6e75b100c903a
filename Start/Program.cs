/*
 * Reads the first argument as a command and runs one of three console-hosted routines: showing the
 * Lotus Notes password dialog, scanning a DXL source through DXLReader's events and then rereading
 * what it reported, or building the mailbox mapping form for an Exchange or Office 365 export.
 * Main returns the routine's result, which is 0 on completion, or prints the usage text and
 * returns 2 when the command or its argument count doesn't fit. Map also sets process-wide
 * GeneralSettings and ExportOptionView values before it builds any control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ExportModule;
using ExportModule.UserControls;
using ReaderDXL;
using Settings;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using TORTEZA.Writer.SysWriterCommon;

namespace Start
{
    /// <summary>
    /// The program's start: a command word picks the part of the program to run.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Main and Map print this to standard error whenever the arguments match none of these
        /// forms.
        /// </summary>
        private const string USAGE = "commands:\n  password\n  scan PATH [FROM TO]\n  map exchange|office365 ACCOUNTS [--admin NAME PASSWORD] [--csv MAPPING] PATH...";

        /// <summary>
        /// Windows Forms expects a single-threaded apartment for the dialog and the form shown from
        /// this thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // With no arguments the command is empty and falls through to the usage case.
            string f_strCommand = args.Length > 0 ? args[0] : string.Empty;
            switch (f_strCommand)
            {
                case "password":
                    return Password();
                case "scan":
                    // Only PATH, or PATH FROM TO, is accepted; "scan box 2024-01-01" has three
                    // arguments and prints the usage text.
                    if (args.Length == 2 || args.Length == 4)
                        return Scan(args);
                    goto default;
                case "map":
                    // Four arguments are the least that hold a target, ACCOUNTS and one more word;
                    // Map still returns 2 if none of the remaining words ends up as a path.
                    if (args.Length >= 4 && (args[1] == "exchange" || args[1] == "office365"))
                        return Map(args);
                    goto default;
                default:
                    Console.Error.WriteLine(USAGE);
                    return 2;
            }
        }

        /// <summary>
        /// Shows the Lotus Notes password dialog and prints what it returned.
        /// </summary>
        private static int Password()
        {
            using (SysFramework.Alert.GetLotusNotesPassword f_objDialog = new SysFramework.Alert.GetLotusNotesPassword())
            {
                f_objDialog.StartPosition = FormStartPosition.CenterScreen;
                f_objDialog.ShowDialog();
                // A null password means the dialog was closed without confirming, while an empty
                // string is a confirmed empty password, so the two are printed differently.
                if (f_objDialog.m_strPassword == null)
                    Console.WriteLine("cancelled");
                else if (f_objDialog.m_strPassword.Length == 0)
                    Console.WriteLine("empty password");
                else
                    Console.WriteLine("password: " + f_objDialog.m_strPassword);
            }
            return 0;
        }
    
        /// <summary>
        /// The DXL reader's host: scans PATH, printing one line per event, then reads every item
        /// and attachment again by its ID; with FROM and TO, lists each folder through the e-mail
        /// filter on that range.
        /// </summary>
        private static int Scan(string[] args)
        {
            string f_strPath = FullPath(args[1]);
            DXLReader f_objReader = new DXLReader(new CreateParam { m_strSourcePath = f_strPath });
            List<Folder> f_objFolders = new List<Folder>();
            List<GenericMessageItem> f_objItems = new List<GenericMessageItem>();
            // Handlers must be attached before Scan, because the reader raises these events while
            // Scan runs.
            f_objReader.eGetMailbox += mailbox => Console.WriteLine("mailbox {0} id={1}", mailbox.m_strMailboxName, mailbox.m_objMailboxID.m_strMailboxID);
            f_objReader.eGetFolder += folder =>
            {
                f_objFolders.Add(folder);
                Console.WriteLine("folder {0} id={1} parent={2}", folder.m_strFolderName, folder.m_objFolderID.m_strFolderID, folder.m_parentFolderID);
            };
            f_objReader.eGetMail += mail =>
            {
                // A mail with no m_strMailID is how the reader reports a file it could not read;
                // it is printed with its folder but not kept for rereading.
                if (mail.m_objMailID.m_strMailID == null)
                {
                    Console.WriteLine("mail (not readable) folder={0}", mail.m_objMailID.m_objFolderID.m_strFolderID);
                    return;
                }
                // Mails, tasks and appointments share one list for the reread pass; folders are
                // kept apart for the date filter pass.
                f_objItems.Add(mail);
                Console.WriteLine("mail \"{0}\" from={1} to={2} date={3:yyyy-MM-dd HH:mm} attachments={4}", mail.m_strSubject, mail.m_strFrom, mail.m_strTo, mail.m_dtDate, mail.Attachments.Count);
            };
            f_objReader.eventTaskFound += task =>
            {
                f_objItems.Add(task);
                Console.WriteLine("task \"{0}\" start={1:yyyy-MM-dd HH:mm} due={2:yyyy-MM-dd HH:mm} attachments={3}", task.m_strSubject, task.m_dtStartDate, task.m_dtDueDate, task.Attachments.Count);
            };
            f_objReader.eventCalendarFound += appointment =>
            {
                f_objItems.Add(appointment);
                Console.WriteLine("appointment \"{0}\" start={1:yyyy-MM-dd HH:mm} end={2:yyyy-MM-dd HH:mm} location={3} attachments={4}", appointment.m_strSubject, appointment.m_dtStart, appointment.m_dtEnd, appointment.m_strLocation, appointment.Attachments.Count);
            };
            f_objReader.eGetAttachment += attachment => Console.WriteLine("attachment {0} id={1} bytes={2}", attachment.FileName, attachment.Attachment_ID.m_strAttachmentID, attachment.AsArray.Length);
            f_objReader.eGetPercentage += percent => Console.WriteLine("progress {0}%", percent);
            f_objReader.eFolderItemsCompletion += completion => Console.WriteLine("folder complete id={0} items={1}", completion.m_objFolderID.m_strFolderID, completion.m_uiFolderItemsCnt);
            f_objReader.Scan(new ScanParams { m_objScanType = ScanType.eFull });

            Console.WriteLine("-- read again");
            // ToArray iterates a copy, so a handler that adds to f_objItems while items are reread
            // cannot break the enumeration.
            foreach (GenericMessageItem f_objItem in f_objItems.ToArray())
            {
                GenericMessageItem f_objAgain;
                // The handlers above only add Mail, TaskItem and AppointmentItem, so any other
                // item is cast as an appointment.
                if (f_objItem is Mail)
                    f_objAgain = f_objReader.GetMail(null, ((Mail)f_objItem).m_objMailID);
                else if (f_objItem is TaskItem)
                    f_objAgain = f_objReader.GetTask(null, ((TaskItem)f_objItem).Task_ID);
                else
                    f_objAgain = f_objReader.GetCalendar(null, ((AppointmentItem)f_objItem).Appointment_ID);
                // When an item can't be read again, "null" is printed and its attachments are
                // skipped.
                Console.WriteLine("read again {0} \"{1}\": {2}", f_objItem.GetType().Name, f_objItem.m_strSubject, f_objAgain == null ? "null" : "\"" + f_objAgain.m_strSubject + "\" body=\"" + f_objAgain.m_strBody + "\"");
                if (f_objAgain == null)
                    continue;
                foreach (Attachment f_objAttachment in f_objAgain.Attachments)
                {
                    // Each attachment is fetched again from its ID alone, with no reference to the
                    // item it came from.
                    Attachment f_objRead = f_objReader.GetAttachment(f_objAttachment.Attachment_ID);
                    Console.WriteLine("read again attachment {0}: {1}", f_objAttachment.Attachment_ID.m_strAttachmentID, f_objRead == null ? "null" : f_objRead.FileName + " bytes=" + f_objRead.AsArray.Length);
                }
            }

            if (args.Length == 4)
            {
                // Both dates are parsed with the invariant culture, and a malformed date throws.
                // For example, TO 2024-12-31 becomes 2024-12-31 23:59:59.9999999 below, while
                // 2024-12-31T12:00 is kept as it is.
                ObjectFilter f_objFilter = new ObjectFilter { bIsEmailFilter = true, dtFromDate = DateTime.Parse(args[2], CultureInfo.InvariantCulture), dtToDate = DateTime.Parse(args[3], CultureInfo.InvariantCulture) };
                // A date without a time takes in the whole of that day.
                if (f_objFilter.dtToDate.TimeOfDay == TimeSpan.Zero)
                    f_objFilter.dtToDate = f_objFilter.dtToDate.AddDays(1).AddTicks(-1);
                // Every folder found by the full scan is filtered in turn with the same filter
                // object.
                foreach (Folder f_objFolder in f_objFolders)
                {
                    Console.WriteLine("-- folder {0}, mails from {1:yyyy-MM-dd HH:mm} to {2:yyyy-MM-dd HH:mm}", f_objFolder.m_strFolderName, f_objFilter.dtFromDate, f_objFilter.dtToDate);
                    // The return value is the count of items that passed; passing mails are raised
                    // again through eGetMail, so the mail handler above prints them a second time.
                    uint f_uiCount = f_objReader.GetFolderItems(new GetParams { ObjectFilter = f_objFilter }, f_objFolder.m_objFolderID);
                    Console.WriteLine("passed {0}", f_uiCount);
                }
            }
            return 0;
        }
    
        /// <summary>
        /// The export screens' host: finds the mailboxes in each PATH with the DXL reader and
        /// shows the naming convention panel above the mailbox mapping grid, whose target
        /// accounts the Exchange stand-in checks against ACCOUNTS.
        /// </summary>
        private static int Map(string[] args)
        {
            // Main only calls Map with exchange or office365, so false here means office365.
            bool f_bExchange = args[1] == "exchange";
            ExchangeUserCredentials f_objCredentials = new ExchangeUserCredentials();
            Dictionary<string, UserCredentials> f_dictMapping = new Dictionary<string, UserCredentials>();
            List<string> f_lstPaths = new List<string>();
            bool f_bImpersonation = false, f_bCsv = false;
            // Options start after the accounts file at args[2]. If --admin lacks two following
            // words or --csv lacks one, the word is taken as a path instead, so a trailing
            // "--admin alice" adds both words as paths.
            for (int i = 3; i < args.Length; i++)
            {
                if (args[i] == "--admin" && i + 2 < args.Length)
                {
                    f_bImpersonation = true;
                    // A later --admin replaces the earlier credentials.
                    f_objCredentials.UserAdmin = new Credentials(args[i + 1], args[i + 2]);
                    i += 2;
                }
                else if (args[i] == "--csv" && i + 1 < args.Length)
                {
                    f_bCsv = true;
                    // Lines of: file path,mailbox name,target account,password
                    foreach (string f_strLine in File.ReadAllLines(args[++i]))
                    {
                        // A limit of four fields lets the password contain commas; lines with
                        // fewer than four fields are skipped.
                        string[] f_strParts = f_strLine.Split(new[] { ',' }, 4);
                        // The key is the upper-cased full file path, a comma and the upper-cased
                        // trimmed mailbox name, so "data\box.nsf, Sales ,alice,pw" run from
                        // C:\work gives "C:\WORK\DATA\BOX.NSF,SALES". A later line with the same
                        // key overwrites an earlier one.
                        if (f_strParts.Length == 4)
                            f_dictMapping[FullPath(f_strParts[0]).ToUpper() + "," + f_strParts[1].Trim().ToUpper()] = new UserCredentials { UserName = f_strParts[2].Trim(), UserPass = f_strParts[3].Trim() };
                    }
                }
                else
                    f_lstPaths.Add(FullPath(args[i]));
            }
            // This check returns before any static setting below is changed.
            if (f_lstPaths.Count == 0)
            {
                Console.Error.WriteLine(USAGE);
                return 2;
            }
            // The chosen target receives the parsed credentials and impersonation flag, and the
            // other target gets fresh empty credentials with impersonation off.
            Stubs.Exchange.ExchangeServer.AccountsFile = args[2];
            GeneralSettings.m_strSelectedExportType = f_bExchange ? "LIVE EXCHANGE" : "OFFICE 365";
            ExportOptionView.ExpAs = f_bExchange ? ExportAs.EXCHANGE : ExportAs.Office365;
            GeneralSettings.m_useImpersonationExch = f_bExchange && f_bImpersonation;
            GeneralSettings.m_UseImpersonationO365 = !f_bExchange && f_bImpersonation;
            GeneralSettings.m_objExchangeUserCredentials = f_bExchange ? f_objCredentials : new ExchangeUserCredentials();
            GeneralSettings.m_objO365UserCredentials = f_bExchange ? new ExchangeUserCredentials() : f_objCredentials;
            GeneralSettings.m_strExchUseCSV = f_bCsv;

            // Keyed by the mailbox's file name, so a mailbox with the same file name in a later
            // path replaces the earlier entry.
            Hashtable f_objMailboxes = new Hashtable();
            foreach (string f_strPath in f_lstPaths)
            {
                DXLReader f_objReader = new DXLReader(new CreateParam { m_strSourcePath = f_strPath });
                f_objReader.eGetMailbox += mailbox =>
                {
                    string f_strName = Path.GetFileName(mailbox.m_strMailboxName);
                    // Reader_MailboxID joins the reader ID and the mailbox ID with an underscore.
                    f_objMailboxes[f_strName] = new MailBoxReaderMap { FilePath = f_strPath, MailboxName = f_strName, Reader_MailboxID = mailbox.m_objMailboxID.m_strReaderID + "_" + mailbox.m_objMailboxID.m_strMailboxID };
                };
                f_objReader.eGetFolder += folder => { };
                // Each path gets its own reader and an eBasic scan.
                f_objReader.Scan(new ScanParams { m_objScanType = ScanType.eBasic });
            }

            Form f_objForm = new Form { Text = "Mailbox mapping", ClientSize = new Size(760, 540), StartPosition = FormStartPosition.CenterScreen };
            // The XPath takes the first NamingConvention element anywhere in the shared XML
            // document.
            NamingConvention f_objNaming = new NamingConvention(XMLDoc.m_xmlDoc.SelectSingleNode("//NamingConvention")) { Dock = DockStyle.Top };
            MailboxMappingGridControl f_objGrid = new MailboxMappingGridControl(f_objMailboxes, f_dictMapping) { Dock = DockStyle.Fill };
            f_objGrid.ExportBtnVisible1 += valid => Console.WriteLine("ExportBtnVisible1 " + valid);
            f_objForm.Controls.Add(f_objGrid);
            // Docking handles the last-added control first, so adding the top-docked panel after
            // the grid gives it the top strip and leaves the rest to the fill-docked grid.
            f_objForm.Controls.Add(f_objNaming);
            // The grid is loaded here only when a CSV mapping was given.
            if (f_bCsv)
                f_objGrid.loadGrid();
            f_objForm.FormClosed += (sender, e) =>
            {
                // Controls.Find searches nested controls; indexing [0] throws if no combo box of
                // that name exists.
                Console.WriteLine("naming convention: " + ((ComboBox)f_objNaming.Controls.Find("cmbNamingConvention", true)[0]).SelectedItem);
                Console.WriteLine("delimiter: " + f_objNaming.cmb_Delimier.SelectedItem);
            };
            // Application.Run blocks until the form closes, and the FormClosed handler prints the
            // choices first.
            Application.Run(f_objForm);
            return 0;
        }

        private static string FullPath(string p_strPath)
        {
            // Trimming the trailing separator gives the same path with or without it: " data\box\
            // " run from C:\work becomes "C:\work\data\box". A drive root such as C:\ becomes
            // "C:".
            return Path.GetFullPath(p_strPath.Trim()).TrimEnd(Path.DirectorySeparatorChar);
        }
    }
}
