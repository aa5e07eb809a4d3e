using System;

namespace FenriVo
{
    public class UtilJson
    {
        /// <summary>
        /// A time as Java counts it: milliseconds since 1970-01-01 UTC.
        /// </summary>
        public static long GetJaveTimeSpan(DateTime time)
        {
            return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}
