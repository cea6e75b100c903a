namespace TORTEZA.Writer.SysWriterCommon
{
    /// <summary>
    /// A target account as a mapping names it: the account and its password.
    /// </summary>
    public class UserCredentials
    {
        public string UserName;
        public string UserPass;
    }

    /// <summary>
    /// A user name and password that sign in to Exchange or Office 365.
    /// </summary>
    public class Credentials : System.Net.NetworkCredential
    {
        public Credentials(string p_strUserName, string p_strPassword) : base(p_strUserName, p_strPassword)
        {
        }
    }

    public enum ExchangeVersion
    {
    }

    /// <summary>
    /// How the export signs in: UserAdmin signs in, and with impersonation it opens the mailbox
    /// named by SamAccountName.
    /// </summary>
    public class ExchangeUserCredentials
    {
        public Credentials UserAdmin;
        public string SamAccountName;
        public string ExchangeServerIP;
        public string ExchangeActDirIP;
        public ExchangeVersion ExchangeVersion;
    }
}
