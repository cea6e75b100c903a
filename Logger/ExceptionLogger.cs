/*
 * Builds one tab-separated line per call from the local time, a level word, the class, the trimmed
 * method name and the exception's message, and appends it to a .log file in the application's base
 * directory. A null exception leaves the message field empty, but a null method name throws at
 * Trim. The lock is static, so appends from every instance in the process are serialized, even
 * instances that write different files.
 */
using System;
using System.IO;

namespace Logger
{
    /// <summary>
    /// Appends one line per call (time, class, method, message) to NAME.log beside the program.
    /// </summary>
    public class ExceptionLogger
    {
        private static readonly object s_objLock = new object();
        private readonly string m_strLogFile;

        public ExceptionLogger(string p_strName)
        {
            m_strLogFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_strName + ".log");
        }

        public void LogError(string p_strClass, string p_strMethod, Exception p_objException)
        {
            Write("ERROR", p_strClass, p_strMethod, p_objException);
        }

        public void LogDebug(string p_strClass, string p_strMethod, Exception p_objException)
        {
            Write("DEBUG", p_strClass, p_strMethod, p_objException);
        }

        private void Write(string p_strLevel, string p_strClass, string p_strMethod, Exception p_objException)
        {
            // For example, LogError("Reader", " Scan ", ex) writes the time, ERROR, Reader, Scan
            // and ex.Message, separated by tabs.
            string f_strLine = string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), p_strLevel, p_strClass, p_strMethod.Trim(), p_objException == null ? string.Empty : p_objException.Message);
            lock (s_objLock)
                File.AppendAllText(m_strLogFile, f_strLine + Environment.NewLine);
        }
    }
}
