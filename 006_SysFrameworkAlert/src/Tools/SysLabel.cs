using System.Windows.Forms;

namespace SysFramework.Tools.SysLabel
{
    /// <summary>
    /// The framework's label: when Movable, dragging it moves its form, as a caption bar does.
    /// </summary>
    public class SysLabel : Label
    {
        public SysLabel()
        {
            DragMove.Attach(this, () => Movable);
        }

        public bool Movable { get; set; }
    }
}
