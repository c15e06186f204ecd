/*
 * Formats a DateTime as a compact stamp: the year, then the two-digit month and day, the letter T,
 * then the two-digit 24-hour hour, minute and second. The year is not padded, so years below 1000
 * give fewer digits.
 */
using System;
using System.Linq;
using System.Text;

namespace evvovex
{
    public static class DateTimeExtension
    {
        public static string ToTimeStamp(this DateTime dateTime)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(dateTime.Year);
            sb.Append(dateTime.Month.ToString("00"));
            sb.Append(dateTime.Day.ToString("00"));

            sb.Append('T');

            sb.Append(dateTime.Hour.ToString("00"));
            sb.Append(dateTime.Minute.ToString("00"));
            sb.Append(dateTime.Second.ToString("00"));

            return sb.ToString();
        }
    }
}
