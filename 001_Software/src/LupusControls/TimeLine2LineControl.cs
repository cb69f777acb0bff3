using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LupusControls
{
    /// <summary>
    /// Shows the recordings of one day on two timelines, 00-12 h above and 12-24 h below,
    /// with a mark at each recording's time. Dragging along a line with the left mouse button
    /// selects a span of time; on release DateSelectedEvent reports the recordings inside it.
    /// </summary>
    public class TimeLine2LineControl : Control
    {
        /// <summary>
        /// Handler of DateSelectedEvent
        /// </summary>
        /// <param name="sender">The timeline</param>
        /// <param name="e">The selected recordings</param>
        public delegate void DateSelectedEventHandler(object sender, DateSelectedEventArgs e);

        /// <summary>
        /// Raised on mouse release after a span holding at least one recording was selected.
        /// </summary>
        public event DateSelectedEventHandler DateSelectedEvent;

        /// <summary>
        /// Space left and right of the lines, in pixels (room for the hour labels)
        /// </summary>
        private const int SideMargin = 14;

        /// <summary>
        /// Height of a recording's mark above the line, in pixels
        /// </summary>
        private const int MarkHeight = 12;

        /// <summary>
        /// Height of an hour tick below the line, in pixels
        /// </summary>
        private const int TickHeight = 5;

        /// <summary>
        /// A drag shorter than this (a click) selects the marks within this distance, in pixels
        /// </summary>
        private const int ClickTolerance = 3;

        /// <summary>
        /// Recordings of the shown day
        /// </summary>
        private List<DateTime> _timelist = new List<DateTime>();

        /// <summary>
        /// Line being dragged along (0: 00-12 h, 1: 12-24 h), -1 while no drag is going on
        /// </summary>
        private int _dragLine = -1;

        /// <summary>
        /// X where the drag started
        /// </summary>
        private int _dragStartX;

        /// <summary>
        /// X where the drag is now
        /// </summary>
        private int _dragEndX;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TimeLine2LineControl()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            this.BackColor = SystemColors.Window;
        }

        /// <summary>
        /// Recordings of the shown day. Only the time of day counts. Call Invalidate() after changing the list.
        /// </summary>
        public List<DateTime> Timelist
        {
            get { return this._timelist; }
            set
            {
                this._timelist = value ?? new List<DateTime>();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Paints both lines with hour ticks and labels, the recordings' marks and the span being selected.
        /// </summary>
        /// <param name="e">Paint data</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);

            using (Pen linePen = new Pen(this.ForeColor, 2))
            using (Pen tickPen = new Pen(Color.Gray))
            using (Pen markPen = new Pen(Color.Red, 2))
            using (Brush textBrush = new SolidBrush(this.ForeColor))
            using (Brush spanBrush = new SolidBrush(Color.FromArgb(90, SystemColors.Highlight)))
            using (Font font = new Font(this.Font.FontFamily, 7f))
            {
                int labelStep = this.GetLabelStep(g, font);
                for (int line = 0; line < 2; line++)
                {
                    int y = this.GetLineY(line);
                    if (line == this._dragLine)
                    {
                        int x1 = Math.Min(this._dragStartX, this._dragEndX);
                        int x2 = Math.Max(this._dragStartX, this._dragEndX);
                        g.FillRectangle(spanBrush, x1, y - MarkHeight - 2, Math.Max(1, x2 - x1), MarkHeight + TickHeight + 2);
                    }
                    g.DrawLine(linePen, SideMargin, y, SideMargin + this.GetLineWidth(), y);
                    for (int hour = 0; hour <= 12; hour++)
                    {
                        int x = this.HoursToX(hour);
                        g.DrawLine(tickPen, x, y, x, y + TickHeight);
                        if (hour % labelStep != 0)
                            continue;
                        string label = (line * 12 + hour).ToString("D2");
                        SizeF size = g.MeasureString(label, font);
                        g.DrawString(label, font, textBrush, x - size.Width / 2, y + TickHeight + 1);
                    }
                }

                foreach (DateTime time in this._timelist)
                {
                    int line = GetLineOf(time);
                    int x = this.HoursToX(time.TimeOfDay.TotalHours - line * 12);
                    int y = this.GetLineY(line);
                    g.DrawLine(markPen, x, y - MarkHeight, x, y);
                }
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Starts selecting a span on the line under the mouse.
        /// </summary>
        /// <param name="e">Mouse data</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            this._dragLine = e.Y < this.ClientSize.Height / 2 ? 0 : 1;
            this._dragStartX = this.ClampX(e.X);
            this._dragEndX = this._dragStartX;
            this.Invalidate();
        }

        /// <summary>
        /// Extends the span being selected to the mouse.
        /// </summary>
        /// <param name="e">Mouse data</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this._dragLine < 0)
                return;
            this._dragEndX = this.ClampX(e.X);
            this.Invalidate();
        }

        /// <summary>
        /// Ends the selection and raises DateSelectedEvent with the recordings inside the span.
        /// </summary>
        /// <param name="e">Mouse data</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (this._dragLine < 0 || e.Button != MouseButtons.Left)
                return;

            int line = this._dragLine;
            this._dragLine = -1;
            this.Invalidate();

            int x1 = Math.Min(this._dragStartX, this.ClampX(e.X));
            int x2 = Math.Max(this._dragStartX, this.ClampX(e.X));
            if (x2 - x1 < ClickTolerance)
            {
                // a click picks the marks under the mouse
                x1 -= ClickTolerance;
                x2 += ClickTolerance;
            }
            double from = line * 12 + this.XToHours(x1);
            double to = line * 12 + this.XToHours(x2);

            List<DateTime> selected = new List<DateTime>();
            foreach (DateTime time in this._timelist)
            {
                double hours = time.TimeOfDay.TotalHours;
                if (GetLineOf(time) == line && hours >= from && hours <= to)
                    selected.Add(time);
            }
            selected.Sort();

            if (selected.Count > 0 && this.DateSelectedEvent != null)
                this.DateSelectedEvent(this, new DateSelectedEventArgs(selected));
        }

        /// <summary>
        /// Line a recording is shown on: 0 before noon, 1 from noon on.
        /// </summary>
        private static int GetLineOf(DateTime time)
        {
            return time.Hour < 12 ? 0 : 1;
        }

        /// <summary>
        /// Width of a line in pixels
        /// </summary>
        private int GetLineWidth()
        {
            return Math.Max(1, this.ClientSize.Width - 2 * SideMargin);
        }

        /// <summary>
        /// Y of a line: a little below the middle of its half of the control
        /// </summary>
        private int GetLineY(int line)
        {
            int half = this.ClientSize.Height / 2;
            return line * half + half * 11 / 20;
        }

        /// <summary>
        /// X of a time given in hours from the start of its line (0-12)
        /// </summary>
        private int HoursToX(double hours)
        {
            return SideMargin + (int)Math.Round(hours * this.GetLineWidth() / 12.0);
        }

        /// <summary>
        /// Time in hours from the start of the line (0-12) at an X
        /// </summary>
        private double XToHours(int x)
        {
            return (this.ClampX(x) - SideMargin) * 12.0 / this.GetLineWidth();
        }

        /// <summary>
        /// An X limited to the extent of the lines
        /// </summary>
        private int ClampX(int x)
        {
            return Math.Max(SideMargin, Math.Min(SideMargin + this.GetLineWidth(), x));
        }

        /// <summary>
        /// Hours between two labels, so that the labels do not overlap
        /// </summary>
        private int GetLabelStep(Graphics g, Font font)
        {
            float labelWidth = g.MeasureString("24", font).Width + 4;
            float pixelsPerHour = this.GetLineWidth() / 12f;
            foreach (int step in new int[] { 1, 2, 3, 4, 6 })
            {
                if (pixelsPerHour * step >= labelWidth)
                    return step;
            }
            return 12;
        }
    }
}
