using System.Windows.Forms;

namespace SysFramework.Tools.SysButton
{
    /// <summary>
    /// The framework's button.
    /// </summary>
    public class SysButton : Button
    {
    }
}
