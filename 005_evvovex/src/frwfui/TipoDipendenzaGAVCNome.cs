namespace frwfui
{
	/// <summary>
	/// Metodi di supporto per il tipo enumerazione <see cref="TipoDipendenzaGAVC"/>.
	/// </summary>
	public static class TipoDipendenzaGAVCNome
	{
		/// <summary>
		/// Determina se la tipologia di dipendenza indicata è obsoleta.
		/// </summary>
		/// <param name="dipendenzaCorrente">la tipologia di dipendenza da verificare</param>
		/// <returns>true per le dipendenze da campo interno o esterno alla scheda, false altrimenti</returns>
		public static bool IsTipologiaDipendenzaGAVCObsoleta(TipoDipendenzaGAVC dipendenzaCorrente)
		{
			if (dipendenzaCorrente == TipoDipendenzaGAVC.DipendenzaCampoEsternoScheda || dipendenzaCorrente == TipoDipendenzaGAVC.DipendenzaCampoInternoScheda)
				return true;
			return false;
		}
	}
}
