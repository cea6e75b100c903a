using System;
using System.Windows.Forms;

namespace Start
{
    /// <summary>
    /// The program's start: a command word picks the part of the program to run.
    /// </summary>
    public static class Program
    {
        private const string USAGE = "commands:\n  password";

        [STAThread]
        public static int Main(string[] args)
        {
            string f_strCommand = args.Length > 0 ? args[0] : string.Empty;
            switch (f_strCommand)
            {
                case "password":
                    return Password();
                default:
                    Console.Error.WriteLine(USAGE);
                    return 2;
            }
        }

        /// <summary>
        /// Shows the Lotus Notes password dialog and prints what it returned.
        /// </summary>
        private static int Password()
        {
            using (SysFramework.Alert.GetLotusNotesPassword f_objDialog = new SysFramework.Alert.GetLotusNotesPassword())
            {
                f_objDialog.StartPosition = FormStartPosition.CenterScreen;
                f_objDialog.ShowDialog();
                if (f_objDialog.m_strPassword == null)
                    Console.WriteLine("cancelled");
                else if (f_objDialog.m_strPassword.Length == 0)
                    Console.WriteLine("empty password");
                else
                    Console.WriteLine("password: " + f_objDialog.m_strPassword);
            }
            return 0;
        }
    }
}
