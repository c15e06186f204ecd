/*
 * Maps the EntitaBaseFUIScheda enum to the names "SchedaSemplice" and "SchedaEntita" and back,
 * through extension methods on the enum and on string. Writing tries an exact member first. If
 * that fails, it collects every member that shares bits with the value and joins their names with
 * '|'. Reading splits on '|', converts each part through mToEnum and ORs the results, so the two
 * directions work as a pair. By default, comparisons are Ordinal; bad input throws
 * InvalidCastException, and the Is overloads return false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace evvovex.LivelloMeta
{
	public static class evvovexLivelloMetaEntitaBaseFUISchedaNome
	{
		public const string SchedaSemplice = "SchedaSemplice";
		public const string SchedaEntita = "SchedaEntita";
		/// <summary>
		/// This is the candidate list that ToNome checks bit by bit. Its order sets the order of
		/// names in composite output.
		/// </summary>
		public static EntitaBaseFUIScheda[] ValoriConvertibili = new EntitaBaseFUIScheda[]
		{
			EntitaBaseFUIScheda.SchedaSemplice,
			EntitaBaseFUIScheda.SchedaEntita
		};
		/// <summary>
		/// Holds the names in the same order as ValoriConvertibili.
		/// </summary>
		public static string[] Nome = new string[]
		{
			SchedaSemplice,
			SchedaEntita
		};
		/// <summary>
		/// Handles exact members only. Any other value gets null, which sends ToNome into
		/// decomposition.
		/// </summary>
		private static string mToNome(EntitaBaseFUIScheda entitaBaseFUIScheda)
		{
			if (entitaBaseFUIScheda == EntitaBaseFUIScheda.SchedaSemplice) return SchedaSemplice;
			if (entitaBaseFUIScheda == EntitaBaseFUIScheda.SchedaEntita) return SchedaEntita;
			return null;
		}
		public static string ToNome(this EntitaBaseFUIScheda entitaBaseFUIScheda)
		{
			string result = mToNome(entitaBaseFUIScheda);
			if (result != null) return result;
			// For a value that overlaps both members but equals neither, SchedaSemplice is pushed
			// first and SchedaEntita second.
			Stack<EntitaBaseFUIScheda> valoriDaCombinare = new Stack<EntitaBaseFUIScheda>(ValoriConvertibili.Length);
			foreach (EntitaBaseFUIScheda uno in ValoriConvertibili)
				if ((entitaBaseFUIScheda & uno) != 0) valoriDaCombinare.Push(uno);
			// Throws when no member shares a bit with the value, so there is no empty-string
			// result.
			if (valoriDaCombinare.Count == 0)
				throw new InvalidCastException("Tipo " + entitaBaseFUIScheda.ToString() + " non riconosciuto.");
			StringBuilder sb = new StringBuilder(valoriDaCombinare.Count);
			// With the example above, SchedaEntita pops first and is written without a separator.
			while (valoriDaCombinare.Count > 0)
			{
				result = mToNome(valoriDaCombinare.Pop());
				if (result != null) {
					sb.Append(result);
					break;
				}
			}
			// SchedaSemplice remains and is added after a '|', so the example produces
			// "SchedaEntita|SchedaSemplice".
			foreach (EntitaBaseFUIScheda uno in valoriDaCombinare)
			{
				string stringa = uno.ToNome();
				if (stringa == null) continue;
				sb.Append("|");
				sb.Append(stringa);
			}
			return sb.ToString();
		}
		/// <summary>
		/// A null input returns null; a non-null value takes the same path as the non-nullable
		/// overload.
		/// </summary>
		public static string ToNome(this EntitaBaseFUIScheda? entitaBaseFUIScheda)
		{
			return entitaBaseFUIScheda == null ? null : entitaBaseFUIScheda.Value.ToNome();
		}
		/// <summary>
		/// Rejects null and empty text before the name checks, so the non-nullable parsers never
		/// return a value for them.
		/// </summary>
		private static EntitaBaseFUIScheda mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EntitaBaseFUIScheda.");
			if (value.Equals(SchedaSemplice, stringComparison)) return EntitaBaseFUIScheda.SchedaSemplice;
			if (value.Equals(SchedaEntita, stringComparison)) return EntitaBaseFUIScheda.SchedaEntita;
			throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EntitaBaseFUIScheda.");
		}
		/// <summary>
		/// Checks the same two names as mToEnum, but returns false instead of throwing.
		/// </summary>
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			if (value.Equals(SchedaSemplice, stringComparison)) return true;
			if (value.Equals(SchedaEntita, stringComparison)) return true;
			return false;
		}
		/// <summary>
		/// Uses case-sensitive Ordinal matching, so "schedaentita" is rejected.
		/// </summary>
		public static EntitaBaseFUIScheda ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNome(StringComparison.Ordinal);
		}
		public static EntitaBaseFUIScheda ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value, StringComparison stringComparison)
		{
			// The split path runs only for non-empty text that contains '|'; everything else goes
			// straight to mToEnum.
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				// For "SchedaSemplice|SchedaEntita", each part is converted and ORed into one
				// value. The order of the names does not affect the result.
				string[] valori = value.Split('|');
				EntitaBaseFUIScheda? result = null;
				foreach (string daConvertire in valori)
				{
					EntitaBaseFUIScheda? tipo;
					try {
						tipo = mToEnum(daConvertire, stringComparison);
					}
					catch (Exception errore) {
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + daConvertire + " che non corrispone ad un Nome valido per l'enumerazione EntitaBaseFUIScheda.", errore);
					}
					if (result == null) result = tipo;
					else result = result | tipo;
				}
				// Split on text containing '|' gives at least two parts, and every part either
				// sets result or throws, so result is never null here.
				return result.Value;
			}
			return mToEnum(value, stringComparison);
		}
		public static EntitaBaseFUIScheda? ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNomeNullable(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// This is the lenient variant: null or empty returns null, but unknown names still throw.
		/// </summary>
		public static EntitaBaseFUIScheda? ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNome(stringComparison);
		}
		public static bool IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value)
		{
			return value.IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// For text without '|', the single-name test is used. Otherwise every part must pass,
			// and an empty part such as the one in "SchedaEntita|" fails the whole check.
			if (!value.Contains('|')) return mIs(value, stringComparison);
			foreach (string mettiamoTest in value.Split('|'))
				if (!mIs(mettiamoTest, stringComparison)) return false;
			return true;
		}
		public static bool IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value, EntitaBaseFUIScheda entitaBaseFUIScheda)
		{
			return value.IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(entitaBaseFUIScheda, StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaEntitaBaseFUISchedaNome(this string value, EntitaBaseFUIScheda entitaBaseFUIScheda, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A plain name is compared as text with the expected value's ToNome output.
			if (!value.Contains('|')) return value.Equals(entitaBaseFUIScheda.ToNome(), stringComparison);
			// A '|' list is compared after parsing, as a combined value. Invalid names give false
			// rather than an exception.
			try {
				 return value.ToEnumFromfrwsysLivelloMetaEntitaBaseFUISchedaNome(stringComparison) == entitaBaseFUIScheda;
			} catch {
				return false;
			}
		}
	}
}
