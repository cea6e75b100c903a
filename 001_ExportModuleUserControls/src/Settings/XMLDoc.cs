using System;
using System.IO;
using System.Xml;

namespace Settings
{
    /// <summary>
    /// The program's settings document, Settings.xml beside the program, and the names of the
    /// attributes its elements carry.
    /// </summary>
    public static class XMLDoc
    {
        public const string m_strAttribBackColor = "BackColor";
        public const string m_strAttribFont = "Font";
        public const string m_strAttribForeColor = "ForeColor";
        public const string m_strAttribDisplayName = "DisplayName";
        public const string m_strAttribName = "Name";
        public const string m_strAttribValue = "Value";

        public static XmlDocument m_xmlDoc = Load();

        private static XmlDocument Load()
        {
            XmlDocument f_objDoc = new XmlDocument();
            f_objDoc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml"));
            return f_objDoc;
        }
    }
}
