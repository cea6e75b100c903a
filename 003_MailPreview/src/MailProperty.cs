/*
 * Holds one mail message's header, attachment, body and tag values as plain strings for
 * previewing.
 */
namespace MailPreview
{
    internal class MailProperty
    {
        public string StrSubject;
        public string StrTo;
        public string StrCc;
        public string StrFrom;
        public string StrDate;
        public string StrAttachment;
        public string StrBody;
        public string strTag;

        /// <summary>
        /// Every field starts as an empty string rather than null, so callers can read, compare or
        /// concatenate any field before it has been filled.
        /// </summary>
        public MailProperty()
        {
            StrSubject = string.Empty;
            StrTo = string.Empty;
            StrCc = string.Empty;
            StrFrom = string.Empty;
            StrDate = string.Empty;
            StrAttachment = string.Empty;
            StrSubject = string.Empty;

            StrBody = string.Empty;
            strTag=string.Empty;

        }
    }
}
