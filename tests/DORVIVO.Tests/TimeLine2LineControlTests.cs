using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LupusControls;
using Xunit;

namespace DORVIVO.Tests
{
    /// <summary>
    /// Tests of the timeline under the file list.
    /// </summary>
    public class TimeLine2LineControlTests
    {
        /// <summary>
        /// Test-only subclass that feeds mouse events to the control.
        /// </summary>
        private class DraggableTimeLine : TimeLine2LineControl
        {
            /// <summary>
            /// Presses the left button at x1, moves through the midpoint to x2 and releases there,
            /// all at height y.
            /// </summary>
            public void Drag(int x1, int x2, int y)
            {
                this.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x1, y, 0));
                this.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, (x1 + x2) / 2, y, 0));
                this.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x2, y, 0));
                this.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y, 0));
            }
        }

        /// <summary>
        /// Dragging across the middle half of the upper line (00-12 h, about 03:00-09:00 whatever the side margins)
        /// reports exactly the recordings in that span, not those before/after it nor those on the lower line.
        /// </summary>
        [Fact]
        public void DragAcrossPartOfUpperLineSelectsExactlyTheRecordingsInside()
        {
            DateTime day = new DateTime(2014, 5, 17);
            DateTime[] inside = { day.AddHours(4), day.AddHours(6.5), day.AddHours(8.25) };
            // Outside covers times before 03:00, after 09:00 and on the lower 12-24 h line.
            DateTime[] outside = { day.AddHours(1), day.AddHours(10.5), day.AddHours(13), day.AddHours(15), day.AddHours(18) };

            using (DraggableTimeLine timeLine = new DraggableTimeLine())
            {
                // With a width of 600, a quarter and three quarters fall at 150 and 450. Height 25
                // lies in the upper half.
                timeLine.Size = new Size(600, 100);
                timeLine.Timelist = new List<DateTime>();
                // The list is unsorted so the result cannot depend on its order. The selection is
                // sorted before it is compared.
                timeLine.Timelist.AddRange(new[] { outside[4], inside[2], outside[0], inside[0], outside[2], outside[1], inside[1], outside[3] });

                List<DateTime> selected = null;
                int raised = 0;
                timeLine.DateSelectedEvent += new TimeLine2LineControl.DateSelectedEventHandler((sender, e) =>
                {
                    raised++;
                    selected = new List<DateTime>();
                    foreach (DateTime dt in e.Date)
                        selected.Add(dt);
                });

                // upper line lies in the upper half; drag from a quarter to three quarters of the width
                timeLine.Drag(150, 450, 25);

                // The whole drag must raise exactly one event.
                Assert.Equal(1, raised);
                selected.Sort();
                Assert.Equal(inside, selected.ToArray());
            }
        }
    }
}
