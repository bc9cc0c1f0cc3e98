/*
 * Adds the time elapsed since startTime, by local clock, to span.
 */
using System;

namespace WindowsApplication2
{
    public class cTimeSpan
    {
        public static TimeSpan Add(TimeSpan span, DateTime startTime)
        {
            return span.Add(DateTime.Now.Subtract(startTime));
        }
    }
}
