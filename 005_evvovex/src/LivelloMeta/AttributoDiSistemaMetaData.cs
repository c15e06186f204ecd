namespace evvovex.LivelloMeta
{
    /// <summary>
    /// Classe contenente la lista di valori da mappare per ogni elemento dell'enumeration.
    /// Assegna alcuni attributi al sistema a seconda dell'attributo scelto.
    /// Per usufruire delle Typed Expression viene creato un oggetto MetaDataAttributo.
    /// </summary>
    public static class AttributoDiSistemaMetaData
    {
        // Dato un attributo di Sistema ne restituisce i metadati.
        public static MetaDataAttributo Get(AttributoDiSistema attributoScelto,
            InizialeNomeFisico inizialeNomefisico)
        {
            return new MetaDataAttributo()
            {
                nomeAttributo = AttributoDiSistemaNomeLogicoData.GetNomeLogicoData(attributoScelto),
                tipo = AttributoDiSistemaTipo.GetTipo(attributoScelto),
                isObbligatorio = AttributoDiSistemaIsObbligatorio.GetIsObbligatorio(attributoScelto),
                nomeFisico = AttributoDiSistemaNomeFisico.GetNomeFisico(attributoScelto, inizialeNomefisico),
                isChiave = AttributoDiSistemaIsChiave.GetIsChiave(attributoScelto)
            };


        }

    }
}
