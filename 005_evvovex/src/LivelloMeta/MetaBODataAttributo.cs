namespace evvovex.LivelloMeta
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml.Schema;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fornitore.example/BOData")]
    public class MetaBODataAttributo : MetaAbstractAttributo {
        
        private MetaBODataVincolo itemField;

        private string nomeAttributoField;

        private string tipologiaAttributoField;

        private string tipoField;

        private bool isPartecipaStatoField;

        private bool isAstrattoField = false;

        private bool isObbligatorioField = false;

        private bool isChiaveField = false;

        private bool isChiaveLogicaField = false;

        private bool isUnivocoField = false;

        private bool isEnumerazioneField = false;

        private string tipoEnumerazioneField;

        private bool isUtilizzatriceField = false;

        private string attributoEntitaUtilizzatriceField;

        private string attributoEntitaOggettoField;

        private bool isDetailAUnoField = false;

        private string nomeFisicoField;

        private string commentoField;

        private bool flagB0Field = false;

        private bool flagB1Field = false;

        private int flagI0Field;

        private bool flagI0FieldSpecified;

        private bool disabilitaSerializzazioneField = false;
        /// <summary>
        /// Ritorna il nome dell'attributo.
        /// Utile per il motore di query per ricercare i metaAttributi su cui impostare le join di query.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string Nome
        {
            get
            {
                return nomeAttributo;
            }
        }
        public static MetaBODataAttributo GetAttributoLista
        (
            string nomeAttributo,
            string commento,
            string tipo,
            string nomeAttributoEntitaUtilizzatrice,
            string nomeAttributoEntitaOggetto
        )
        {
            MetaBODataAttributo metaAttributo = new MetaBODataAttributo
            {
                nomeAttributo = nomeAttributo,
                nomeFisico = string.Empty,
                tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(evvovex.LivelloMeta.TipologiaAttributoBo2.lista),
                tipo = tipo,
                isPartecipaStato = false,
                attributoEntitaUtilizzatrice = nomeAttributoEntitaUtilizzatrice,     //la passiamo sempre al momento della restituzione della lista
                commento = commento,
                isChiaveLogica = false,
                isObbligatorio = false,
                isEnumerazione = false,
                tipoEnumerazione = string.Empty,
                isUtilizzatrice = false,
                isUnivoco = false,
                isChiave = false,
                attributoEntitaOggetto = nomeAttributoEntitaOggetto                    //la passiamo sempre al momento della restituzione della lista
            };
            return metaAttributo;
        }
        /// <summary>
        /// Ritorna l'entità per l'attributo di modifica diretta dell'OID.
        /// </summary>
        /// <param name="attributoEntita">Attributo di entità (quindi di tipo entità), per cui poter consentire la modifica diretta del suo OID.</param>
        /// <returns></returns>
        public static MetaBODataAttributo GetMetaBODataAttributoModificaDirettaOID(MetaBODataAttributo attributoEntita)
        {
            MetaBODataAttributo metaBODataAttributo = new MetaBODataAttributo
            {
                nomeAttributo = GetNomeLogicoAttributoModificaDirettaOID(attributoEntita.nomeAttributo),
                tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(evvovex.LivelloMeta.TipologiaAttributoBo2.nativo),
                tipo = TipoAttributoNome.GetNome(TipoAttributo.Int),
                isPartecipaStato = false,
                isObbligatorio = false,
                isChiave = false,
                isChiaveLogica = false,
                isUnivoco = false,
                tipoEnumerazione = null,
                isEnumerazione = false,
                isUtilizzatrice = false,
                attributoEntitaOggetto = null,
                attributoEntitaUtilizzatrice = null,
                nomeFisico = string.Empty
            };
            string commentoDefault = "Permette di modificare il riferimento " + attributoEntita.nomeAttributo + ", tramite utilizzo dell'OID dell'oggetto a cui riferire.";
            metaBODataAttributo.commento = commentoDefault;
            return metaBODataAttributo;
        }
        /// <summary>
        /// Ritorna l'entità per l'attributo di tipo numeratore detail.
        /// </summary>
        /// <param name="inizialeNomeFisico"></param>
        /// <returns></returns>
        public static MetaBODataAttributo GetMetaBODataAttributoNumeratoreDetail(InizialeNomeFisico inizialeNomeFisico)
        {
            MetaBODataAttributo metaBODataAttributo = new MetaBODataAttributo
            {
                nomeAttributo = NumeratoreDetail.GetNomeLogico(),
                tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(evvovex.LivelloMeta.TipologiaAttributoBo2.numeratoredetail),
                tipo = TipoAttributoNome.GetNome(TipoAttributo.Int),
                isPartecipaStato = true,
                isObbligatorio = true,
                isChiave = false,
                isChiaveLogica = false,
                isUnivoco = false,
                tipoEnumerazione = null,
                isEnumerazione = false,
                isUtilizzatrice = false,
                attributoEntitaOggetto = null,
                attributoEntitaUtilizzatrice = null,
                nomeFisico = NumeratoreDetail.GetNomeFisico(inizialeNomeFisico),
                commento = "Identifica univocamente il Detail all'interno del master a cui è riferito."
            };
            return metaBODataAttributo;
        }
        public static MetaBODataAttributo GetMetaBODataAttributoListaMultilingua(MetaBODataEntita entitaConAttributoMultilingua, MetaBODataAttributo attributoMultilingua)
        {
            MetaBODataAttributo metaBODataAttributo = new MetaBODataAttributo
            {
                nomeAttributo = GetNomeFisicoAttributoMultilinguaRitorno(entitaConAttributoMultilingua.nomeEntita, attributoMultilingua.nomeAttributo),
                tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(evvovex.LivelloMeta.TipologiaAttributoBo2.lista),
                tipo = RegoleNomi.GetNomeEntityCollectionT(entitaConAttributoMultilingua.nomeEntita),
                isPartecipaStato = false,
                isObbligatorio = false,
                isChiaveLogica = false,
                isUnivoco = true,
                isEnumerazione = false,
                isUtilizzatrice = false,
                attributoEntitaOggetto = null,
                attributoEntitaUtilizzatrice = attributoMultilingua.nomeAttributo,
                nomeFisico = "",
                isChiave = false
            };
            return metaBODataAttributo;
        }
        /// <summary>
        /// Ritorna un attributo di entità di tipo entità per entità che contiene l'attributo multilingua.
        /// </summary>
        /// <param name="entitaConAttributoMultilingua">Entità multilingua a cui è stato dichiarato l'attributo.</param>
        /// <param name="entitaContenitrice">Entità di default in cui l'utente ha dichiarato l'attributo.</param>
        /// <param name="attributoMultilingua">Attributo multilingua vero e proprio.</param>
        /// <returns></returns>
        public static MetaBODataAttributo GetMetaBODataAttributoEntitaMultilingua(MetaBODataEntita entitaConAttributoMultilingua, MetaBODataEntita entitaContenitrice, MetaBODataAttributo attributoMultilingua)
        {
            MetaBODataAttributo metaBODataAttributo = new MetaBODataAttributo
            {
                nomeAttributo = attributoMultilingua.nomeAttributo,
                tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(evvovex.LivelloMeta.TipologiaAttributoBo2.entita),
                tipo = MetaBODataEntita.GetNomeLogicoEntitaMultilingua(entitaContenitrice.nomeEntita),
                isPartecipaStato = true,
                isObbligatorio = attributoMultilingua.isObbligatorio,
                isChiaveLogica = false,
                isUnivoco = true,
                isEnumerazione = false,
                isUtilizzatrice = false,
                isDetailAUno = true,
                attributoEntitaOggetto = null,
                attributoEntitaUtilizzatrice = null,
                nomeFisico = attributoMultilingua.nomeFisico,
                isChiave = false
            };
            return metaBODataAttributo;
        }
        /// <summary>
        /// Ritorna il nome fisico della chiave di tabella dell'entità appartenente all'attributo dato.
        /// </summary>
        /// <param name="tipoInizialeDiDefault">Tipo iniziale di default per il nome fisico.</param>
        /// <returns></returns>
        public static string GetNomeFisicoChiaveImportataInGerarchia(InizialeNomeFisico tipoInizialeDiDefault)
        {
            return AttributoDiSistemaNomeFisico.GetNomeFisico(AttributoDiSistema.OID, tipoInizialeDiDefault);
        }
        public static string GetNomeFisicoAttributoNativo(string nomeAttributo, InizialeNomeFisico inizialeNomeFisico)
        {
            if (string.IsNullOrEmpty(nomeAttributo))
            {
                return string.Empty;
            }
            if (nomeAttributo.Length > 1)
            {
                switch (inizialeNomeFisico)
                {
                    case InizialeNomeFisico.Default:
                        {
                            return char.ToUpperInvariant(nomeAttributo[0]).ToString() + nomeAttributo.Substring(1);
                        }
                    default:
                        {
                            return char.ToLowerInvariant(nomeAttributo[0]).ToString() + nomeAttributo.Substring(1);
                        }
                }
            }
            else
            {
                switch (inizialeNomeFisico)
                {
                    case InizialeNomeFisico.Default:
                        {
                            return char.ToUpperInvariant(nomeAttributo[0]).ToString();
                        }
                    default:
                        {
                            return char.ToLowerInvariant(nomeAttributo[0]).ToString();
                        }
                }
            }
        }
        public static string GetNomeFisicoAttributoLista()
        {
            return string.Empty;
        }
        public static string GetNomeFisicoAttributoEntita(string nomeAttributo, InizialeNomeFisico inizialeNomeFisico)
        {
            if (string.IsNullOrEmpty(nomeAttributo))
            {
                return string.Empty;
            }
            return AttributoDiSistemaNomeFisico.GetNomeFisico(AttributoDiSistema.OID, inizialeNomeFisico) + nomeAttributo;
        }
        /// <summary>
        /// Ritorna il nome logico dell'attributo di modifica diretta dell'OID.
        /// </summary>
        /// <param name="nomeAttributo">Nome logico dell'attributo a cui accodare gli attributi di sistema, per ottenere l'oid.</param>
        /// <returns></returns>
        public static string GetNomeLogicoAttributoModificaDirettaOID(string nomeAttributo)
        {
            if (string.IsNullOrEmpty(nomeAttributo))
            {
                throw new ArgumentNullException("nomeAttributo");
            }
            return nomeAttributo + AttributoDiSistemaNomeLogico.GetNomeLogico(AttributoDiSistema.OID);
        }
        public static string GetNomeMetodoVerificaAttributoMultilinguaImpostato(string nomeAttributoMultilingua)
        {
            if (string.IsNullOrEmpty(nomeAttributoMultilingua))
            {
                throw new ArgumentNullException("nomeAttributoMultilingua");
            }
            return Keywords.PrefissoIs + nomeAttributoMultilingua + Keywords.PostfissoAttributoMultilinguaImpostato;
        }
        public static string GetNomeFisicoAttributoMultilingua(string nomeAttributo, InizialeNomeFisico tipoInizialeDiDefault)
        {
            return AttributoDiSistemaNomeFisico.GetNomeFisico(AttributoDiSistema.OID, tipoInizialeDiDefault) + nomeAttributo;
        }
        public static string GetNomeFisicoAttributoMultilinguaRitorno(string nomeEntitaConAttributoMultilingua, string nomeAttributoMultilingua)
        {
            return nomeEntitaConAttributoMultilingua + Keywords.SeparatoreAttributoMultilinguaRitorno + nomeAttributoMultilingua;
        }
        /// <summary>
        /// Ritorna il nome logico dell'attributo lista riferito ad una entità sul master dell'attributo dato.
        /// E' un nome convenzionale.
        /// </summary>
        /// <param name="entita">Entità che possiede l'attributo lista inverso.</param>
        /// <param name="attributoDiTipoEntita">Attributo di tipo entità sull'entità master.</param>
        /// <returns></returns>
        public static string GetNomeLogicoAttributoListaInverso(MetaBODataEntita entita, MetaBODataAttributo attributoDiTipoEntita, bool haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
        {
            if (entita == null)
            {
                throw new ArgumentNullException("entita");
            }
            if (attributoDiTipoEntita == null)
            {
                throw new ArgumentNullException("attributoDiTipoEntita");
            }
            if (attributoDiTipoEntita.TipologiaAttributoBo2 != evvovex.LivelloMeta.TipologiaAttributoBo2.entita)
            {
                throw new InvalidOperationException("Impossibile ottenere il nome logico dell'attributo lista inverso rispetto all'attributo " + attributoDiTipoEntita.nomeAttributo + ".\nL'atributo indicato è di tipologia " + attributoDiTipoEntita.tipologiaAttributo + ". L'operazione è consentita solo su un attributo di tipo lista.");
            }
            if (haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
            {
                //Due attributi entita riferti alla stessa gerarchia, quindi nominiamo l'attributo lista con il nome dell'entita dove è definito.
                return "lista" + entita.nomeEntita + attributoDiTipoEntita.nomeAttributo;
            }
            else
            {
                return "lista" + entita.nomeEntita;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VincoloBoolean", typeof(MetaBODataVincoloBoolean))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloDateTime", typeof(MetaBODataVincoloDateTime))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloDecimal", typeof(MetaBODataVincoloDecimal))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloIntero", typeof(MetaBODataVincoloIntero))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloLong", typeof(MetaBODataVincoloLong))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloStringa", typeof(MetaBODataVincoloStringa))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloText", typeof(MetaBODataVincoloText))]
        public MetaBODataVincolo Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public MetaBODataVincolo Vincolo
        {
            get
            {
                return Item;
            }
            set
            {
                Item = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttributo {
            get {
                return this.nomeAttributoField;
            }
            set {
                this.nomeAttributoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipologiaAttributo {
            get {
                return this.tipologiaAttributoField;
            }
            set {
                this.tipologiaAttributoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public TipologiaAttributoBo2? TipologiaAttributoBo2
        {
            get
            {
                return TipologiaAttributoBo2Nome.ToEnum(this.tipologiaAttributo);
            }
            set
            {
                this.tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore()]
        public TipoAttributo? tipoAttributo
        {
            get
            {
                return TipoAttributoNome.ToEnum(this.tipo);
            }
            set
            {
                this.tipo = TipoAttributoNome.GetNome(value);
            }
        }
        /// <summary>
        /// Sapere se l'attributo è del tipo dato.
        /// </summary>
        /// <param name="tipologiaAttributo"></param>
        /// <returns></returns>
        public bool IsTipoAttributo(TipoAttributo tipologiaAttributo)
        {
            return TipoAttributoNome.Is(this.tipo, tipologiaAttributo);
        }
        public bool IsTipologiaAttributo(TipologiaAttributoBo2 tipologiaAttributo)
        {
            return TipologiaAttributoBo2Nome.Is(this.tipologiaAttributo, tipologiaAttributo);
        }
        /// <summary>
        /// Sapere se l'attributo è di tipo nativo.
        /// </summary>
        /// <returns></returns>
        public bool IsTipoAttributoNativo()
        {
            return TipoAttributoNome.Is(this.tipo);
        }
        /// <summary>
        /// Sapere se l'attributo è di tipo lista.
        /// </summary>
        /// <returns></returns>
        public bool IsTipoAttributoLista()
        {
            return RegoleNomi.IsEntityCollectionName(this.tipo);
        }
        /// <summary>
        /// Sapere se il nome logico dell'attributo dato è un attributo di sistema.
        /// </summary>
        /// <returns></returns>
        public bool IsAttributoDiSistema()
        {
            return AttributoDiSistemaNomeLogico.Is(this.nomeAttributo);
        }

        /// <summary>
        /// Sapere se il nome logico dell'attributo dato è un attributo di sistema di tipo dato.
        /// </summary>
        /// <param name="attributoDiSistemaDaControllare"></param>
        /// <returns></returns>
        public bool IsAttributoDiSistema(AttributoDiSistema attributoDiSistemaDaControllare)
        {
            return AttributoDiSistemaNomeLogico.Is(this.nomeAttributo, attributoDiSistemaDaControllare);
        }

        /// <summary>
        /// Sapere se l'attributo è obbligatorio su DB. Ciò comporta che alcune proprietà/parametri per la definizione dell'attributo potrebbero non essere ignorati.
        /// </summary>
        /// <param name="entitaCheContieneAttributo"></param>
        /// <returns></returns>
        public bool IsAttributoObbligatorioSuDB(MetaBODataEntita entitaCheContieneAttributo)
        {
            return (this.isObbligatorio
                    || this.IsTipoAttributo(TipoAttributo.String)
                    || (this.IsTipoAttributo(TipoAttributo.Text) && this.tipologiaAttributo != "multilingua")
                    || this.IsTipoAttributo(TipoAttributo.TextUnicode)
                   ) && entitaCheContieneAttributo.HaTabellaPropia;
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPartecipaStato {
            get {
                return this.isPartecipaStatoField;
            }
            set {
                this.isPartecipaStatoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isAstratto {
            get {
                return this.isAstrattoField;
            }
            set {
                this.isAstrattoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isObbligatorio {
            get {
                return this.isObbligatorioField;
            }
            set {
                this.isObbligatorioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isChiave {
            get {
                return this.isChiaveField;
            }
            set {
                this.isChiaveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isChiaveLogica {
            get {
                return this.isChiaveLogicaField;
            }
            set {
                this.isChiaveLogicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isUnivoco {
            get {
                return this.isUnivocoField;
            }
            set {
                this.isUnivocoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isEnumerazione {
            get {
                return this.isEnumerazioneField;
            }
            set {
                this.isEnumerazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoEnumerazione {
            get {
                return this.tipoEnumerazioneField;
            }
            set {
                this.tipoEnumerazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isUtilizzatrice {
            get {
                return this.isUtilizzatriceField;
            }
            set {
                this.isUtilizzatriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string attributoEntitaUtilizzatrice {
            get {
                return this.attributoEntitaUtilizzatriceField;
            }
            set {
                this.attributoEntitaUtilizzatriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string attributoEntitaOggetto {
            get {
                return this.attributoEntitaOggettoField;
            }
            set {
                this.attributoEntitaOggettoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isDetailAUno {
            get {
                return this.isDetailAUnoField;
            }
            set {
                this.isDetailAUnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeFisico {
            get {
                return this.nomeFisicoField;
            }
            set {
                this.nomeFisicoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commento {
            get {
                return this.commentoField;
            }
            set {
                this.commentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool flagB0 {
            get {
                return this.flagB0Field;
            }
            set {
                this.flagB0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool flagB1 {
            get {
                return this.flagB1Field;
            }
            set {
                this.flagB1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int flagI0 {
            get {
                return this.flagI0Field;
            }
            set {
                this.flagI0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagI0Specified {
            get {
                return this.flagI0FieldSpecified;
            }
            set {
                this.flagI0FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool disabilitaSerializzazione {
            get {
                return this.disabilitaSerializzazioneField;
            }
            set {
                this.disabilitaSerializzazioneField = value;
            }
        }
    }
}
