/*
 * Converts a DateTime to seconds since the Unix epoch after first converting it to UTC; the ulong
 * cast drops any fractional seconds.
 */
using System;

namespace IntelligentPlanning.Utility
{
    public static class DateTimeExtensions
    {
        public static ulong ToUnixTimeSeconds(this DateTime dateTime)
        {
            DateTime utcDate = dateTime.ToUniversalTime();
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (ulong)(utcDate - epoch).TotalSeconds;
        }
    }
}
