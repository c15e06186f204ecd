namespace evvovex.LivelloMeta {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.bodata-vendor.example/BOData")]
    public class MetaBODataEntita : MetaAbstractEntita {

        private MetaBODataAttributo[] attributoField;
        private string nomeEntitaField;
        private string nomeCompletoField;
        private string nomeContestoField;
        private string nomeMetaEntitaField;
        private string nomeEntitaPadreField;
        private bool isAstrattaField;
        private bool gestioneConcorrenzaField;
        private string tabellaField;
        private string tipoEntitaField;
        private string cardinalitaField;
        private string selettoreField;
        private string commentoField;

        [System.Xml.Serialization.XmlElementAttribute("Attributo")]
        public MetaBODataAttributo[] Attributo {
            get {
                return this.attributoField;
            }
            set {
                this.attributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntita {
            get {
                return this.nomeEntitaField;
            }
            set {
                this.nomeEntitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override string Nome {
            get {
                return nomeEntita;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override string NomeCompleto {
            get {
                return nomeCompleto;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeContesto {
            get {
                return this.nomeContestoField;
            }
            set {
                this.nomeContestoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeMetaEntita {
            get {
                return this.nomeMetaEntitaField;
            }
            set {
                this.nomeMetaEntitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaPadre {
            get {
                return this.nomeEntitaPadreField;
            }
            set {
                this.nomeEntitaPadreField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override string NomePadre {
            get {
                return nomeEntitaPadre;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAstratta {
            get {
                return this.isAstrattaField;
            }
            set {
                this.isAstrattaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool gestioneConcorrenza {
            get {
                return this.gestioneConcorrenzaField;
            }
            set {
                this.gestioneConcorrenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tabella {
            get {
                return this.tabellaField;
            }
            set {
                this.tabellaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoEntita {
            get {
                return this.tipoEntitaField;
            }
            set {
                this.tipoEntitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardinalita {
            get {
                return this.cardinalitaField;
            }
            set {
                this.cardinalitaField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public override MetaAbstractAttributo[] Attributi {
            get {
                if (Attributo == null)
                    return new MetaAbstractAttributo[0];
                else
                    return Attributo;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string selettore {
            get {
                return this.selettoreField;
            }
            set {
                this.selettoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commento {
            get {
                return this.commentoField;
            }
            set {
                this.commentoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Selettore {
            get {
                if (string.IsNullOrEmpty(selettore))
                    return nomeMetaEntita;
                else
                    return selettore;
            }
        }

        public struct CoppieMetaBoDataEntitaEAttributo
        {
            public MetaBODataEntita entita;
            public MetaBODataAttributo attributo;
        }

        /// <summary>
        /// Funzione di utilità per generare i metadati associati all'entità fisica del dizionario che conterrà tutti gli attributi di tipo multilingua di un'entita.
        /// </summary>
        /// <param name="entitaConAttributoMultilingua">entita da cui importare il namespace e i valori del selettore se non valorizzato</param>
        /// <param name="entitaContenitrice">entita che conterrà i metadati generati dalla funzione</param>
        /// <param name="entitaEAttributo">elenco delle coppie Meta entità e Attributo di cui creare i metadati</param>
        /// <param name="inizialeNomeFisicoAttributi">iniziale da utilizzare prima del nome fisico dell'attributo</param>
        /// <param name="lunghezzaSelettore">lunghezza del selettore</param>
        public static MetaBODataEntita CreateMetaEntitaMultilingua(MetaBODataEntita entitaConAttributoMultilingua, MetaBODataEntita entitaContenitrice, List<CoppieMetaBoDataEntitaEAttributo> entitaEAttributo, InizialeNomeFisico inizialeNomeFisicoAttributi, int lunghezzaSelettore)
        {
            MetaBODataEntita entitaCreata = new MetaBODataEntita();

            entitaCreata.nomeEntita = GetNomeLogicoEntitaMultilingua(entitaContenitrice.nomeEntita);
            entitaCreata.nomeCompleto = entitaConAttributoMultilingua.Namespace + Keywords.NAMESPACESEPARATOR + entitaCreata.nomeEntita;
            entitaCreata.nomeContesto = entitaConAttributoMultilingua.nomeContesto;
            entitaCreata.nomeMetaEntita = RegoleNomi.GetNomeMeta(entitaCreata.nomeEntita);
            entitaCreata.nomeEntitaPadre = evvovexLivelloMetaAbstractRootBODataNome.ToNome(AbstractRootBOData.OggettoEntita);
            entitaCreata.tabella = GetNomeFisicoEntitaMultilingua(entitaContenitrice.tabella);
            entitaCreata.tipoEntita = Keywords.TipoEntitaMutlingua;
            entitaCreata.cardinalita = evvovexLivelloMetaCardinalitaEntitaNome.ToNome(CardinalitaEntita.Bassa);
            
            List<MetaBODataAttributo> listaAttributi = new List<MetaBODataAttributo>();
            foreach (var nomeLogicoAttributoSistema in AttributoDiSistemaNomeLogico.Values())
            {
                var attributoSistema = AttributoDiSistemaMetaBoData.Get(nomeLogicoAttributoSistema, inizialeNomeFisicoAttributi, lunghezzaSelettore);
                listaAttributi.Add(attributoSistema);

            }

            foreach(Lingua lingua in LinguaNomeData.Values())
            {
                MetaBODataAttributo attributoMultilingua = new MetaBODataAttributo();
                attributoMultilingua.nomeAttributo = LinguaSigla.GetSigla(lingua);
                attributoMultilingua.tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(TipologiaAttributoBo2.nativo);
                attributoMultilingua.tipo = TipoAttributoNome.GetNome(TipoAttributo.TextUnicode);
                attributoMultilingua.isPartecipaStato = true;
                attributoMultilingua.isObbligatorio = false;
                attributoMultilingua.isChiaveLogica = false;
                attributoMultilingua.isUnivoco = false;
                attributoMultilingua.isEnumerazione = false;
                attributoMultilingua.tipoEnumerazione = null;
                attributoMultilingua.isUtilizzatrice = false;
                attributoMultilingua.attributoEntitaOggetto = null;
                attributoMultilingua.attributoEntitaUtilizzatrice = null;
                attributoMultilingua.nomeFisico = LinguaSigla.GetSigla(lingua);
                attributoMultilingua.isChiave = false;
                attributoMultilingua.commento = LinguaNomeInglese.GetNomeInInglese(lingua);
                listaAttributi.Add(attributoMultilingua);
            }
            
            MetaBODataAttributo lingua_primaria = new MetaBODataAttributo();
            lingua_primaria.nomeAttributo = Keywords.LinguaPrimaria;
            lingua_primaria.tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(TipologiaAttributoBo2.nativo);
            lingua_primaria.tipo = TipoAttributoNome.GetNome(TipoAttributo.TextUnicode);
            lingua_primaria.isPartecipaStato = false;
            lingua_primaria.isObbligatorio = false;
            lingua_primaria.isChiaveLogica = false;
            lingua_primaria.isUnivoco = false;
            lingua_primaria.isEnumerazione = false;
            lingua_primaria.isUtilizzatrice = false;
            lingua_primaria.attributoEntitaOggetto = null;
            lingua_primaria.attributoEntitaUtilizzatrice = null;
            lingua_primaria.nomeFisico = null;
            lingua_primaria.isChiave = false;
            lingua_primaria.commento = "Lingua primaria dell'applicazione.";
            listaAttributi.Add(lingua_primaria);
            
            MetaBODataAttributo lingua_utente = new MetaBODataAttributo();
            lingua_utente.nomeAttributo = Keywords.LinguaUtente;
            lingua_utente.tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(TipologiaAttributoBo2.nativo);
            lingua_utente.tipo = TipoAttributoNome.GetNome(TipoAttributo.TextUnicode);
            lingua_utente.isPartecipaStato = false;
            lingua_utente.isObbligatorio = false;
            lingua_utente.isChiaveLogica = false;
            lingua_utente.isUnivoco = false;
            lingua_utente.isEnumerazione = false;
            lingua_utente.isUtilizzatrice = false;
            lingua_utente.attributoEntitaOggetto = null;
            lingua_utente.attributoEntitaUtilizzatrice = null;
            lingua_utente.nomeFisico = null;
            lingua_utente.isChiave = false;
            lingua_utente.commento = "Lingua utente.";
            listaAttributi.Add(lingua_utente);


            foreach (CoppieMetaBoDataEntitaEAttributo coppia in entitaEAttributo)
            {
                MetaBODataAttributo attributoFisico = MetaBODataAttributo.GetMetaBODataAttributoListaMultilingua(coppia.entita, coppia.attributo);
                listaAttributi.Add(attributoFisico);
            }

            entitaCreata.Attributo = new MetaBODataAttributo[listaAttributi.Count];
            entitaCreata.Attributo = listaAttributi.ToArray();
            
            return entitaCreata;
        }

        /// <summary>
        /// Fornisce una MetaBODataEntita correttamente valorizzata come MetaBODataEntita da aggiungere a BO2 entità.
        /// Nella MetaBODataEntita restituita sono presenti eventuali attributi di sistema derivanti da
        /// tipo di gerarchia e da gestione concorrenza su tabella.
        /// </summary>
        public static MetaBODataEntita CreateMetaEntita(string nomeEntita, string nomeCompleto, string nomeEntitaPadre, MetaBODataEntita[] gerarchiaEntitaPadre, string nomeContesto, TipoGerarchia? tipoGerarchia, string nomeTabella, TipoEntita tipoEntita, InizialeNomeFisico inizialeNomeFisico, int lunghezzaStringaVincoloSelettore)
        {
            // Controllo su input
            if (string.IsNullOrEmpty(nomeEntita))
                throw new ArgumentNullException("Il Nome dell'Entità BO2 non può essere nullo.");
            if (string.IsNullOrEmpty(nomeCompleto))
                throw new ArgumentNullException("Il Nome Completo dell'Entità BO2 non può essere nullo.");
            if (string.IsNullOrEmpty(nomeEntitaPadre))
                throw new ArgumentNullException("Il Nome dell'Entità Padre non può essere nullo.");
            if (string.IsNullOrEmpty(nomeContesto))
                throw new ArgumentNullException("Il Nome del Contesto non può essere nullo.");

            MetaBODataEntita metaEntita = new MetaBODataEntita();
            metaEntita = new MetaBODataEntita();
            metaEntita.nomeEntita = nomeEntita;
            metaEntita.nomeCompleto = nomeCompleto;
            metaEntita.nomeEntitaPadre = nomeEntitaPadre;
            metaEntita.nomeMetaEntita = RegoleNomi.GetNomeMeta(nomeEntita);
            metaEntita.nomeContesto = nomeContesto;
            metaEntita.tipoEntita = evvovexLivelloMetaTipoEntitaNome.ToNome(tipoEntita);
            metaEntita.cardinalita = evvovexLivelloMetaCardinalitaEntitaNome.ToNome(CardinalitaEntita.Alta);
            metaEntita.tabella = nomeTabella;

            // Se non esiste gerarchia padre allora comprende gli attributi di sistema
            if (!IsGerarchiaPersistente(gerarchiaEntitaPadre))
                AddAttributiSistema(metaEntita, inizialeNomeFisico, lunghezzaStringaVincoloSelettore);

            return metaEntita;
        }

        /// <summary>
        /// Aggiunge a MetaBODataEntita i MetaBODataAttributo relativi agli attributi di sistema.
        /// </summary>
        public static void AddAttributiSistema(MetaBODataEntita metaEntita, InizialeNomeFisico inizialeNomeFisico, int lunghezzaStringaVincoloSelettore)
        {
            if (metaEntita ==  null)
                throw new ArgumentNullException("metaEntita");

            //Creo la lista attributi di sistema
            List<MetaBODataAttributo> attributiSistema = new List<MetaBODataAttributo>();
            foreach (var nomeLogicoAttributoSistema in AttributoDiSistemaNomeLogico.Values())
            {
                var attributoSistema = AttributoDiSistemaMetaBoData.Get(nomeLogicoAttributoSistema, inizialeNomeFisico, lunghezzaStringaVincoloSelettore);
                attributiSistema.Add(attributoSistema);

            }


            // Recupero eventuali attriuti di MetaBODataEntita
            List<MetaBODataAttributo> attributiMetaEntita = new List<MetaBODataAttributo>();
            if (metaEntita.Attributo == null)
                metaEntita.Attributo = new MetaBODataAttributo[attributiSistema.Count];
            else
                attributiMetaEntita = metaEntita.Attributo.ToList();

            // Unisco lista attributi di metaEntita e attributi di sistema conferiti da gerarchia e gestioneConcorrenza
            attributiMetaEntita.AddRange(attributiSistema);

            // Aggiungo gli attributi
            metaEntita.Attributo = attributiMetaEntita.ToArray();
        }

        /// <summary>
        /// Rimuove da MetaBODataEntita ( e da BO2 entita corrispondente ) gli eventuali attributi di sistema.
        /// </summary>
        public static void RemoveAttributiSistema(MetaBODataEntita metaEntita)
        {
            if (metaEntita == null)
                throw new ArgumentNullException("metaEntita");

            // Se la metaEntita non possiede attributi di sistema
            if (metaEntita.Attributo == null)
                return;

            // Elimino attributi conferiti da gerarchia e gestioneConcorrenza
            List<MetaBODataAttributo> listaAttributi = new List<MetaBODataAttributo>();
            foreach (MetaBODataAttributo meboAttributo in metaEntita.Attributo)
            {
                if (!meboAttributo.IsAttributoDiSistema())
                    listaAttributi.Add(meboAttributo);
            }
            metaEntita.Attributo = null;
            metaEntita.Attributo = listaAttributi.ToArray();
        }

        /// <summary>
        /// Restituisce il nome fisico dell'entità contenente un attributo multilingua.
        /// </summary>
        public static string GetNomeFisicoEntitaMultilingua(string nomeTabellaConAttributoMultilingua)
        {
            if (string.IsNullOrEmpty(nomeTabellaConAttributoMultilingua))
                throw new ArgumentNullException("nomeTabellaConAttributoMultilingua");

            return nomeTabellaConAttributoMultilingua + Keywords.PostfissoEntitaMultilingua;
        }

        /// <summary>
        /// Restituisce il nome logico dell'entità di sinonimo contenente un attributo multilingua.
        /// </summary>
        public static string GetNomeLogicoEntitaMultilingua(string nomeEntitaConAttributoMultilingua)
        {
            if (string.IsNullOrEmpty(nomeEntitaConAttributoMultilingua))
                throw new Exception("Errore. Parametro nomeEntitaConAttributoMultilingua obbligatorio, valore null non consentito.");

            return nomeEntitaConAttributoMultilingua + Keywords.PostfissoEntitaMultilingua;
        }

        #region PROPRIETA

        [System.Xml.Serialization.XmlIgnore]
        public string NomeContestoNonNullo
        {
            get
            {
                if (string.IsNullOrEmpty(nomeContestoField))
                    return string.Empty;
                else
                    return nomeContestoField;
            }
        }

        /// <summary>
        /// Proprietà gestita dal LEGACY. Non valorizzata nella fase di upgrade.
        /// </summary>
        private TipoGerarchia? mTipoGerarchia = null;
        /// <summary>
        /// Proprietà gestita dal LEGACY. Non valorizzata nella fase di upgrade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TipoGerarchia? TipoGerarchia
        {
            get { return mTipoGerarchia; }
            set { mTipoGerarchia = value; }
        }

        /// <summary>
        /// Proprietà gestita dal LEGACY. Non valorizzata nella fase di upgrade.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TipoEntita TipoEntita
        {
            get
            {
                return evvovexLivelloMetaTipoEntitaNome.ToEnumFromfrwsysLivelloMetaTipoEntitaNome(tipoEntita);
            }
        }

        /// <summary>
        /// Restiuisce l'attributo cercandolo tra quelli contenuti in questa entità.
        /// </summary>
        public MetaBODataAttributo GetAttributo(string nomeLogicoAttributo)
        {
            if (string.IsNullOrEmpty(nomeLogicoAttributo))
                throw new ArgumentNullException("nomeLogicoAttributo");

            if ((Attributo == null) || (Attributo.Length == 0))
                return null;

            return Attributo.Where(o => o.nomeAttributo == nomeLogicoAttributo).FirstOrDefault();
        }

        /// <summary>
        /// Aggiunge un nuovo attributo alla lista degli attributi di questa entità.
        /// </summary>
        public void Add(MetaBODataAttributo attributo)
        {
            if (attributo == null)
                throw new ArgumentNullException("attributo");

            List<MetaBODataAttributo> attributiList;

            if (Attributo == null)
                attributiList = new List<MetaBODataAttributo>();
            else
                attributiList = Attributo.ToList();

            attributiList.Add(attributo);
            Attributo = attributiList.ToArray();
        }

        /// <summary>
        /// Aggiunge una lista di nuovi attributi alla lista degli attributi di questa entità.
        /// </summary>
        public void Add(List<MetaBODataAttributo> listaAttributi)
        {
            if (listaAttributi == null)
                throw new ArgumentNullException("listaAttributi");

            if (listaAttributi.Count == 0)
                return;

            List<MetaBODataAttributo> attributiList;

            if (Attributo == null)
                attributiList = new List<MetaBODataAttributo>();
            else
                attributiList = Attributo.ToList();

            attributiList.AddRange(listaAttributi);
            Attributo = attributiList.ToArray();
        }

        public bool IsAttributoEsistente(string nomeAttributo)
        {
            if (string.IsNullOrEmpty(nomeAttributo))
                throw new ArgumentNullException("nomeAttributo");

            if ((Attributo == null) || (Attributo.Length == 0))
                return false;

            if (Attributo.Where(o => o.nomeAttributo == nomeAttributo).FirstOrDefault() == null)
                return false;
            else
                return true;
        }
        
        /// <summary>
        /// Ritorna true se esiste la tabella propria (non ereditata) per l'entita.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HaTabellaPropia
        {
            get
            {
                return (!string.IsNullOrEmpty(tabella));
            }
        }

        /// <summary>
        /// Ritorna true se l'entità è una entità multingua ( non considera gli attributi ma il tipoEntita ).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool IsMultilingua
        {
            get
            {
                return (string.Equals(tipoEntita, Keywords.TipoEntitaMutlingua, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// Restituisce il tipo di persistenza della entità.
        /// </summary>
        public TipoPersistenzaEntita GetTipoPersistenza(MetaBODataEntita[] gerarchiaCompresaEntita)
        {
            //- Totalmente astratta
            if (this.isAstratta == true)
                return TipoPersistenzaEntita.EntitaAstratta;

            //- Concrete completamente figlia di gerarchie astratte
            if (!IsGerarchiaPersistenteAntenati(gerarchiaCompresaEntita))
                return TipoPersistenzaEntita.EntitaConcreta;
                
            //- Concreta incollata in basso ad una gerarchia astratta ( non hereditary )
            if (this.HaTabellaPropia)
                return TipoPersistenzaEntita.EntitaConcretaFigliaTXT;
            else
                return TipoPersistenzaEntita.EntitaConcretaFigliaTXH;
            
        }

        public enum TipoPersistenzaEntita
        {
            EntitaAstratta = 0,
            EntitaConcreta = 1,
            EntitaConcretaFigliaTXT = 2,
            EntitaConcretaFigliaTXH = 3
        }

        /// <summary>
        /// Ritorna true se la entità possiede antenati con campo nomeTabella valorizzato, quindi antenati che hanno dei figli impostati con
        /// modalità persistenza TXT oppure TXH.
        /// LA GERARCHIA PASSATA COME PARAMETRO DEVE AVERE ORDINE INDICE PADRE(0) FINO INDICE FIGLIO(Length-1).
        /// L'INDICE DELLA ENTITA STESSA E' ESCLUSO DAL CONTROLLO.
        /// </summary>
        public static bool IsGerarchiaPersistenteAntenati(MetaBODataEntita[] gerarchiaCompresaEntita)
        {
            if (gerarchiaCompresaEntita == null)
                throw new ArgumentNullException("gerarchiaEntita");

            for (int iIndiceEntita = (gerarchiaCompresaEntita.Length - 2); iIndiceEntita >= 0; iIndiceEntita--)
            {
                if ((gerarchiaCompresaEntita[iIndiceEntita].isAstratta == false) && (!string.IsNullOrEmpty(gerarchiaCompresaEntita[iIndiceEntita].tabella)))
                    return true; // ritorna su primo valore trovato non null, trattandosi di gerarchie non miste
            }
            return false;
        }

        /// <summary>
        /// Ritorna true se la gerarchia possiede una entità figlia con campo nomeTabella valorizzato, quindi antenati/figli(discendenti diretti) che hanno dei figli impostati con
        /// modalità persistenza TXT oppure TXP.
        /// LA GERARCHIA PASSATA COME PARAMETRO DEVE AVERE ORDINE INDICE PADRE(0) FINO INDICE FIGLIO(Length-1).
        /// </summary>
        public static bool IsGerarchiaPersistente(MetaBODataEntita[] gerarchiaCompresaEntita)
        {
            // Ciclo su tutta la gerarchia passata: l'ordine è ininfluente
            if (gerarchiaCompresaEntita == null)
                throw new ArgumentNullException("gerarchiaEntita");

            foreach (MetaBODataEntita entita in gerarchiaCompresaEntita)
            {
                if (entita.isAstratta == false && !String.IsNullOrEmpty(entita.tabella))
                    return true; //ritorna su primo valore trovato non null, trattandosi di gerarchie non miste
            }
            return false;
        }

        /// <summary>
        /// Ritorna true se la entità possiede attributi multilingua.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HaAttributoMultilingua
        {
            get
            {
                if (this.Attributo != null)
                {
                    foreach (MetaBODataAttributo attributoMeboEntita in this.Attributo)
                    {
                        if (attributoMeboEntita.IsTipologiaAttributo(TipologiaAttributoBo2.multilingua))
                            return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Ritorna true se la entità possiede attributi numeratore detail.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool HaAttributoNumeratoreDetail
        {
            get
            {
                if (this.Attributo != null)
                {
                    foreach (MetaBODataAttributo attributoMeboEntita in this.Attributo)
                    {
                        if (attributoMeboEntita.IsTipologiaAttributo(TipologiaAttributoBo2.numeratoredetail))
                            return true;
                    }
                }
                return false;
            }
        }
        
        #endregion

        public MetaBODataEntita() {
            this.isAstrattaField = false;
            this.gestioneConcorrenzaField = true;
        }
    }

}
