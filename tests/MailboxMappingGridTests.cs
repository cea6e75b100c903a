/*
 * Drives MailboxMappingGridControl through its DataGridView the way a user would, for live
 * Exchange and Office 365, with and without impersonation and with CSV-supplied credentials.
 * Configure writes the static settings the control reads, so it must run before each control is
 * built. NewGrid then adds two mailboxes, Alice and Bob, and Hosted puts the control on a form,
 * captures the inner grid in m_objGrid and records every ExportBtnVisible1 value in m_lstResults.
 * Edit commits one cell through BeginEdit and EndEdit, and the tests then read each cell's Value
 * and Tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ExportModule;
using ExportModule.UserControls;
using Settings;
using Stubs.Exchange;
using TORTEZA.Writer.SysWriterCommon;
using Xunit;

namespace Tests
{
    public class MailboxMappingGridTests
    {
        /// <summary>
        /// Each ExportBtnVisible1 value in the order raised; it is never cleared, so a test that
        /// builds a second grid keeps the earlier entries.
        /// </summary>
        private readonly List<bool> m_lstResults = new List<bool>();
        /// <summary>
        /// Replaced by every call to Hosted, so it refers to the latest grid.
        /// </summary>
        private DataGridView m_objGrid;

        private MailboxMappingGridControl NewGrid(ExportAs exportAs, bool impersonation, Dictionary<string, UserCredentials> csv)
        {
            Configure(exportAs, impersonation, csv);
            Hashtable mailboxes = new Hashtable();
            foreach (string name in new[] { "Alice", "Bob" })
                mailboxes[name] = new MailBoxReaderMap { FilePath = "/mail/" + name, MailboxName = name, Reader_MailboxID = "reader_" + name };
            return Hosted(new MailboxMappingGridControl(mailboxes, csv));
        }

        private void Configure(ExportAs exportAs, bool impersonation, Dictionary<string, UserCredentials> csv)
        {
            // Points the Exchange stub at the accounts file under the test binaries' Data folder.
            ExchangeServer.AccountsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "accounts.txt");
            ExportOptionView.ExpAs = exportAs;
            GeneralSettings.m_strSelectedExportType = exportAs == ExportAs.EXCHANGE ? "LIVE EXCHANGE" : "OFFICE 365";
            // Impersonation is switched on only for the chosen export type; the other flag is
            // forced off.
            GeneralSettings.m_useImpersonationExch = exportAs == ExportAs.EXCHANGE && impersonation;
            GeneralSettings.m_UseImpersonationO365 = exportAs == ExportAs.Office365 && impersonation;
            ExchangeUserCredentials admin = new ExchangeUserCredentials { UserAdmin = new Credentials("admin@contoso.example", "AdminPw") };
            // Only the selected service gets the admin account; the other gets an empty
            // credentials object.
            GeneralSettings.m_objExchangeUserCredentials = exportAs == ExportAs.EXCHANGE ? admin : new ExchangeUserCredentials();
            GeneralSettings.m_objO365UserCredentials = exportAs == ExportAs.Office365 ? admin : new ExchangeUserCredentials();
            GeneralSettings.m_strExchUseCSV = csv.Count > 0;
            // These settings are static and shared between tests, so the Office 365 object map is
            // emptied to stop one test's entries reaching the next.
            GeneralSettings.m_dictMbName_O365Object.Clear();
        }

        private MailboxMappingGridControl Hosted(MailboxMappingGridControl control)
        {
            // Additions take a lock on the list in case the event is raised off the test thread.
            control.ExportBtnVisible1 += valid => { lock (m_lstResults) m_lstResults.Add(valid); };
            // The form is never stored; it only gives the control a parent so FindForm().Show()
            // can display it.
            new Form { Controls = { control } };
            m_objGrid = (DataGridView)control.Controls.Find("sysDataGridMailbox", true)[0];
            return control;
        }

        private int Row(string mailbox)
        {
            // Column 1 holds the mailbox name; an unknown name throws so a missing row fails the
            // test at once.
            foreach (DataGridViewRow row in m_objGrid.Rows)
                if ((string)row.Cells[1].Value == mailbox)
                    return row.Index;
            throw new ArgumentException(mailbox);
        }

        private void Edit(string mailbox, int column, string text)
        {
            m_objGrid.CurrentCell = m_objGrid[column, Row(mailbox)];
            // Passing true selects the cell text, and writing EditingControl.Text then calling
            // EndEdit commits the value through the grid's own end-edit handling, as typed input
            // would.
            m_objGrid.BeginEdit(true);
            m_objGrid.EditingControl.Text = text;
            m_objGrid.EndEdit();
        }

        [Fact]
        public void ExchangeRowsSignInWithTheirOwnAccount()
        {
            // Without impersonation, columns 2 and 3 hold each row's own account name and
            // password, and column 4 carries the validation result in its Tag; new rows start with
            // the placeholder text.
            NewGrid(ExportAs.EXCHANGE, false, new Dictionary<string, UserCredentials>()).FindForm().Show();
            Assert.Equal("<Enter mailbox name here>", m_objGrid[2, Row("Alice")].Value);

            Edit("Alice", 2, "alice@contoso.example");
            Edit("Alice", 3, "Secret1");
            Edit("Bob", 2, "bob@contoso.example");
            Edit("Bob", 3, "Secret1");

            // One event is raised per edit: Alice's name alone gives false, her password makes it
            // true, and Bob's name and his rejected password each give false.
            Assert.Equal(new[] { false, true, false, false }, m_lstResults);
            Assert.Equal("Valid", m_objGrid[4, Row("Alice")].Tag);
            // The password cell shows one bullet per character, seven for "Secret1", while the
            // real text is kept in the Tag.
            Assert.Equal("●●●●●●●", m_objGrid[3, Row("Alice")].Value);
            Assert.Equal("Secret1", m_objGrid[3, Row("Alice")].Tag);
            Assert.True(m_objGrid[2, Row("Alice")].Style.Font.Underline);
            Assert.Equal("Invalid", m_objGrid[4, Row("Bob")].Tag);
            Assert.True(m_objGrid[2, Row("Bob")].Style.Font.Strikeout);
            // Validating a row writes its password into the shared Exchange admin credentials,
            // replacing "AdminPw".
            Assert.Equal("Secret1", GeneralSettings.m_objExchangeUserCredentials.UserAdmin.Password);

            // Re-entering the same name raises the event with true again and leaves the stored
            // password in place.
            Edit("Alice", 2, "alice@contoso.example");
            Assert.True(m_lstResults[m_lstResults.Count - 1]);
            Assert.Equal("Secret1", m_objGrid[3, Row("Alice")].Tag);
        }

        [Fact]
        public void GridFromAGivenMappingPutsEachImageInTheValidateColumn()
        {
            Configure(ExportAs.EXCHANGE, false, new Dictionary<string, UserCredentials>());
            Dictionary<string, UserCredentials> mapping = new Dictionary<string, UserCredentials>
            {
                { "Alice", new UserCredentials { UserName = "alice@contoso.example" } },
                { "Bob", new UserCredentials { UserName = "bob@contoso.example" } },
            };
            Dictionary<string, string> paths = new Dictionary<string, string> { { "Alice", "/mail/Alice" }, { "Bob", "/mail/Bob" } };
            // This constructor takes ready credentials per mailbox and their file paths, with an
            // empty third map.
            Hosted(new MailboxMappingGridControl(mapping, paths, new Dictionary<string, string>())).FindForm().Show();

            Assert.Equal(2, m_objGrid.Rows.Count);
            foreach (DataGridViewRow row in m_objGrid.Rows)
            {
                // Only the "Validate" column holds an image; the password cell must not.
                Assert.IsType<Bitmap>(row.Cells["Validate"].Value);
                Assert.False(row.Cells["Account Password"].Value is Image);
            }
        }

        [Fact]
        public void WithImpersonationTheAdminOpensTheNamedMailbox()
        {
            NewGrid(ExportAs.Office365, true, new Dictionary<string, UserCredentials>()).FindForm().Show();

            // With impersonation there is no password step: the name in column 2 is checked on its
            // own, and column 3 holds the result, spelt "valid" in lower case unlike the other
            // mode. Upper-case letters in the address still pass.
            Edit("Alice", 2, "ALICE@contoso.example");
            // Putting the placeholder back marks Bob invalid, and the last event value is false.
            Edit("Bob", 2, "<Enter mailbox name here>");

            Assert.Equal("valid", m_objGrid[3, Row("Alice")].Tag);
            Assert.Equal("Invalid", m_objGrid[3, Row("Bob")].Tag);
            Assert.Contains(true, m_lstResults);
            Assert.False(m_lstResults[m_lstResults.Count - 1]);
        }

        [Fact]
        public void LoadGridValidatesEveryCsvRowBehindTheProgressDialog()
        {
            Dictionary<string, UserCredentials> csv = new Dictionary<string, UserCredentials>
            {
                { "/MAIL/ALICE,ALICE", new UserCredentials { UserName = "alice@contoso.example", UserPass = "Secret1" } },
                { "/MAIL/BOB,BOB", new UserCredentials { UserName = "bob@contoso.example", UserPass = "wrong" } },
            };
            MailboxMappingGridControl control = NewGrid(ExportAs.EXCHANGE, false, csv);

            // loadGrid validates each CSV row and raises the event once per row, two times here.
            control.loadGrid();

            Assert.Equal(2, m_objGrid.Rows.Count);
            Assert.Equal("Valid", m_objGrid[4, Row("Alice")].Tag);
            Assert.Equal("Invalid", m_objGrid[4, Row("Bob")].Tag);
            Assert.Equal(2, m_lstResults.Count);

            // With impersonation the result moves to column 3; the event count is not rechecked
            // because the list still holds the first grid's two entries.
            NewGrid(ExportAs.EXCHANGE, true, csv).loadGrid();
            Assert.Equal(2, m_objGrid.Rows.Count);
            Assert.Equal("Valid", m_objGrid[3, Row("Alice")].Tag);
        }
    }
}
