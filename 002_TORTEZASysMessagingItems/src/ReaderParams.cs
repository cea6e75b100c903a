using System;

namespace TORTEZA.MailExaminerCommon
{
    /// <summary>
    /// What a reader is created for: the source it reads and where its output goes.
    /// </summary>
    public class CreateParam
    {
        public string m_strSourcePath;
        public string m_strDestinationPath;
    }

    /// <summary>
    /// eBasic reports the mailbox and its folders only; eFull reports their items too.
    /// </summary>
    public enum ScanType { eBasic, eFull }

    public class ScanParams
    {
        public ScanType m_objScanType;
    }

    /// <summary>
    /// With bIsEmailFilter set, only mails dated from dtFromDate to dtToDate pass.
    /// </summary>
    public class ObjectFilter
    {
        public bool bIsEmailFilter;
        public DateTime dtFromDate;
        public DateTime dtToDate;
    }

    public class GetParams
    {
        public ObjectFilter ObjectFilter;
    }
}
