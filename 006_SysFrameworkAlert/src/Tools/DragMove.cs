using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    /// <summary>
    /// Lets the user drag the form that holds a control by pressing the left button on that
    /// control, for the borderless dialogs that have no caption bar of their own.
    /// </summary>
    internal static class DragMove
    {
        internal static void Attach(Control p_objControl, Func<bool> p_isMovable)
        {
            Point f_objStart = Point.Empty;
            p_objControl.MouseDown += (sender, e) => f_objStart = e.Location;
            p_objControl.MouseMove += (sender, e) =>
            {
                Form f_objForm = p_objControl.FindForm();
                if (f_objForm != null && e.Button == MouseButtons.Left && p_isMovable())
                    f_objForm.Location = new Point(f_objForm.Left + e.X - f_objStart.X, f_objForm.Top + e.Y - f_objStart.Y);
            };
        }
    }
}
