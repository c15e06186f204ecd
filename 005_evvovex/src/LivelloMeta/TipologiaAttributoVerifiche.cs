/*
 * Checks a tipologia name against a TipologiaAttributoBo2 value; Obsolete with error true makes
 * any use of this class a compile error.
 */
using System;

namespace evvovex.LivelloMeta
{
	[Obsolete("Usare TipologiaAttributoNome.Is()", true)]
	public static class TipologiaAttributoVerifiche
	{
		[Obsolete("Usare TipologiaAttributoNome.Is()", true)]
		public static bool Is(TipologiaAttributoBo2 tipologiaAttributo, string tipologiaAttributoNome)
		{
            // Forwards to TipologiaAttributoBo2Nome.Is with its two arguments in reverse order.
            return TipologiaAttributoBo2Nome.Is(tipologiaAttributoNome, tipologiaAttributo);
		}
		[Obsolete("Usare TipologiaAttributoNome.Is()", true)]
		public static bool Is(TipologiaAttributoBo2 tipologiaAttributo, MetaBODataAttributo attributo)
		{
			return Is(tipologiaAttributo, attributo.tipologiaAttributo);
		}
	}
}
