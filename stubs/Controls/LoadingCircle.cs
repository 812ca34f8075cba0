// Stand-in for the open-source "LoadingCircle" spinner control that WaitDialogForm embeds
// (not served by any registry here). Written from its callers: a ring of spokes that turns
// while Active is true.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MellaZa.Common
{
    public class LoadingCircle : Control
    {
        private readonly Timer timer = new Timer();
        private int progress;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            timer.Tick += delegate { progress = (progress + 1) % Math.Max(1, NumberSpoke); Invalidate(); };
        }

        public Color Color { get; set; } = Color.DarkGray;
        public int InnerCircleRadius { get; set; } = 8;
        public int OuterCircleRadius { get; set; } = 10;
        public int NumberSpoke { get; set; } = 10;
        public int SpokeThickness { get; set; } = 4;

        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { if (value > 0) timer.Interval = value; }
        }

        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (NumberSpoke <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                double angle = 2 * Math.PI * ((i + progress) % NumberSpoke) / NumberSpoke;
                int alpha = Active ? 255 * (i + 1) / NumberSpoke : 255;
                using (Pen pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen,
                        center.X + (float)(InnerCircleRadius * Math.Cos(angle)), center.Y + (float)(InnerCircleRadius * Math.Sin(angle)),
                        center.X + (float)(OuterCircleRadius * Math.Cos(angle)), center.Y + (float)(OuterCircleRadius * Math.Sin(angle)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
