using System;

namespace Da.Shared
{
    /// <summary>
    /// A range of time from Start to End; a class, so a shared range is set in place.
    /// </summary>
    public class TimescaleRange
    {
        public TimescaleRange(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
    }
}
