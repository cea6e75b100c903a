using System.Windows.Forms;

namespace SysFramework.Tools.SysTextBox
{
    /// <summary>
    /// The framework's text box.
    /// </summary>
    public class SysTextBox : TextBox
    {
    }
}
