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
            sb.Append(dateTime.Month);
            sb.Append(dateTime.Day);

            sb.Append('T');

            sb.Append(dateTime.Hour);
            sb.Append(dateTime.Minute);
            sb.Append(dateTime.Second);

            return sb.ToString();
        }
    }
}
