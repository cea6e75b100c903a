using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools.SysGroupBox
{
    /// <summary>
    /// The framework's group box: its frame is drawn in GroupBoxBorderColor, or as the standard
    /// frame while that colour is Empty.
    /// </summary>
    public class SysGroupBox : GroupBox
    {
        private Color m_objBorderColor = Color.Empty;

        public Color GroupBoxBorderColor { get { return m_objBorderColor; } set { m_objBorderColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (m_objBorderColor.IsEmpty)
            {
                base.OnPaint(e);
                return;
            }
            Size f_objText = TextRenderer.MeasureText(Text, Font);
            e.Graphics.Clear(BackColor);
            using (Pen f_objPen = new Pen(m_objBorderColor))
                e.Graphics.DrawRectangle(f_objPen, 0, f_objText.Height / 2, Width - 1, Height - f_objText.Height / 2 - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, f_objText.Width, f_objText.Height), ForeColor, BackColor);
        }
    }
}
