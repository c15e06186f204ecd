/*
 * Renders a TimeSpan in Italian words, singular or plural for each unit. Every unit from the
 * largest non-zero one down to seconds is written, zeros included, and each is followed by a
 * space. Milliseconds are added only when days, hours and minutes are all zero.
 */
using System;
using System.Linq;
using System.Text;

namespace evvovex
{
    public static class TimeSpanExtension
    {
        public static string ToDescrizioneLetterale(this TimeSpan timeSpan)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (timeSpan.Days > 0)
            {
                sb.Append(timeSpan.Days);
                if (timeSpan.Days == 1)
                {
                    sb.Append(" giorno ");
                }
                else
                {
                    sb.Append(" giorni ");
                }
            }

            // A non-zero day count forces hours to print even when they are zero: 1 day and 5
            // seconds gives "1 giorno 0 ore 0 minuti 5 secondi ".
            if (timeSpan.Days > 0 || timeSpan.Hours > 0)
            {
                sb.Append(timeSpan.Hours);
                if (timeSpan.Hours == 1)
                {
                    sb.Append(" ora ");
                }
                else
                {
                    sb.Append(" ore ");
                }
            }
            if (timeSpan.Days > 0 || timeSpan.Hours > 0 || timeSpan.Minutes > 0)
            {
                sb.Append(timeSpan.Minutes);
                if (timeSpan.Minutes == 1)
                {
                    sb.Append(" minuto ");
                }
                else
                {
                    sb.Append(" minuti ");
                }
            }
            if (timeSpan.Days > 0 || timeSpan.Hours > 0 || timeSpan.Minutes > 0 || timeSpan.Seconds > 0)
            {
                sb.Append(timeSpan.Seconds);
                if (timeSpan.Seconds == 1)
                {
                    sb.Append(" secondo ");
                }
                else
                {
                    sb.Append(" secondi ");
                }
            }
            // Spans of a minute or more stop after the seconds, keeping the trailing space and
            // showing no milliseconds.
            if (timeSpan.Days == 0 && timeSpan.Hours == 0 && timeSpan.Minutes == 0)
            {
                if (timeSpan.Seconds > 0)
                {
                    sb.Append("e ");
                }
                // After seconds, the milliseconds read as an addendum, as in "2 secondi e 30
                // millesimi". Without seconds they stand alone, so a zero span gives "0 millesimi
                // di secondo".
                sb.Append(timeSpan.Milliseconds);
                if (timeSpan.Seconds > 0)
                {
                    if (timeSpan.Milliseconds == 1)
                    {
                        sb.Append(" millesimo");
                    }
                    else
                    {
                        sb.Append(" millesimi");
                    }
                }
                else if (timeSpan.Milliseconds == 1)
                {
                    sb.Append(" millesimo di secondo");
                }
                else
                {
                    sb.Append(" millesimi di secondo");
                }
            }

            return sb.ToString();
        }
    }
}
