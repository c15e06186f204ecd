/*
 * Converts the AbstractRootFUIScheda enum to and from its text name, using extension methods on
 * the enum and on string. An exact member maps to the Scheda constant. A value that is not an
 * exact member is split into its overlapping bits and written as names joined by '|', and reading
 * such text ORs the parts back together. The private mToNome, mToEnum and mIs hold the single-name
 * mappings, and the public overloads add splitting, nullable wrappers and an Ordinal default.
 * Failed conversions throw InvalidCastException, while the Is methods return false instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace evvovex.LivelloMeta
{
	public static class evvovexLivelloMetaAbstractRootFUISchedaNome
	{
		public const string Scheda = "Scheda";
		/// <summary>
		/// ToNome reads this list on every call to break a non-member value into its bits. With one
		/// entry, any value that overlaps Scheda's bits is written as "Scheda".
		/// </summary>
		public static AbstractRootFUIScheda[] ValoriConvertibili = new AbstractRootFUIScheda[]
		{
			AbstractRootFUIScheda.Scheda
		};
		/// <summary>
		/// Holds the names in the same order as ValoriConvertibili.
		/// </summary>
		public static string[] Nome = new string[]
		{
			Scheda
		};
		/// <summary>
		/// Matches an exact member only and returns null for anything else, so ToNome can fall back
		/// to bit decomposition instead of failing.
		/// </summary>
		private static string mToNome(AbstractRootFUIScheda abstractRootFUIScheda)
		{
			if (abstractRootFUIScheda == AbstractRootFUIScheda.Scheda) return Scheda;
			return null;
		}
		public static string ToNome(this AbstractRootFUIScheda abstractRootFUIScheda)
		{
			string result = mToNome(abstractRootFUIScheda);
			if (result != null) return result;
			// Pushes each listed member that shares at least one bit with the input, so the stack
			// returns them in the reverse of their order in ValoriConvertibili.
			Stack<AbstractRootFUIScheda> valoriDaCombinare = new Stack<AbstractRootFUIScheda>(ValoriConvertibili.Length);
			foreach (AbstractRootFUIScheda uno in ValoriConvertibili)
				if ((abstractRootFUIScheda & uno) != 0) valoriDaCombinare.Push(uno);
			// A value that overlaps no member, such as zero when Scheda is nonzero, cannot be
			// named and is rejected.
			if (valoriDaCombinare.Count == 0)
				throw new InvalidCastException("Tipo " + abstractRootFUIScheda.ToString() + " non riconosciuto.");
			StringBuilder sb = new StringBuilder(valoriDaCombinare.Count);
			// The first popped name is written without a separator, so a '|' appears only between
			// names.
			while (valoriDaCombinare.Count > 0)
			{
				result = mToNome(valoriDaCombinare.Pop());
				if (result != null) {
					sb.Append(result);
					break;
				}
			}
			// Enumerating a Stack yields the remaining members in pop order, and each is written
			// after a '|'.
			foreach (AbstractRootFUIScheda uno in valoriDaCombinare)
			{
				string stringa = uno.ToNome();
				if (stringa == null) continue;
				sb.Append("|");
				sb.Append(stringa);
			}
			return sb.ToString();
		}
		/// <summary>
		/// A null input returns null rather than throwing; any other value goes to the non-nullable
		/// overload.
		/// </summary>
		public static string ToNome(this AbstractRootFUIScheda? abstractRootFUIScheda)
		{
			return abstractRootFUIScheda == null ? null : abstractRootFUIScheda.Value.ToNome();
		}
		/// <summary>
		/// Null or empty text throws here, so the non-nullable parsers reject it with
		/// InvalidCastException rather than an argument exception.
		/// </summary>
		private static AbstractRootFUIScheda mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione AbstractRootFUIScheda.");
			if (value.Equals(Scheda, stringComparison)) return AbstractRootFUIScheda.Scheda;
			throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione AbstractRootFUIScheda.");
		}
		/// <summary>
		/// Runs the same test as mToEnum but returns false instead of throwing.
		/// </summary>
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			if (value.Equals(Scheda, stringComparison)) return true;
			return false;
		}
		/// <summary>
		/// Ordinal is case-sensitive, so "scheda" fails here but passes with
		/// StringComparison.OrdinalIgnoreCase.
		/// </summary>
		public static AbstractRootFUIScheda ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNome(StringComparison.Ordinal);
		}
		public static AbstractRootFUIScheda ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				// Each part must be a valid name. An empty part, as in "Scheda|" or "||", makes
				// mToEnum throw, and the error is rethrown with the whole input and the original
				// error as the inner exception.
				string[] valori = value.Split('|');
				AbstractRootFUIScheda? result = null;
				foreach (string daConvertire in valori)
				{
					AbstractRootFUIScheda? tipo;
					try {
						tipo = mToEnum(daConvertire, stringComparison);
					}
					catch (Exception errore) {
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + daConvertire + " che non corrispone ad un Nome valido per l'enumerazione AbstractRootFUIScheda.", errore);
					}
					// Parts are combined with bitwise OR, so "Scheda|Scheda" parses to Scheda.
					if (result == null) result = tipo;
					else result = result | tipo;
				}
				// Splitting a string that contains '|' always gives at least two parts, and each
				// part either sets result or throws, so result has a value here.
				return result.Value;
			}
			return mToEnum(value, stringComparison);
		}
		public static AbstractRootFUIScheda? ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNomeNullable(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Null or empty text returns null, but malformed text still throws.
		/// </summary>
		public static AbstractRootFUIScheda? ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNome(stringComparison);
		}
		public static bool IsfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value)
		{
			return value.IsfrwsysLivelloMetaAbstractRootFUISchedaNome(StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A '|' list is valid only if every part, including any empty one, is a known name.
			if (!value.Contains('|')) return mIs(value, stringComparison);
			foreach (string mettiamoTest in value.Split('|'))
				if (!mIs(mettiamoTest, stringComparison)) return false;
			return true;
		}
		public static bool IsfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value, AbstractRootFUIScheda abstractRootFUIScheda)
		{
			return value.IsfrwsysLivelloMetaAbstractRootFUISchedaNome(abstractRootFUIScheda, StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaAbstractRootFUISchedaNome(this string value, AbstractRootFUIScheda abstractRootFUIScheda, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A single name is compared with the enum's own ToNome text, using the chosen
			// comparison.
			if (!value.Contains('|')) return value.Equals(abstractRootFUIScheda.ToNome(), stringComparison);
			// A list is parsed and compared as a combined value, and any parse failure returns
			// false instead of throwing.
			try {
				 return value.ToEnumFromfrwsysLivelloMetaAbstractRootFUISchedaNome(stringComparison) == abstractRootFUIScheda;
			} catch {
				return false;
			}
		}
	}
}
