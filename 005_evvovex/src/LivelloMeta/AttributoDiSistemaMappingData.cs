namespace evvovex.LivelloMeta
{
    public static class AttributoDiSistemaMappingData
    {
        /// <summary>
        /// Ritorna l'oggetto di mapping (MetaBOAssociaAttributiData) a seconda dell'attributo
        /// scelto
        /// PRE:
        ///     1. AttributoDiSistema IN
        /// POST:
        ///     1. Assegnazione del MetaBOAssociaAttributiData specifico
        /// </summary>
        /// <param name="attributoScelto"></param>
        /// <param name="nomeEntitaData"></param> Se impostato recupera l'oggetto mapping sulla base del nome fisico della proprietà nell'entità MetaData 
        /// <returns></returns>
        public static MetaBOAssociaAttributiData Get(AttributoDiSistema attributoScelto, 
            string nomeEntitaData)
        {
            return MetaBOAssociaAttributiData.GetMappingBO(
                nomeEntitaData,
                AttributoDiSistemaNomeLogicoData.GetNomeLogicoData(attributoScelto),
                AttributoDiSistemaNomeLogico.GetNomeLogico(attributoScelto));
        }

        /// <summary>
        /// Ottiene l'oggetto di mapping (MetaBOAssociaAttributiData) a seconda dell'attributo scelto.
        /// N.B.: Puntatore a AttributoDiSistemaMappingData.Get!!!!.
        /// </summary>
        /// <param name="enumeration"></param>
        /// <param name="nomeEntitaData"></param>
        /// <returns></returns>
        public static MetaBOAssociaAttributiData GetMapping(this AttributoDiSistema enumeration,
            string nomeEntitaData)
        {
            return Get(enumeration, nomeEntitaData);
        }

        /// <summary>
        /// Ottiene l'oggetto di mapping (MetaBOAssociaAttributiData) a seconda dell'attributo scelto.
        /// N.B.: Puntatore a AttributoDiSistemaMappingData.Get!!!!.
        /// </summary>
        /// <param name="enumeration"></param>
        /// <param name="nomeEntitaData"></param>
        /// <returns></returns>
        public static MetaBOAssociaAttributiData GetMapping(this AttributoDiSistema? enumeration, 
            string nomeEntitaData)
        {
            if (enumeration == null) return null;
            return Get(enumeration.Value, nomeEntitaData);
        }

    }
}
