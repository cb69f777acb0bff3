using System;
using System.Collections.Generic;

namespace LupusControls
{
    /// <summary>
    /// Event data of TimeLine2LineControl.DateSelectedEvent: the recordings
    /// that lie inside the span of time the user selected on the timeline.
    /// </summary>
    public class DateSelectedEventArgs : EventArgs
    {
        /// <summary>
        /// Selected recordings
        /// </summary>
        private readonly List<DateTime> _date;

        /// <summary>
        /// Creates the event data for the given recordings.
        /// </summary>
        /// <param name="date">Times of the selected recordings</param>
        public DateSelectedEventArgs(List<DateTime> date)
        {
            this._date = date ?? new List<DateTime>();
        }

        /// <summary>
        /// Times of the selected recordings, in ascending order.
        /// </summary>
        public List<DateTime> Date
        {
            get { return this._date; }
        }
    }
}
