using TORTEZA.MailExaminerCommon;
using TORTEZA.SysMessagingItems;

namespace TORTEZA.SysReader2Helper
{
    public enum MailItemType { eMail }

    public class SysReader2CommanMethods
    {
        /// <summary>
        /// The e-mail filter: p_bFilter is set when the item is a mail dated within the filter's
        /// range, ends included.
        /// </summary>
        public void applyFilter(ref bool p_bFilter, GetParams p_objGetParams, GenericMessageItem p_objItem, MailItemType p_objItemType)
        {
            ObjectFilter f_objFilter = p_objGetParams.ObjectFilter;
            Mail f_objMail = p_objItem as Mail;
            p_bFilter = p_objItemType == MailItemType.eMail && f_objMail != null
                && f_objMail.m_dtDate >= f_objFilter.dtFromDate && f_objMail.m_dtDate <= f_objFilter.dtToDate;
        }
    }
}
