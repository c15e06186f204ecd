/*
 * Converts the TipoScheda enum to and from the names "Semplice" and "DettaglioEntita", as
 * extension methods on the enum and on string. An exact member maps directly to its constant.
 * Other values are split into their overlapping members and written as '|'-joined names. Parsing
 * reverses this by converting each '|' part and combining them with bitwise OR. Conversions throw
 * InvalidCastException on bad input, while the Is overloads report false; all of them default to
 * Ordinal comparison.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace evvovex.LivelloMeta
{
	public static class evvovexLivelloMetaTipoSchedaNome
	{
		public const string Semplice = "Semplice";
		public const string DettaglioEntita = "DettaglioEntita";
		/// <summary>
		/// ToNome tests these members with bitwise AND, and their order fixes the order of names in
		/// composite text.
		/// </summary>
		public static TipoScheda[] ValoriConvertibili = new TipoScheda[]
		{
			TipoScheda.Semplice,
			TipoScheda.DettaglioEntita
		};
		/// <summary>
		/// Holds the names in the same order as ValoriConvertibili.
		/// </summary>
		public static string[] Nome = new string[]
		{
			Semplice,
			DettaglioEntita
		};
		/// <summary>
		/// Returns a name for an exact member and null for anything else, which triggers
		/// decomposition in ToNome.
		/// </summary>
		private static string mToNome(TipoScheda tipoScheda)
		{
			if (tipoScheda == TipoScheda.Semplice) return Semplice;
			if (tipoScheda == TipoScheda.DettaglioEntita) return DettaglioEntita;
			return null;
		}
		public static string ToNome(this TipoScheda tipoScheda)
		{
			string result = mToNome(tipoScheda);
			if (result != null) return result;
			// For a value that overlaps both members without equalling either, Semplice is pushed
			// first and DettaglioEntita ends on top.
			Stack<TipoScheda> valoriDaCombinare = new Stack<TipoScheda>(ValoriConvertibili.Length);
			foreach (TipoScheda uno in ValoriConvertibili)
				if ((tipoScheda & uno) != 0) valoriDaCombinare.Push(uno);
			// A value sharing no bits with either member is rejected rather than written as empty
			// text.
			if (valoriDaCombinare.Count == 0)
				throw new InvalidCastException("Tipo " + tipoScheda.ToString() + " non riconosciuto.");
			StringBuilder sb = new StringBuilder(valoriDaCombinare.Count);
			// The top member is written first without a separator, so the example begins with
			// "DettaglioEntita".
			while (valoriDaCombinare.Count > 0)
			{
				result = mToNome(valoriDaCombinare.Pop());
				if (result != null) {
					sb.Append(result);
					break;
				}
			}
			// The rest follow in pop order after a '|', so the example gives
			// "DettaglioEntita|Semplice".
			foreach (TipoScheda uno in valoriDaCombinare)
			{
				string stringa = uno.ToNome();
				if (stringa == null) continue;
				sb.Append("|");
				sb.Append(stringa);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Null gives null; any other value is named as by the non-nullable overload.
		/// </summary>
		public static string ToNome(this TipoScheda? tipoScheda)
		{
			return tipoScheda == null ? null : tipoScheda.Value.ToNome();
		}
		/// <summary>
		/// Null or empty text throws before the names are compared.
		/// </summary>
		private static TipoScheda mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoScheda.");
			if (value.Equals(Semplice, stringComparison)) return TipoScheda.Semplice;
			if (value.Equals(DettaglioEntita, stringComparison)) return TipoScheda.DettaglioEntita;
			throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoScheda.");
		}
		/// <summary>
		/// Answers the same question as mToEnum, but returns false instead of throwing.
		/// </summary>
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			if (value.Equals(Semplice, stringComparison)) return true;
			if (value.Equals(DettaglioEntita, stringComparison)) return true;
			return false;
		}
		/// <summary>
		/// The Ordinal default is case-sensitive, so "semplice" fails.
		/// </summary>
		public static TipoScheda ToEnumFromfrwsysLivelloMetaTipoSchedaNome(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaTipoSchedaNome(StringComparison.Ordinal);
		}
		public static TipoScheda ToEnumFromfrwsysLivelloMetaTipoSchedaNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				// Each part is converted and ORed in, so "Semplice|DettaglioEntita" and
				// "DettaglioEntita|Semplice" give the same value.
				string[] valori = value.Split('|');
				TipoScheda? result = null;
				foreach (string daConvertire in valori)
				{
					TipoScheda? tipo;
					try {
						tipo = mToEnum(daConvertire, stringComparison);
					}
					catch (Exception errore) {
						// Rethrows with the whole text, the failing part and the original error.
						// This covers empty parts from "Semplice|" or "||".
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + daConvertire + " che non corrispone ad un Nome valido per l'enumerazione TipoScheda.", errore);
					}
					if (result == null) result = tipo;
					else result = result | tipo;
				}
				// The input held a '|', so there were at least two parts and result was set by the
				// first.
				return result.Value;
			}
			return mToEnum(value, stringComparison);
		}
		public static TipoScheda? ToEnumFromfrwsysLivelloMetaTipoSchedaNomeNullable(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaTipoSchedaNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Null or empty returns null, while unknown names still throw.
		/// </summary>
		public static TipoScheda? ToEnumFromfrwsysLivelloMetaTipoSchedaNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysLivelloMetaTipoSchedaNome(stringComparison);
		}
		public static bool IsfrwsysLivelloMetaTipoSchedaNome(this string value)
		{
			return value.IsfrwsysLivelloMetaTipoSchedaNome(StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaTipoSchedaNome(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// Each '|' part must be a known name, and a single empty part makes the whole check
			// false.
			if (!value.Contains('|')) return mIs(value, stringComparison);
			foreach (string mettiamoTest in value.Split('|'))
				if (!mIs(mettiamoTest, stringComparison)) return false;
			return true;
		}
		public static bool IsfrwsysLivelloMetaTipoSchedaNome(this string value, TipoScheda tipoScheda)
		{
			return value.IsfrwsysLivelloMetaTipoSchedaNome(tipoScheda, StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaTipoSchedaNome(this string value, TipoScheda tipoScheda, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A lone name is compared with the expected member's ToNome text.
			if (!value.Contains('|')) return value.Equals(tipoScheda.ToNome(), stringComparison);
			// A list is compared after parsing as a combined value, and parse errors become false.
			try {
				 return value.ToEnumFromfrwsysLivelloMetaTipoSchedaNome(stringComparison) == tipoScheda;
			} catch {
				return false;
			}
		}
	}
}
