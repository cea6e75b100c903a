using System.Drawing;
using System.Windows.Forms;

namespace SysFramework.Tools.SysPanel
{
    /// <summary>
    /// The framework's panel: an optional border, an optional folded corner, double buffering on
    /// request, and dragging of its form when Movable.
    /// </summary>
    public class SysPanel : Panel
    {
        public enum MyEnum { Empty, Default }

        private bool m_bIsCurledEdge;
        private MyEnum m_objPanelBorderColor = MyEnum.Default;

        public SysPanel()
        {
            DragMove.Attach(this, () => Movable);
        }

        public bool DoubleBuffer { get { return DoubleBuffered; } set { DoubleBuffered = value; } }

        public bool Movable { get; set; }

        public bool IsCurledEdge { get { return m_bIsCurledEdge; } set { m_bIsCurledEdge = value; Invalidate(); } }

        /// <summary>
        /// Default draws the panel's border, Empty none.
        /// </summary>
        public MyEnum PanelBorderColor { get { return m_objPanelBorderColor; } set { m_objPanelBorderColor = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle f_objRect = ClientRectangle;
            if (m_objPanelBorderColor == MyEnum.Default)
                ControlPaint.DrawBorder(e.Graphics, f_objRect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (m_bIsCurledEdge)
            {
                // The bottom right corner folded back over the panel.
                int f_iSize = System.Math.Min(16, System.Math.Min(f_objRect.Width, f_objRect.Height));
                Point[] f_objFold = { new Point(f_objRect.Right - f_iSize, f_objRect.Bottom), new Point(f_objRect.Right - f_iSize, f_objRect.Bottom - f_iSize), new Point(f_objRect.Right, f_objRect.Bottom - f_iSize) };
                e.Graphics.FillPolygon(SystemBrushes.ControlDark, f_objFold);
            }
        }
    }
}
