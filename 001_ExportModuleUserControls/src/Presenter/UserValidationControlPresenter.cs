using System;
using System.Threading;
using Settings;
using Stubs.Exchange;
using TORTEZA.Writer.SysWriterCommon;

namespace ExportModule.Presenter
{
    /// <summary>
    /// One validation request: ValidateUser sets m_blResult, then always sets m_objDone.
    /// </summary>
    public class ValidateUserParam
    {
        public bool m_blResult;
        public ManualResetEvent m_objDone;
        public int m_RowIndex;
    }

    /// <summary>
    /// Validates a target account against Exchange or Office 365.
    /// </summary>
    public class UserValidationControlPresenter
    {
        public ExchangeUserCredentials m_objExchangeUserCredentials;
        public ExchangeUserCredentials m_objO365UserCredentials;
        private readonly ExportAs m_objExportAs;
        private static readonly Logger.ExceptionLogger m_objLog = new Logger.ExceptionLogger("UserValidationControlPresenter");

        public UserValidationControlPresenter(ExchangeUserCredentials p_objCredentials, ExportAs p_objExportAs)
        {
            m_objExportAs = p_objExportAs;
            if (p_objExportAs == ExportAs.EXCHANGE)
                m_objExchangeUserCredentials = p_objCredentials;
            else
                m_objO365UserCredentials = p_objCredentials;
        }

        /// <summary>
        /// With impersonation, the admin credentials must sign in and the mailbox SamAccountName
        /// must exist; without, the row's own credentials must sign in, as the mailbox it names.
        /// </summary>
        public void ValidateUser(object p_objParam)
        {
            ValidateUserParam f_objParam = (ValidateUserParam)p_objParam;
            try
            {
                bool f_bImpersonation = m_objExportAs == ExportAs.EXCHANGE ? GeneralSettings.m_useImpersonationExch : GeneralSettings.m_UseImpersonationO365;
                ExchangeUserCredentials f_objCredentials = m_objExportAs == ExportAs.EXCHANGE ? m_objExchangeUserCredentials : m_objO365UserCredentials;
                Credentials f_objAdmin = f_objCredentials.UserAdmin;
                f_objParam.m_blResult = f_objAdmin != null && ExchangeServer.SignIn(f_objAdmin.UserName, f_objAdmin.Password)
                    && (f_bImpersonation ? ExchangeServer.MailboxExists(f_objCredentials.SamAccountName) : string.Equals(f_objAdmin.UserName, f_objCredentials.SamAccountName, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                f_objParam.m_blResult = false;
                m_objLog.LogError("UserValidationControlPresenter", "ValidateUser", ex);
            }
            finally
            {
                f_objParam.m_objDone.Set();
            }
        }
    }
}
