using System.Drawing;
using System.Windows.Forms;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 分隔线：用 LineColor 填满整个控件
    /// </summary>
    public class CLLine : Control
    {
        private Color _lineColor = Color.Gray;

        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                _lineColor = value;
                // Repaints at once so the new color shows without waiting for another paint.
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(_lineColor))
            {
                // The whole client area is filled, so the line is as thick as the control.
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
