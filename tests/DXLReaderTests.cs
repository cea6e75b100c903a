/*
 * xUnit tests that run DXLReader over sample data beside the test assembly and collect everything
 * its events report into lists. They check the reported folder tree, item fields, progress values
 * and attachment IDs; the reading back of items and attachments by ID; the e-mail date filter of
 * GetFolderItems; and that StopProcess halts work until Reset. Each test builds its own reader, so
 * no state is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ReaderDXL;
using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;
using Xunit;

namespace Tests
{
    public class DXLReaderTests
    {
        /// <summary>
        /// The tests depend on this folder holding the Mailbox sample and Broken.dxl.
        /// </summary>
        private static readonly string s_strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// Keeps the reader so a test can call it again after the scan, with each list filled in
        /// event order.
        /// </summary>
        private class ScanResult
        {
            public DXLReader Reader;
            public List<Mailbox> Mailboxes = new List<Mailbox>();
            public List<Folder> Folders = new List<Folder>();
            public List<Mail> Mails = new List<Mail>();
            public List<TaskItem> Tasks = new List<TaskItem>();
            public List<AppointmentItem> Appointments = new List<AppointmentItem>();
            public List<Attachment> Attachments = new List<Attachment>();
            public List<int> Progress = new List<int>();
            public List<ClsFolderCompletion> Completions = new List<ClsFolderCompletion>();

            /// <summary>
            /// Single throws unless exactly one folder has the name.
            /// </summary>
            public Folder Folder(string name) { return Folders.Single(f => f.m_strFolderName == name); }
        }

        /// <summary>
        /// onFolder runs inside the folder event after the folder is recorded, letting a test act
        /// on the reader in mid-scan.
        /// </summary>
        private static ScanResult Scan(string path, Action<DXLReader> onFolder = null)
        {
            ScanResult result = new ScanResult { Reader = new DXLReader(new CreateParam { m_strSourcePath = path }) };
            DXLReader reader = result.Reader;
            reader.eGetMailbox += result.Mailboxes.Add;
            reader.eGetFolder += folder => { result.Folders.Add(folder); if (onFolder != null) onFolder(reader); };
            reader.eGetMail += result.Mails.Add;
            reader.eventTaskFound += result.Tasks.Add;
            reader.eventCalendarFound += result.Appointments.Add;
            reader.eGetAttachment += result.Attachments.Add;
            reader.eGetPercentage += result.Progress.Add;
            reader.eFolderItemsCompletion += result.Completions.Add;
            reader.Scan(new ScanParams { m_objScanType = ScanType.eFull });
            return result;
        }

        [Fact]
        public void ScanReportsTheTreeWithParentsItemsAndProgress()
        {
            ScanResult scan = Scan(Path.Combine(s_strData, "Mailbox"));

            Mailbox mailbox = Assert.Single(scan.Mailboxes);
            // The top folder's parent is the mailbox ID, and a nested folder's parent is its
            // parent folder's ID.
            Assert.Equal(mailbox.m_objMailboxID.m_strMailboxID, scan.Folder("Mailbox").m_parentFolderID);
            Assert.Equal(scan.Folder("Mailbox").m_objFolderID.m_strFolderID, scan.Folder("Archive").m_parentFolderID);
            // This sample reports progress twice, 50 then 100; the unreadable file reports only
            // 100.
            Assert.Equal(new[] { 50, 100 }, scan.Progress);

            Mail welcome = scan.Mails.Single(m => m.m_strSubject == "Welcome aboard");
            Assert.Equal("Anna Berg/Sales/Acme", welcome.m_strFrom);
            Assert.Equal("Carl Dahl/Sales/Acme, eva@acme.example", welcome.m_strTo);
            // Dates are compared in UTC, so the result does not depend on the machine's time zone.
            Assert.Equal(new DateTime(2024, 1, 15, 10, 30, 0, DateTimeKind.Utc), welcome.m_dtDate.ToUniversalTime());
            Assert.Equal("Hello Carl,\nthe plan is attached.", welcome.m_strBody);
            Assert.Equal(scan.Folder("Mailbox").m_objFolderID.m_strFolderID, welcome.m_objMail_ID.m_objFolderID.m_strFolderID);
            Assert.Equal(new DateTime(2019, 3, 2, 8, 15, 0, DateTimeKind.Utc), scan.Mails.Single(m => m.m_strSubject == "Re: Budget 2019").m_dtDate.ToUniversalTime());

            TaskItem task = Assert.Single(scan.Tasks);
            Assert.Equal(new DateTime(2024, 1, 20, 17, 0, 0, DateTimeKind.Utc), task.m_dtDueDate.ToUniversalTime());
            AppointmentItem meeting = Assert.Single(scan.Appointments);
            Assert.Equal("Room 4", meeting.m_strLocation);

            Assert.Equal(new[] { "plan.txt", "agenda.txt" }, scan.Attachments.Select(a => a.FileName));
            Assert.EndsWith("-1", scan.Attachments[0].Attachment_ID.m_strAttachmentID);
            // Same checks reference identity: the attachment's item ID is the mail's own ID
            // object.
            Assert.Same(welcome.m_objMail_ID, scan.Attachments[0].Attachment_ID.m_objItemID);
        }

        [Fact]
        public void AFileThatIsNotDxlIsReportedAsAnEmptyMail()
        {
            // A file that isn't DXL still yields a folder named after the file and one mail whose
            // m_strMailID is null.
            ScanResult scan = Scan(Path.Combine(s_strData, "Broken.dxl"));

            Assert.Equal("Broken.dxl", Assert.Single(scan.Folders).m_strFolderName);
            Mail placeholder = Assert.Single(scan.Mails);
            Assert.Null(placeholder.m_objMailID.m_strMailID);
            Assert.Equal(scan.Folders[0].m_objFolderID.m_strFolderID, placeholder.m_objMailID.m_objFolderID.m_strFolderID);
            Assert.Equal(new[] { 100 }, scan.Progress);
        }

        [Fact]
        public void ItemsAndAttachmentsAreReadAgainByTheirIDs()
        {
            ScanResult scan = Scan(Path.Combine(s_strData, "Mailbox"));
            Mail welcome = scan.Mails.Single(m => m.m_strSubject == "Welcome aboard");

            Mail again = scan.Reader.GetMail(null, welcome.m_objMailID);
            Assert.Equal("Welcome aboard", again.m_strSubject);
            Assert.Equal(welcome.m_objMailID.GetUniqueID(), again.m_objMailID.GetUniqueID());
            Attachment plan = scan.Reader.GetAttachment(((Attachment)again.Attachments[0]).Attachment_ID);
            Assert.Equal("Plan A, then plan B.", System.Text.Encoding.ASCII.GetString(plan.AsArray));
            // An index past the item's attachments returns null rather than throwing.
            Assert.Null(scan.Reader.GetAttachment(new AttachmentID { m_strAttachmentID = welcome.m_objMailID.m_strMailID + "-2" }));

            Assert.Equal("Send the report", scan.Reader.GetTask(null, scan.Tasks[0].Task_ID).m_strSubject);
            AppointmentItem meeting = scan.Reader.GetCalendar(null, scan.Appointments[0].Appointment_ID);
            Assert.Equal("Planning meeting", meeting.m_strSubject);
            Assert.Equal("agenda.txt", scan.Reader.GetAttachment(((Attachment)meeting.Attachments[0]).Attachment_ID).FileName);
        }

        [Fact]
        public void TheEmailFilterPassesMailsInItsRangeAndEveryOtherItem()
        {
            ScanResult scan = Scan(Path.Combine(s_strData, "Mailbox"));
            // Unlike the start program, this range ends at midnight on 2024-12-31; Welcome aboard,
            // dated 2024-01-15, falls inside it.
            GetParams year2024 = new GetParams { ObjectFilter = new ObjectFilter { bIsEmailFilter = true, dtFromDate = new DateTime(2024, 1, 1), dtToDate = new DateTime(2024, 12, 31) } };
            // Clearing the list leaves only the mails that GetFolderItems raises.
            scan.Mails.Clear();

            // Archive holds three items and its one mail lies outside 2024, so two pass and no
            // mail is raised.
            Assert.Equal(2u, scan.Reader.GetFolderItems(year2024, scan.Folder("Archive").m_objFolderID));
            Assert.Empty(scan.Mails);
            Assert.Equal(1u, scan.Reader.GetFolderItems(year2024, scan.Folder("Mailbox").m_objFolderID));
            Assert.Equal("Welcome aboard", Assert.Single(scan.Mails).m_strSubject);
            // Each GetFolderItems call adds one completion carrying its returned count, and the
            // full scan added none of its own.
            Assert.Equal(new uint[] { 2, 1 }, scan.Completions.Select(c => c.m_uiFolderItemsCnt));

            GetParams unfiltered = new GetParams { ObjectFilter = new ObjectFilter() };
            // An empty filter passes all three Archive items.
            Assert.Equal(3u, scan.Reader.GetFolderItems(unfiltered, scan.Folder("Archive").m_objFolderID));
        }

        [Fact]
        public void StopProcessEndsTheScanUntilReset()
        {
            // StopProcess is called from the first folder event, so the scan ends after one folder
            // and no mails.
            ScanResult scan = Scan(Path.Combine(s_strData, "Mailbox"), reader => reader.StopProcess());

            Assert.Empty(scan.Mails);
            Assert.Single(scan.Folders);
            // While stopped, GetFolderItems returns 0 even with null params.
            Assert.Equal(0u, scan.Reader.GetFolderItems(null, scan.Folders[0].m_objFolderID));

            // Reset clears the stop, so the same folder then yields its single mail.
            scan.Reader.Reset();
            Assert.Equal(1u, scan.Reader.GetFolderItems(null, scan.Folders[0].m_objFolderID));
            Assert.Single(scan.Mails);
        }
    }
}
