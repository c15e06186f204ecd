/*
 * Rounds a span to the nearest multiple of granularita minutes, using only its minutes component:
 * with a granularita of 15, 1:07 becomes 1:00 and 1:08 becomes 1:15.
 */
using System;

namespace Utility
{
	public static class MyExtensionDateTime
	{
		public static TimeSpan Round(this TimeSpan ts, int granularita)
		{
			TimeSpan erTs;
			var r = ts.Minutes % granularita;

			if (r <= (int)(granularita / 2.0))
			{
				erTs = ts.Subtract(new TimeSpan(0, r, 0));
			}
			else
			{
				var rr = granularita - r;
				erTs = ts.Add(new TimeSpan(0, rr, 0));
			}

			return erTs;
		}
	}
}
