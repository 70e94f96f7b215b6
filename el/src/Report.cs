/*
 * Holds shared static state: a date range and an interval, both empty at start.
 */
using System;

namespace e.l
{
    static class Report
    {
        /// <summary>
        /// Both ends start at DateTime.MinValue.
        /// </summary>
        internal static readonly Da.Shared.TimescaleRange daterange = new(DateTime.MinValue, DateTime.MinValue);
        /// <summary>
        /// Writable, so any code in this assembly can change it; it starts at zero.
        /// </summary>
        internal static int interval = 0;
    }
}
