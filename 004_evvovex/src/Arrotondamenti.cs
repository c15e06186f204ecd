/*
 * Rounds a decimal to cifre decimal places by four rules: midpoint away from zero through
 * Math.Round, half-up on the absolute value with the sign put back, and plain ceiling or floor.
 * The last three scale by ten to the power cifre, round, then divide back.
 */
using System;

namespace evvovex {
	/// <summary>
	/// Utility functions for managing rounding operations.
	/// </summary>
	public class Arrotondamenti {
		/// <summary>
		/// rounding function
		/// </summary>
		/// <param name="num">the number to round</param>
		/// <param name="cifre">the number of decimal digits</param>
		public static decimal ArrotondamentoMatematico(decimal num, int cifre) {
			return Math.Round(num, cifre, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// For example, -2.345 with two digits: the magnitude 2.345 scales to 234.5, the fraction
		/// 0.5 picks Ceiling 235, giving 2.35 and then -2.35.
		/// </summary>
		public static decimal ArrotondamentoMedioEccesso(decimal num, int cifre) {
			decimal risultato;
			bool isNumNegativo = false;
			if (num<0) {
				num=Math.Abs(num);
				isNumNegativo = true;
			}
			int i,  divisore = 1;
			// If cifre is zero or negative the loop never runs and divisore stays 1, so the result
			// is a whole number.
			for (i=1; i<=cifre; i++){
				divisore*=10;
			}
			decimal dividendoDecimale = num * (decimal)divisore;
			decimal dividendoTruncate = Math.Truncate(dividendoDecimale);
			if (Math.Abs(dividendoDecimale - dividendoTruncate) >= 0.5m) {
				risultato = Math.Ceiling(dividendoDecimale) / divisore;
			}
			else {
				risultato = Math.Floor(dividendoDecimale) / divisore;
			}
			if (isNumNegativo) {
				risultato = -risultato;
			}
			return risultato;
		}

		/// <summary>
		/// Ceiling rounds toward positive infinity, so -1.234 with two digits becomes -123.4, then
		/// -123, then -1.23.
		/// </summary>
		public static decimal ArrotondamentoSuperiore(decimal num,int cifre) {
			int i,  sommo=1;
			for (i=1; i<=cifre; i++){
				sommo*=10;
			}
			num*=(decimal)sommo;
			return Math.Ceiling(num)/sommo;
		}
		public static decimal ArrotondamentoInferiore(decimal num, int cifre) {
			int i,  sommo=1;
			for (i=1; i<=cifre; i++){
				sommo*=10;
			}
			num*=(decimal)sommo;
			return Math.Floor(num)/sommo;
		}
	}
}
