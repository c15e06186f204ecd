/*
 * Converts the TipoGerarchia enum to and from the names "TabellaPerTipo" and
 * "TabellaPerGerarchia". The conversions are extension methods on the enum and on string. The
 * private single-name helpers mToNome, mToEnum and mIs sit under public overloads that add
 * handling for combined values. Output that is not an exact member becomes '|'-joined names of the
 * overlapping members. Input is split on '|' and ORed back, with Ordinal comparison unless a
 * StringComparison is given. Errors surface as InvalidCastException from the conversions and as
 * false from the Is checks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace evvovex.LivelloMeta
{
	public static class evvovexLivelloMetaTipoGerarchiaNome
	{
		public const string TabellaPerTipo = "TabellaPerTipo";
		public const string TabellaPerGerarchia = "TabellaPerGerarchia";
		/// <summary>
		/// Holds the members that ToNome tests with bitwise AND. Their order decides the order of
		/// names in composite output.
		/// </summary>
		public static TipoGerarchia[] ValoriConvertibili = new TipoGerarchia[]
		{
			TipoGerarchia.TabellaPerTipo,
			TipoGerarchia.TabellaPerGerarchia
		};
		/// <summary>
		/// Holds the names in the same order as ValoriConvertibili.
		/// </summary>
		public static string[] Nome = new string[]
		{
			TabellaPerTipo,
			TabellaPerGerarchia
		};
		/// <summary>
		/// Returns a name only for an exact member, and null otherwise, so the caller can tell a
		/// plain member from a combination.
		/// </summary>
		private static string mToNome(TipoGerarchia tipoGerarchia)
		{
			if (tipoGerarchia == TipoGerarchia.TabellaPerTipo) return TabellaPerTipo;
			if (tipoGerarchia == TipoGerarchia.TabellaPerGerarchia) return TabellaPerGerarchia;
			return null;
		}
		public static string ToNome(this TipoGerarchia tipoGerarchia)
		{
			string result = mToNome(tipoGerarchia);
			if (result != null) return result;
			// Each listed member that overlaps the input is pushed. For a value touching both
			// members' bits but equal to neither, TabellaPerTipo goes in first and
			// TabellaPerGerarchia goes on top.
			Stack<TipoGerarchia> valoriDaCombinare = new Stack<TipoGerarchia>(ValoriConvertibili.Length);
			foreach (TipoGerarchia uno in ValoriConvertibili)
				if ((tipoGerarchia & uno) != 0) valoriDaCombinare.Push(uno);
			// An input with no overlapping bits has no name, so this throws instead of returning
			// an empty string.
			if (valoriDaCombinare.Count == 0)
				throw new InvalidCastException("Tipo " + tipoGerarchia.ToString() + " non riconosciuto.");
			StringBuilder sb = new StringBuilder(valoriDaCombinare.Count);
			// The top of the stack is written first, without a '|', so in the example
			// TabellaPerGerarchia leads.
			while (valoriDaCombinare.Count > 0)
			{
				result = mToNome(valoriDaCombinare.Pop());
				if (result != null) {
					sb.Append(result);
					break;
				}
			}
			// The remaining members follow in pop order, each after a '|', so the example yields
			// "TabellaPerGerarchia|TabellaPerTipo".
			foreach (TipoGerarchia uno in valoriDaCombinare)
			{
				string stringa = uno.ToNome();
				if (stringa == null) continue;
				sb.Append("|");
				sb.Append(stringa);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Null input returns null rather than an exception.
		/// </summary>
		public static string ToNome(this TipoGerarchia? tipoGerarchia)
		{
			return tipoGerarchia == null ? null : tipoGerarchia.Value.ToNome();
		}
		/// <summary>
		/// Null or empty text is rejected first, so an empty string never turns into a default
		/// member.
		/// </summary>
		private static TipoGerarchia mToEnum(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value))
				throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoGerarchia.");
			if (value.Equals(TabellaPerTipo, stringComparison)) return TipoGerarchia.TabellaPerTipo;
			if (value.Equals(TabellaPerGerarchia, stringComparison)) return TipoGerarchia.TabellaPerGerarchia;
			throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoGerarchia.");
		}
		/// <summary>
		/// Mirrors mToEnum but returns false where mToEnum would throw, which the Is overloads rely
		/// on.
		/// </summary>
		private static bool mIs(string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			if (value.Equals(TabellaPerTipo, stringComparison)) return true;
			if (value.Equals(TabellaPerGerarchia, stringComparison)) return true;
			return false;
		}
		/// <summary>
		/// Uses Ordinal, so "tabellapertipo" is not recognised; pass OrdinalIgnoreCase to accept
		/// it.
		/// </summary>
		public static TipoGerarchia ToEnumFromfrwsysLivelloMetaTipoGerarchiaNome(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaTipoGerarchiaNome(StringComparison.Ordinal);
		}
		public static TipoGerarchia ToEnumFromfrwsysLivelloMetaTipoGerarchiaNome(this string value, StringComparison stringComparison)
		{
			if (!String.IsNullOrEmpty(value) && value.Contains("|"))
			{
				// The result of ToNome round-trips through this loop. Each part converts to its
				// member and is ORed into result.
				string[] valori = value.Split('|');
				TipoGerarchia? result = null;
				foreach (string daConvertire in valori)
				{
					TipoGerarchia? tipo;
					try {
						tipo = mToEnum(daConvertire, stringComparison);
					}
					catch (Exception errore) {
						// The text is rethrown with the full text, the failing part and the
						// original error as the inner exception. This includes the empty part left
						// by a doubled or trailing '|'.
						throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + daConvertire + " che non corrispone ad un Nome valido per l'enumerazione TipoGerarchia.", errore);
					}
					if (result == null) result = tipo;
					else result = result | tipo;
				}
				// The text held a '|', so there were at least two parts and each one assigned
				// result before this point.
				return result.Value;
			}
			return mToEnum(value, stringComparison);
		}
		public static TipoGerarchia? ToEnumFromfrwsysLivelloMetaTipoGerarchiaNomeNullable(this string value)
		{
			return value.ToEnumFromfrwsysLivelloMetaTipoGerarchiaNomeNullable(StringComparison.Ordinal);
		}
		/// <summary>
		/// Null or empty returns null; other text must parse or the call throws.
		/// </summary>
		public static TipoGerarchia? ToEnumFromfrwsysLivelloMetaTipoGerarchiaNomeNullable(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return null;
			return value.ToEnumFromfrwsysLivelloMetaTipoGerarchiaNome(stringComparison);
		}
		public static bool IsfrwsysLivelloMetaTipoGerarchiaNome(this string value)
		{
			return value.IsfrwsysLivelloMetaTipoGerarchiaNome(StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaTipoGerarchiaNome(this string value, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A list passes only if every part, empty ones included, is a known name.
			if (!value.Contains('|')) return mIs(value, stringComparison);
			foreach (string mettiamoTest in value.Split('|'))
				if (!mIs(mettiamoTest, stringComparison)) return false;
			return true;
		}
		public static bool IsfrwsysLivelloMetaTipoGerarchiaNome(this string value, TipoGerarchia tipoGerarchia)
		{
			return value.IsfrwsysLivelloMetaTipoGerarchiaNome(tipoGerarchia, StringComparison.Ordinal);
		}
		public static bool IsfrwsysLivelloMetaTipoGerarchiaNome(this string value, TipoGerarchia tipoGerarchia, StringComparison stringComparison)
		{
			if (String.IsNullOrEmpty(value)) return false;
			// A single name is matched against the expected member's ToNome text.
			if (!value.Contains('|')) return value.Equals(tipoGerarchia.ToNome(), stringComparison);
			// A list is parsed and compared as a combined value, so name order does not matter,
			// and any failure returns false.
			try {
				 return value.ToEnumFromfrwsysLivelloMetaTipoGerarchiaNome(stringComparison) == tipoGerarchia;
			} catch {
				return false;
			}
		}
	}
}
