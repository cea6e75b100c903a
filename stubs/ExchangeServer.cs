// Stand-in for the Exchange and Office 365 servers that the mailbox mapping grid validates target
// accounts against: sign-in to them can't be had here. It knows the accounts listed in one file,
// a name and a password per line, and answers whether credentials sign in and whether a mailbox
// exists. Names compare without case, passwords exactly.
using System;
using System.IO;

namespace Stubs.Exchange
{
    public static class ExchangeServer
    {
        /// <summary>
        /// The accounts file, named by the start or a test.
        /// </summary>
        public static string AccountsFile;

        public static bool SignIn(string p_strUserName, string p_strPassword)
        {
            string f_strPassword = Password(p_strUserName);
            return f_strPassword != null && f_strPassword == p_strPassword;
        }

        public static bool MailboxExists(string p_strName)
        {
            return Password(p_strName) != null;
        }

        private static string Password(string p_strUserName)
        {
            foreach (string f_strLine in File.ReadAllLines(AccountsFile))
            {
                string[] f_strParts = f_strLine.Trim().Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (f_strParts.Length == 2 && string.Equals(f_strParts[0], p_strUserName, StringComparison.OrdinalIgnoreCase))
                    return f_strParts[1].Trim();
            }
            return null;
        }
    }
}
