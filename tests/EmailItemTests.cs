/*
 * Checks that EmailItem.EmailItemE pulls the subject, flags, RTF body and attachments out of a
 * DataTable row plus a separate attachments table. It also checks that
 * GenericMessageItem.LzfuDecoderVersion2 returns false for malformed compressed input. Both tests
 * share s_bytLzfu, and the second test clones it before changing single bytes so the shared array
 * stays intact.
 */
using System.Data;
using ReaderDXL;
using TORTEZA.SysMessagingItems;
using Xunit;

namespace Tests
{
    public class EmailItemTests
    {
        // "{\rtf1" from the preloaded dictionary, then the literals " hi}".
        private static readonly byte[] s_bytLzfu = { 23, 0, 0, 0, 10, 0, 0, 0, 0x4c, 0x5a, 0x46, 0x75, 0, 0, 0, 0, 0x01, 0x00, 0x04, (byte)' ', (byte)'h', (byte)'i', (byte)'}' };

        [Fact]
        public void EmailItemEReadsItsRowAndDecodesTheCompressedRtf()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Email Subject", typeof(string));
            // Flags is stored as text; the item must turn "9" into the integer 9, and with that
            // value UnRead is expected to be false.
            table.Columns.Add("Flags", typeof(string));
            table.Columns.Add("RTF Compressed Body", typeof(byte[]));
            DataRow row = table.Rows.Add("Quarterly report", "9", s_bytLzfu);
            DataTable attachments = new DataTable();
            // The attachment table's columns are named "3707" and "3701"; the assertions below tie
            // the first to FileName and the second to the raw bytes.
            attachments.Columns.Add("3707", typeof(string));
            attachments.Columns.Add("3701", typeof(byte[]));
            attachments.Rows.Add("plan.txt", new byte[] { 1, 2, 3 });

            EmailItem.EmailItemE item = new EmailItem.EmailItemE(1, row, attachments, null);

            Assert.Equal("Quarterly report", item.Subject);
            Assert.Equal(9, item.Flags);
            Assert.False(item.UnRead);
            Assert.Equal(@"{\rtf1 hi}", item.RTFBody);
            Attachment attachment = Assert.IsType<Attachment>(Assert.Single(item.Attachments));
            Assert.Equal("plan.txt", attachment.FileName);
            Assert.Equal(new byte[] { 1, 2, 3 }, attachment.AsArray);
        }

        [Fact]
        public void TheDecoderRefusesUnknownAndOversizedHeaders()
        {
            string value;
            byte[] unknown = (byte[])s_bytLzfu.Clone();
            // Clearing this one header byte makes the header unrecognised; on refusal the out
            // value must also come back null.
            unknown[8] = 0;
            Assert.False(EmailItem.GenericMessageItem.LzfuDecoderVersion2(unknown, out value));
            Assert.Null(value);

            byte[] oversized = (byte[])s_bytLzfu.Clone();
            // Setting byte 6 to 1 gives the oversized case named by the test, which the decoder
            // must refuse.
            oversized[6] = 1;
            Assert.False(EmailItem.GenericMessageItem.LzfuDecoderVersion2(oversized, out value));

            // Eight zero bytes, shorter than the sample, must also return false instead of
            // throwing.
            Assert.False(EmailItem.GenericMessageItem.LzfuDecoderVersion2(new byte[8], out value));
        }
    }
}
