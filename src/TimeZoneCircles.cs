/*
 * Holds a plain record of a circle's center, radius and zone name, and defines a control that
 * paints a red anti-aliased dot and shows its tooltip text beside the cursor while the mouse moves
 * over it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace World_Clock
{
    public class TimeZoneCircle
    {
        public Point Center { get; set; }
        public int Radius { get; set; }
        public string TimeZone { get; set; }

        public TimeZoneCircle(Point center, int radius, string timeZone)
        {
            Center = center;
            Radius = radius;
            TimeZone = timeZone;
        }
    }

    public class Indicator : UserControl
    {
        public Point Position { get; set; } = new Point(10, 10);
        public int Radius { get; set; } = 10;
        public string TooltipText { get; set; } = "Tooltip";

        private ToolTip toolTip;

        public Indicator()
        {
            // Size uses Radius as it is when the constructor runs, so the default 10 gives a 22 by
            // 22 control: diameter 20 plus the margin.
            Size = new Size(Radius * 2 + 2, Radius * 2 + 2); // +2 to account for the 1-pixel margin on each side
            BackColor = Color.Transparent; 

            toolTip = new ToolTip();
            // No container owns the tooltip, so it is disposed together with the control.
            Disposed += (sender, e) => toolTip.Dispose();

            MouseMove += Indicator_MouseMove;
            MouseLeave += Indicator_MouseLeave;

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        private void Indicator_MouseMove(object sender, MouseEventArgs e)
        {
            if (toolTip != null && !string.IsNullOrEmpty(TooltipText))
            {
                // Offset 10 pixels right and down from the pointer, in the control's own
                // coordinates.
                toolTip.Show(TooltipText, this, e.Location.X + 10, e.Location.Y + 10);
            }
        }

        private void Indicator_MouseLeave(object sender, EventArgs e)
        {
            toolTip.Hide(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (Brush brush = new SolidBrush(Color.Red))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                int diameter = Radius * 2;
                // Drawing starts at (1,1) to match the margin in the constructor's size.
                e.Graphics.FillEllipse(brush, 1, 1, diameter, diameter);
            }
        }
    }
}
