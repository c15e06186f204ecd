/*
 * Maps TipologiaAttributoBo2 values to lowercase names and back by array position. Two lookup
 * classes do this, with name arrays of three and five entries, and NumeratoreDetail picks a
 * physical name by the integer of an InizialeNomeFisico. Every lookup uses the enum's integer as
 * the index into a private readonly array, so the enum members must be numbered from zero in the
 * same order as the strings. Name-to-enum lookups scan the array from the start and ignore case
 * unless a comparison is passed.
 */
using System;
using evvovex;
using evvovex.LivelloMeta;

namespace evvovex.LivelloMeta {
	/// <summary>
	/// The array here holds only three names, so a TipologiaAttributoBo2 whose integer is 3 or more
	/// has no entry. Is with a tipologia and GetNomeBO1 index past the array for such a value and
	/// throw IndexOutOfRangeException. ToEnum and Values never produce such a value.
	/// </summary>
	public static class TipologiaAttributoBoNome {

			/// <summary>
			/// True only when ToEnum finds a case-insensitive match, so "Entita" gives true; null
			/// or an unknown string gives false.
			/// </summary>
			public static bool Is(string value) {
				if (ToEnum(value) != null) {
					return true;
				}
				
				return false;
			} // is
			
			public static bool Is(string value, TipologiaAttributoBo2 tipologia) {
				return String.Equals(value, nome[(int)tipologia], StringComparison.OrdinalIgnoreCase);
			}
			
			/// <summary>
			/// Returns the very array the lookups read, so writing into it changes every later
			/// result.
			/// </summary>
			public static string[] Nomi() {
				return nome;
			}
			
			/// <summary>
			/// Casts each index to the enum, giving nativo, entita and lista as 0, 1 and 2.
			/// </summary>
			public static TipologiaAttributoBo2[] Values() {
				var values = new TipologiaAttributoBo2[nome.Length];
				for (int i = 0; i < nome.Length; ++i) {
					values[i] = (TipologiaAttributoBo2)i;
				}
				return values;
			}
			
			public static TipologiaAttributoBo2? ToEnum(string value) {
				return ToEnum(value, StringComparison.OrdinalIgnoreCase);
			}
			
			/// <summary>
			/// Returns the first index whose name equals value under the given comparison; with
			/// Ordinal, "Lista" finds nothing and the result is null.
			/// </summary>
			public static TipologiaAttributoBo2? ToEnum(string value, StringComparison stringComparison) {
				for (int i = 0; i < nome.Length; ++i) {
					if (String.Equals(value, nome[i], stringComparison)) {
						return (TipologiaAttributoBo2)i;
					}
				}
				return null;
			}
			
			/// <summary> Ottiene il <see cref="String" /> deserializzabile dell'enumeration. </summary>
			/// <param name="enumeration"> L'enumeration. </param>
			/// <returns> The nome bo 1. </returns>
			public static string GetNomeBO1(this TipologiaAttributoBo2 enumeration) {
				return nome[(int)enumeration];
			}
			
			/// <summary> Ottiene il <see cref="String" /> deserializzabile dell'enumeration. </summary>
			/// <param name="enumeration"> L'enumeration. </param>
			/// <returns> The nome bo 1. </returns>
			public static string GetNomeBO1(this TipologiaAttributoBo2? enumeration) {
				// A null nullable maps to null instead of indexing the array.
				return enumeration == null ? null : nome[(int)enumeration.Value];
			}
			
			private static readonly string[] nome = new string[] {
				"nativo",
				"entita",
				"lista"
			}; // nome
			
		} // TipologiaAttributoBoNome

	/// <summary>
	/// Same lookups over five names, so integers 0 to 4 are in range; Is with a tipologia always
	/// compares ignoring case.
	/// </summary>
	public static class TipologiaAttributoBo2Nome {

			public static bool Is(string value) {
				if (ToEnum(value) != null) {
					return true;
				}
				
				return false;
			} // is
			
			public static bool Is(string value, TipologiaAttributoBo2 tipologia) {
				return String.Equals(value, nome[(int)tipologia], StringComparison.OrdinalIgnoreCase);
			}
			
			public static string[] Nomi() {
				return nome;
			}
			
			public static TipologiaAttributoBo2[] Values() {
				var values = new TipologiaAttributoBo2[nome.Length];
				for (int i = 0; i < nome.Length; ++i) {
					values[i] = (TipologiaAttributoBo2)i;
				}
				return values;
			}
			
			public static TipologiaAttributoBo2? ToEnum(string value) {
				return ToEnum(value, StringComparison.OrdinalIgnoreCase);
			}
			
			public static TipologiaAttributoBo2? ToEnum(string value, StringComparison stringComparison) {
				for (int i = 0; i < nome.Length; ++i) {
					if (String.Equals(value, nome[i], stringComparison)) {
						return (TipologiaAttributoBo2)i;
					}
				}
				return null;
			}
			
			/// <summary> Ottiene il <see cref="String" /> deserializzabile dell'enumeration. </summary>
			/// <param name="enumeration"> L'enumeration. </param>
			/// <returns> The nome. </returns>
			public static string GetNome(this TipologiaAttributoBo2 enumeration) {
				return nome[(int)enumeration];
			}
			
			/// <summary> Ottiene il <see cref="String" /> deserializzabile dell'enumeration. </summary>
			/// <param name="enumeration"> L'enumeration. </param>
			/// <returns> The nome. </returns>
			public static string GetNome(this TipologiaAttributoBo2? enumeration) {
				return enumeration == null ? null : nome[(int)enumeration.Value];
			}
			
			private static readonly string[] nome = new string[] {
				"nativo",
				"entita",
				"lista",
				"multilingua",
				"numeratoredetail"
			}; // nome
			
		} // TipologiaAttributoBo2Nome
	
	/// <summary>
	/// The physical name is chosen by the integer of InizialeNomeFisico: 0 gives the form with a
	/// capital initial, 1 the form with a lowercase initial, and any other integer falls outside
	/// the two-entry array.
	/// </summary>
	public static class NumeratoreDetail {
		
			private static readonly string[] nomeFisico = new string[] {
				"NumeratoreDetail",
				"numeratoreDetail"
			}; // nomeFisico

		private static readonly string nomeLogico = "NumeratoreDetail"; // nomeLogico

			public static string GetNomeFisico(InizialeNomeFisico inizialeNomeFisico) {
				return nomeFisico[(int)inizialeNomeFisico];
			}
		
			public static string GetNomeLogico() {
				return nomeLogico;
			}

	
} // NumeratoreDetail

}
