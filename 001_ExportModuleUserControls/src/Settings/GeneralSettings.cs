using System.Collections.Generic;
using System.Data;
using TORTEZA.Writer.SysWriterCommon;

namespace Settings
{
    public enum ExportAs { EXCHANGE, Office365 }

    /// <summary>
    /// The export's settings, shared by its screens.
    /// </summary>
    public static class GeneralSettings
    {
        /// <summary>
        /// "LIVE EXCHANGE" for an export to Exchange.
        /// </summary>
        public static string m_strSelectedExportType;
        public static bool m_useImpersonationExch;
        public static bool m_UseImpersonationO365;
        public static ExchangeUserCredentials m_objExchangeUserCredentials;
        public static ExchangeUserCredentials m_objO365UserCredentials;
        /// <summary>
        /// Set when the target accounts come from a CSV mapping.
        /// </summary>
        public static bool m_strExchUseCSV;
        public static DataTable m_dtMailboxInfo;
        /// <summary>
        /// Source mailbox names to the credentials entered for them.
        /// </summary>
        public static Dictionary<string, object> m_dictMbName_O365Object = new Dictionary<string, object>();
    }

    public static class Constant
    {
        public static bool m_boolStopValidation;
    }
}
