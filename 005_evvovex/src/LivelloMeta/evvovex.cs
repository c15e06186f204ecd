namespace evvovex.LivelloMeta {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.metadati.example/BO")]
    public class MetaBOEntita : MetaAbstractEntita
    {

        private MetaBOAttributo[] attributoField;

        private MetaBOListaEntita listaField;

        private string nomeCompletoField;

        private string nomeEntitaField;

        private string nomeEntitaDataField;

        private string nomeEntitaPadreField;

        private string nomeMetaEntitaField;

        private string tipoEntitaField;

        private string cardinalitaField;

        private string commentoField;

        [System.Xml.Serialization.XmlElementAttribute("Attributo")]
        public MetaBOAttributo[] Attributo
        {
            get
            {
                return this.attributoField;
            }
            set
            {
                this.attributoField = value;
            }
        }

        public MetaBOListaEntita Lista
        {
            get
            {
                return this.listaField;
            }
            set
            {
                this.listaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeCompleto
        {
            get
            {
                return this.nomeCompletoField;
            }
            set
            {
                this.nomeCompletoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntita
        {
            get
            {
                return this.nomeEntitaField;
            }
            set
            {
                this.nomeEntitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaData
        {
            get { return this.nomeEntitaDataField; }
            set { this.nomeEntitaDataField = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaPadre
        {
            get
            {
                return this.nomeEntitaPadreField;
            }
            set
            {
                this.nomeEntitaPadreField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeMetaEntita
        {
            get
            {
                return this.nomeMetaEntitaField;
            }
            set
            {
                this.nomeMetaEntitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoEntita
        {
            get
            {
                return this.tipoEntitaField;
            }
            set
            {
                this.tipoEntitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardinalita
        {
            get
            {
                return this.cardinalitaField;
            }
            set
            {
                this.cardinalitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commento
        {
            get
            {
                return this.commentoField;
            }
            set
            {
                this.commentoField = value;
            }
        }
        
        [XmlIgnore]
        public override string Nome { get { return nomeEntita; } }
        [XmlIgnore]
        public override string NomeCompleto { get { return nomeCompleto; } }
        [XmlIgnore]
        public override string NomePadre { get { return nomeEntitaPadre; } }
        [XmlIgnore]
        public override MetaAbstractAttributo[] Attributi
        {
            get
            {
                if (Attributo == null) return new MetaAbstractAttributo[0];
                return Attributo;
            }
        }

        public static MetaBOEntita CreateMetaEntita(string nomeEntita, string nomeCompleto, 
            string nomeEntitaPadre, string nomeEntitaData, TipoEntita tipoEntita,
            string nomeCompletoLista, InizialeNomeFisico inizialeNomeFisico, int lunghezzaVincoloSelettore)
        {
            if (string.IsNullOrEmpty(nomeEntita))
                throw new ArgumentNullException("Il Nome dell'Entità BO2 non può essere nullo.");

            if (string.IsNullOrEmpty(nomeCompleto))
                throw new ArgumentNullException("Il Nome Completo dell'Entità BO2 non può essere nullo.");

            if (string.IsNullOrEmpty(nomeEntitaPadre))
                throw new ArgumentNullException("Il Nome dell'Entità Padre non può essere nullo.");

            if (string.IsNullOrEmpty(nomeEntitaData))
                throw new ArgumentNullException("Il Nome dell'Entità Data associata all'Entità BO non può essere nullo.");

            MetaBOEntita entita = new MetaBOEntita();
            entita.nomeEntita = nomeEntita;
            entita.nomeEntitaData = nomeEntitaData;
            entita.nomeEntitaPadre = nomeEntitaPadre;
            entita.nomeCompleto = nomeCompleto;
            entita.nomeMetaEntita = RegoleNomi.GetNomeMeta(nomeEntita);
            entita.tipoEntita = evvovexLivelloMetaTipoEntitaNome.ToNome(tipoEntita);

            string nomeLista = MetaBOListaEntita.GetNomeLista(nomeEntita);
            entita.cardinalita = evvovexLivelloMetaCardinalitaEntitaNome.ToNome(CardinalitaEntita.Alta);
            entita.Lista = MetaBOListaEntita.GetListaMetaEntita(nomeLista, nomeCompletoLista, tipoEntita, nomeEntita); 

            if (entita.IsFigliaDiEntitaBase)
                AddAttributiSistema(entita, inizialeNomeFisico, lunghezzaVincoloSelettore, nomeEntitaData);

            return entita;
        }

        public static void AddAttributiSistema(MetaBOEntita metaEntita, InizialeNomeFisico inizialeNomeFisico, int lunghezzaStringaVincoloSelettore, string nomeEntitaData)
        {            
            List<MetaBOAttributo> attributiDaAggiungere = new List<MetaBOAttributo>();

            foreach (AttributoDiSistema attributoAttuale in AttributoDiSistemaNomeLogico.Values())
            {
                MetaBOAttributo attributoMetaBo = MetaBOAttributo.GetAttributoDiSistemaMetaBO(attributoAttuale, inizialeNomeFisico, lunghezzaStringaVincoloSelettore, nomeEntitaData);
                attributiDaAggiungere.Add(attributoMetaBo);
            }

            List<MetaBOAttributo> listaAttributi = new List<MetaBOAttributo>();
  
           
            if (metaEntita.Attributo == null)
                metaEntita.Attributo = new MetaBOAttributo[attributiDaAggiungere.Count];
            else
                listaAttributi = metaEntita.Attributo.ToList();
            
            listaAttributi.AddRange(attributiDaAggiungere);
            metaEntita.Attributo = listaAttributi.ToArray();
        }

        public static void RemoveAttributiSistema(MetaBOEntita metaEntita)
        {
            if (metaEntita == null) throw new ArgumentNullException("metaEntita");
            if (metaEntita.Attributo == null) return;

            List<MetaBOAttributo> attributiRestanti = new List<MetaBOAttributo>();
            foreach (MetaBOAttributo attributoAttuale in metaEntita.Attributo)
            {
               if (!attributoAttuale.IsAttributoDiSistema())
                   attributiRestanti.Add(attributoAttuale);
            }

            metaEntita.Attributo = null;
            metaEntita.Attributo = attributiRestanti.ToArray();

        }

        /// <remarks>
        /// Sincronizza nella metaEntita gli attributi data presenti nella metaEntitaData
        /// (sostituzione, rimozione o aggiunta).
        /// </remarks>
        public static void SincronizzaAttributiData(MetaBOEntita entita,MetaDataEntita entitaData,
             MetaBOEntita[] gerarchiaPadreEntita, TipoSincronizzazioneAttributiData tipoSincronizzazione)
        {
            if (entita == null) throw new ArgumentNullException("entita");
            if (entitaData == null) throw new ArgumentNullException("entitaData");
            switch (tipoSincronizzazione)
            {
                case TipoSincronizzazioneAttributiData.Replace :
                        ReplaceAttributiEntitaData(entita, entitaData, gerarchiaPadreEntita);
                        return;
                case TipoSincronizzazioneAttributiData.Remove:
                        RemoveAttributiEntitaData(entita, entitaData);
                        return;
                case TipoSincronizzazioneAttributiData.Add :
                    AddAttributiEntitaData(entita, entitaData, gerarchiaPadreEntita);
                    return;
                default :
                    throw new ArgumentNullException("Operazione di Sincronizzazione non supportata");
            }


        }

        private static void AddAttributiEntitaData(MetaBOEntita entita, MetaDataEntita entitaData,
            MetaBOEntita[] gerarchiaPadreEntita)
        {
            if (entita == null) throw new ArgumentNullException("entita");
            if (entitaData == null) return;

            Dictionary<string, string> attributiGgiaMappati = new Dictionary<string, string>();
            
            //Mappatura tra attributi Data e MetaEntita.
            if (entita.Attributo != null)
            {
                foreach (MetaBOAttributo attributo in entita.Attributo)
                {
                    if (attributo.IsAttributoDiSistema() || attributo.AssociaAttributiData == null)
                        continue;

                    attributiGgiaMappati.Add(attributo.nomeAttributo, attributo.AssociaAttributiData.nomeAttributoData);
                }
            }

            if (gerarchiaPadreEntita != null)
            {
                foreach (MetaBOEntita metaEntita in gerarchiaPadreEntita)
                {
                    foreach (MetaBOAttributo attributo in metaEntita.Attributi)
                    {
                        if (attributo.IsAttributoDiSistema() ||
                            attributo.AssociaAttributiData == null ||
                            entita.IsAttributoEsistente(attributo.nomeAttributo))
                            continue;

                        attributiGgiaMappati.Add(attributo.nomeAttributo, attributo.AssociaAttributiData.nomeAttributoData);
                    }
                }
            }

            //Controllo quali attributi Data devono essere inseriti nella MetaEntita            
            if (entitaData.Attributo != null)
            {
                List<MetaBOAttributo> listaAttributi = new List<MetaBOAttributo>();
                foreach (MetaDataAttributo attributoData in entitaData.Attributo)
                {
                    if (attributoData.IsAttributoDiSistema()
                        || attributiGgiaMappati.ContainsValue(attributoData.nomeAttributo))
                        continue;

                    listaAttributi.Add(MetaBOAttributo.GetAttributoDaAttributoData(entita, attributoData));
                }

                MetaBOAttributo[] attributiDaAggiungere = listaAttributi.ToArray();

                List<MetaBOAttributo> nuoviAttributi = new List<MetaBOAttributo>();
                if (entita.Attributo != null)
                    nuoviAttributi = entita.Attributo.ToList();

                nuoviAttributi.AddRange(attributiDaAggiungere);
                entita.Attributo = nuoviAttributi.ToArray();
            }
           
        }

        private static void ReplaceAttributiEntitaData(MetaBOEntita entita, MetaDataEntita entitaData,
            MetaBOEntita[] gerarchiaPadreEntita)
        {
            if (entita == null) throw new ArgumentNullException("entita");
            if (entitaData == null) return;

            //Rimuovo gli attributi Data associati
            List<MetaBOAttributo> attributiDaMantenere = new List<MetaBOAttributo>();
            if (entita.Attributo != null)
            {
                foreach (MetaBOAttributo attributo in entita.Attributi)
                {
                    if (attributo.AssociaAttributiData != null && !attributo.IsAttributoDiSistema())
                        continue;

                    attributiDaMantenere.Add(attributo);
                }
            }
            entita.Attributo = attributiDaMantenere.ToArray();

            //Aggiorno gli attributi Data associati
            AddAttributiEntitaData(entita, entitaData, gerarchiaPadreEntita);
        }

        private static void RemoveAttributiEntitaData(MetaBOEntita entita, MetaDataEntita entitaData)
        {
            if (entita == null) throw new ArgumentNullException("entita");
            if (entitaData == null) return;
            if (entita.Attributo == null) return;

            Dictionary<string, MetaDataAttributo> attributiGiaMappati = new Dictionary<string, MetaDataAttributo>();
            if (entitaData.Attributo != null)
            {
                foreach (MetaDataAttributo attributo in entitaData.Attributo)
                {
                    if (attributo.IsAttributoDiSistema())
                        continue;

                    attributiGiaMappati.Add(attributo.nomeAttributo, attributo);
                }
            }

            List<MetaBOAttributo> attributiDaMantenere = new List<MetaBOAttributo>();
            foreach (MetaBOAttributo attributo in entita.Attributo)
            {

                if (attributo.IsAttributoDiSistema() || attributo.AssociaAttributiData == null ||
                    string.IsNullOrEmpty(attributo.AssociaAttributiData.nomeAttributoData) ||
                    attributiGiaMappati.ContainsKey(attributo.AssociaAttributiData.nomeAttributoData))
                {
                    attributiDaMantenere.Add(attributo);
                }
            }
            entita.Attributo = attributiDaMantenere.ToArray();
        }

        /// <remarks>
        /// Restituisce:
        ///     -1 se metaEntita ha meno attributi MetaDataEntita o se non sono mappati
        ///      0 se metaEntita ha lo stesso numero di  MetaDataEntita
        ///      1 se metaEntita ha più attributi di MetaDataEntita
        ///      Solo attributi di tipo normale (no attributi di Sistema)
        /// </remarks>
        /// <param name="gerarchiaPadriEntita">
        ///     Gerarchia delle entità padrei
        /// </param>
        /// <param name="gerarchiaPadriEntitaData">
        ///     Gerarchia delle entita data padre.
        /// </param>
        public static int CompareAttributiData(MetaBOEntita metaEntita,MetaDataEntita metaDataEntita,
            MetaBOEntita[] gerarchiaPadriEntita, MetaDataEntita[] gerarchiaPadriEntitaData)
        {
            if (metaEntita == null) throw new ArgumentNullException("metaEntita");
            if (metaDataEntita == null) throw new ArgumentNullException("metaDataEntita");

            int numAttributiMetaEntita = metaEntita.NumeroAttributiConData(gerarchiaPadriEntita);
            int numAttributiMetaDataEntita = metaDataEntita.NumeroAttributiNonDiSistemaGerarchia(gerarchiaPadriEntitaData);

            if (numAttributiMetaEntita == numAttributiMetaDataEntita)
                return 0;

            if (numAttributiMetaEntita > numAttributiMetaDataEntita)
                return 1;
           
            return -1;
             
        }

        [XmlIgnore]
        public TipoEntita TipoEntita { get { return evvovexLivelloMetaTipoEntitaNome.ToEnumFromfrwsysLivelloMetaTipoEntitaNome(tipoEntita); } }

        public MetaBOAttributo GetPrimoAttributoInChiaveLogica()
        {
            if (Attributo == null) return null;
            return Attributo.Where(a => a.isChiaveLogica && !AttributoDiSistemaNomeLogico.Is(a.nomeAttributo)).FirstOrDefault();
        }

        [XmlIgnore]
        public int NumeroAttributiNonDiSistema
        {
            get
            {
                if (Attributi == null) return 0;

                int numAttributi = 0;
                foreach (MetaBOAttributo attributo in Attributi)
                {
                    if (attributo.IsAttributoDiSistema()) continue;
                    numAttributi++;
                }

                return numAttributi;
            }
        }

        private int NumeroAttributiConData(MetaBOEntita[] gerarchiaPadriEntita)
        {
            if (Attributi == null) return 0;

            int numAttributi = 0;
            foreach (MetaBOAttributo attributo in Attributi)
            {
               if (attributo.IsAttributoDiSistema() || attributo.AssociaAttributiData == null ||
                   string.IsNullOrEmpty(attributo.AssociaAttributiData.nomeAttributoData)) continue;
              
               numAttributi++;
            }


            if (gerarchiaPadriEntita != null)
            {
                foreach (MetaBOEntita padre in gerarchiaPadriEntita)
                {
                    foreach (MetaBOAttributo attributo in padre.Attributi)
                    {
                        if (attributo.IsAttributoDiSistema() || attributo.AssociaAttributiData == null ||
                        string.IsNullOrEmpty(attributo.AssociaAttributiData.nomeAttributoData)
                        || IsAttributoEsistente(attributo.nomeAttributo))
                            continue;


                        numAttributi++;
                    }
                }
            }

            return numAttributi;
        }

        public static bool IsConTabellaPropia(MetaDataEntita entitaDataAssociata)
        {
            return entitaDataAssociata.IsConTabellaPropia;
        }

        public bool IsAttributoEsistente(string nomeAttributo)
        {
            if (string.IsNullOrEmpty(nomeAttributo)) throw new ArgumentNullException(nomeAttributo);

            if (Attributo == null) return false;
            
            MetaBOAttributo attributoEsistente = Attributo.Where(o => o.nomeAttributo == nomeAttributo).FirstOrDefault();
            if (attributoEsistente == null) return false;
            return true;
        }

        public enum TipoSincronizzazioneAttributiData
        {
            Replace = 1,
            Remove = 2,
            Add = 3
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.metadati.example/BO")]
    public class MetaBOAttributo : MetaAbstractAttributo
    {

        private MetaBOVincolo itemField;

        private MetaBOAssociaAttributiData associaAttributiDataField;

        private string nomeAttributoField;

        private string tipoField;

        private string tipologiaAttributoField;

        private bool isChiaveField;

        private bool isChiaveLogicaField;

        private bool isObbligatorioField;

        private bool isPartecipaStatoField;

        private bool isUnivocoField;

        private bool isEnumerazioneField;

        private string tipoEnumerazioneField;

        private string commentoField;

        private bool flagB0Field;

        private bool flagB1Field;

        private int flagI0Field;

        private bool flagI0FieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("VincoloBoolean", typeof(MetaBOVincoloBoolean))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloDateTime", typeof(MetaBOVincoloDateTime))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloDecimal", typeof(MetaBOVincoloDecimal))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloIntero", typeof(MetaBOVincoloIntero))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloLong", typeof(MetaBOVincoloLong))]
        [System.Xml.Serialization.XmlElementAttribute("VincoloStringa", typeof(MetaBOVincoloStringa))]
        public MetaBOVincolo Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public MetaBOAssociaAttributiData AssociaAttributiData
        {
            get
            {
                return this.associaAttributiDataField;
            }
            set
            {
                this.associaAttributiDataField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeAttributo
        {
            get
            {
                return this.nomeAttributoField;
            }
            set
            {
                this.nomeAttributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipologiaAttributo
        {
            get
            {
                return this.tipologiaAttributoField;
            }
            set
            {
                this.tipologiaAttributoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isChiave
        {
            get
            {
                return this.isChiaveField;
            }
            set
            {
                this.isChiaveField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isChiaveLogica
        {
            get
            {
                return this.isChiaveLogicaField;
            }
            set
            {
                this.isChiaveLogicaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isObbligatorio
        {
            get
            {
                return this.isObbligatorioField;
            }
            set
            {
                this.isObbligatorioField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isPartecipaStato
        {
            get
            {
                return this.isPartecipaStatoField;
            }
            set
            {
                this.isPartecipaStatoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isUnivoco
        {
            get
            {
                return this.isUnivocoField;
            }
            set
            {
                this.isUnivocoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isEnumerazione
        {
            get
            {
                return this.isEnumerazioneField;
            }
            set
            {
                this.isEnumerazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoEnumerazione
        {
            get
            {
                return this.tipoEnumerazioneField;
            }
            set
            {
                this.tipoEnumerazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string commento
        {
            get
            {
                return this.commentoField;
            }
            set
            {
                this.commentoField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flagB0
        {
            get
            {
                return this.flagB0Field;
            }
            set
            {
                this.flagB0Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool flagB1
        {
            get
            {
                return this.flagB1Field;
            }
            set
            {
                this.flagB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int flagI0
        {
            get
            {
                return this.flagI0Field;
            }
            set
            {
                this.flagI0Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagI0Specified
        {
            get
            {
                return this.flagI0FieldSpecified;
            }
            set
            {
                this.flagI0FieldSpecified = value;
            }
        }

        [XmlIgnore]
        public override string Nome { get { return nomeAttributo; } }

        [XmlIgnore]
        public TipologiaAttributoBo2? TipologiaAttributoBo2
        {
            get { return evvovex.LivelloMeta.TipologiaAttributoBo2Nome.ToEnum(tipologiaAttributo); }
            set { tipologiaAttributo = evvovex.LivelloMeta.TipologiaAttributoBo2Nome.GetNome(value); }
        }
        [XmlIgnore]
        public TipoAttributo? tipoAttributo
        {
            get { return TipoAttributoNome.ToEnum(tipo); }
            set { tipo = TipoAttributoNome.GetNome(value); }
        }
        [XmlIgnore]
        public TipoAttributoNullable? tipoAttributoNullable
        {
            get { return evvovex.LivelloMeta.evvovexLivelloMetaTipoAttributoNullableNome.ToEnumFromfrwsysLivelloMetaTipoAttributoNullableNomeNullable(tipo); }
            set { tipo = evvovex.LivelloMeta.evvovexLivelloMetaTipoAttributoNullableNome.ToNome(value); }
        }
        [XmlIgnore]
        public MetaBOVincolo Vincolo
        {
            get { return Item; }
            set { Item = value; }
        }

        public static MetaBOAttributo GetAttributoDiSistemaMetaBO(AttributoDiSistema attributoScelto, InizialeNomeFisico inizialeNomefisico, 
            int capacitaSelettore, string nomeEntitaData)
        {
            MetaBOAttributo attributo = new MetaBOAttributo();

            attributo.nomeAttributo = AttributoDiSistemaNomeLogico.GetNomeLogico(attributoScelto);
            attributo.tipologiaAttributo = AttributoDiSistemaTipologiaAttributoBo2.GetTipologiaAttributoBo2Nome(attributoScelto);
            attributo.tipo = AttributoDiSistemaTipo.GetTipo(attributoScelto);
            attributo.isPartecipaStato = AttributoDiSistemaIsPartecipaStato.IsPartecipaStato(attributoScelto);
            attributo.isObbligatorio = AttributoDiSistemaIsObbligatorio.GetIsObbligatorio(attributoScelto);
            attributo.isChiaveLogica = AttributoDiSistemaIsChiaveLogica.IsChiaveLogica(attributoScelto);
            attributo.isUnivoco = AttributoDiSistemaIsUnivoco.IsUnivoco(attributoScelto);
            attributo.isEnumerazione = AttributoDiSistemaIsEnumerazione.IsEnumerazione(attributoScelto);
            attributo.tipoEnumerazione = AttributoDiSistemaTipoEnumerazioneBO.GetTipoEnumerazioneBO(attributoScelto);
            attributo.isChiave = AttributoDiSistemaIsChiave.GetIsChiave(attributoScelto);
            attributo.AssociaAttributiData = AttributoDiSistemaMappingData.GetMapping(attributoScelto, nomeEntitaData);

            //determino il vincolo di sistema
            if (attributoScelto == AttributoDiSistema.Selettore)
            {
                MetaBOVincoloStringa vincoloStringa = new MetaBOVincoloStringa();
                vincoloStringa.lunghezza = capacitaSelettore;
                attributo.Item = vincoloStringa;
            }
            else if (attributoScelto == AttributoDiSistema.TimeStamp)
            {
                MetaBOVincoloLong vincoloLong = new MetaBOVincoloLong();
                vincoloLong.valoreInizialeSpecified = true;
                vincoloLong.valoreIniziale = 1;
                attributo.Item = vincoloLong;
            }

            return attributo;

        }

        public static MetaBOAttributo GetAttributo(MetaBOEntita metaEntita, string nomeAttributo, TipologiaAttributoBo2? tipologia, string tipo, 
            bool isPartecipaStato,bool isObbligatorio, bool isChiaveLogica, 
            bool isUnivoco, bool flagB0, bool flagB1, int? flagI0, string tipoEnumerazione, string nomeAttributoData,
            object vincolo, string commento)
        {
            MetaBOAttributo attributoMeta = new MetaBOAttributo();

            attributoMeta.nomeAttributo = nomeAttributo;
            attributoMeta.tipologiaAttributo = TipologiaAttributoBo2Nome.GetNome(tipologia);
            attributoMeta.tipo = tipo;
            attributoMeta.isPartecipaStato = isPartecipaStato;
            attributoMeta.isObbligatorio = isObbligatorio;
            attributoMeta.isChiaveLogica = isChiaveLogica;
            attributoMeta.isUnivoco = isUnivoco;
            attributoMeta.flagB0 = flagB0;
            attributoMeta.flagB1 = flagB1;

            if (flagI0 != null)
            {
                attributoMeta.flagI0Specified = true;
                attributoMeta.flagI0 = flagI0.Value;
            }

            if (!string.IsNullOrEmpty(commento)) attributoMeta.commento = commento;
            else attributoMeta.commento = null;

            if (string.IsNullOrEmpty(tipoEnumerazione))
            {
                attributoMeta.tipoEnumerazione = string.Empty;
                attributoMeta.isEnumerazione = false;
            }
            else
            {
                attributoMeta.tipoEnumerazione = tipoEnumerazione;
                attributoMeta.isEnumerazione = true;
            }

            if (AttributoDiSistemaNomeLogico.Is(attributoMeta.nomeAttributo, AttributoDiSistema.OID))
                attributoMeta.isChiave = true;
            else
                attributoMeta.isChiave = false;
            
            attributoMeta.AssociaAttributiData = GetMapping(metaEntita, attributoMeta, nomeAttributoData);

            attributoMeta.Item = vincolo as MetaBOVincolo;

            return attributoMeta;

        }

        public static MetaBOAttributo GetAttributoDaAttributoData(MetaBOEntita metaEntita, MetaDataAttributo metaDataAttributo)
        {
            TipologiaAttributoBo2 tipologiaAttributo = evvovex.LivelloMeta.TipologiaAttributoBo2.nativo;
            string nomeAttributo = metaDataAttributo.nomeAttributo;
            string tipo = metaDataAttributo.tipo;
            bool isPartecipaStato = true;
            bool isObbligatorio = metaDataAttributo.isObbligatorio;
            bool isChiaveLogica = false;
            bool isUnivoco = false;
            string tipoEnumerazione = string.Empty;
            string commento = null;
            object vincolo = MetaBOVincolo.GetVincoloDefault(TipoAttributoNome.ToEnum(tipo));
            string nomeAttributoData = metaDataAttributo.nomeAttributo;

            return GetAttributo(metaEntita, nomeAttributo, tipologiaAttributo,
                tipo, isPartecipaStato, isObbligatorio, isChiaveLogica, 
                isUnivoco,false,false,null, tipoEnumerazione, nomeAttributoData, vincolo, commento);
        }

        private static MetaBOAssociaAttributiData GetMapping(MetaBOEntita metaEntita, MetaBOAttributo metaAttributo, 
            string nomeAttributoData)
        {
            //Mappatura attributi di sistema
            if (AttributoDiSistemaNomeLogico.Is(metaAttributo.nomeAttributo))
            {
                //Non c'è Mapping per StatoEntita (Bo2)
                if (AttributoDiSistemaNomeLogico.Is(metaAttributo.nomeAttributo, AttributoDiSistema.StatoEntita))
                    return null;

                return AttributoDiSistemaMappingData.Get(AttributoDiSistemaNomeLogico.ToEnum(metaAttributo.nomeAttributo).Value, metaEntita.nomeEntitaData);
            }

            if (!metaAttributo.isPartecipaStato) return null;

            //Tutti gli attributi partecipanti allo stato sono mappati   
            switch (metaAttributo.TipologiaAttributoBo2)
            {
                case evvovex.LivelloMeta.TipologiaAttributoBo2.lista: return null; //non ha nessuna colonna nella tabella.
                case evvovex.LivelloMeta.TipologiaAttributoBo2.entita:
                    return MetaBOAssociaAttributiData.GetMappingBO(metaEntita.nomeEntitaData, nomeAttributoData,
                        AttributoDiSistemaNomeLogico.GetNomeLogico(AttributoDiSistema.OID));

                case evvovex.LivelloMeta.TipologiaAttributoBo2.nativo:                 
                        return MetaBOAssociaAttributiData.GetMappingBO(metaEntita.nomeEntitaData, nomeAttributoData,
                            metaAttributo.nomeAttributo);
            }

            return null;
                        
        }

       /// <remarks>
       /// Nome Lista Semplice - Non Implementata
       /// </remarks>
       public static string GetNomeAttributoDataTipoLista()
        {
            return string.Empty;
        }

       public static string GetNomeLogicoAttributoListaInverso(MetaBOEntita entita,
           MetaBOAttributo attributoDiTipoEntita, bool haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
       {
           if (entita == null) throw new ArgumentNullException("entita");
           if (attributoDiTipoEntita == null) throw new ArgumentNullException("attributoDiTipoEntita");

           if (attributoDiTipoEntita.TipologiaAttributoBo2 != evvovex.LivelloMeta.TipologiaAttributoBo2.entita)
               throw new InvalidOperationException(
                   "Impossibile ottenere il nome logico dell'attributo lista inverso rispetto all'attributo " +
                   attributoDiTipoEntita.nomeAttributo +
                   ".\nL'atributo indicato è di tipologia " + attributoDiTipoEntita.tipologiaAttributo +
                   ". L'operazione è consentita solo su un attributo di tipo lista.");


           if (haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
           {
               return "lista" + entita.nomeEntita +
                      attributoDiTipoEntita.nomeAttributo; 
           }

           return "lista" + entita.nomeEntita;
       }

        /// <remarks>
        /// Per creare un'attributo con gli attributi di sistema usare MetaBOEntita.AddAttributiSistema
        /// </remarks>
        /// <returns>
        /// True se è attributo di sistema
        /// </returns>
        public bool IsAttributoDiSistema()
        {
            return AttributoDiSistemaNomeLogico.Is(nomeAttributo);
        }

        public bool IsAttributoDiSistema(AttributoDiSistema attributoDiSistemaDaControllare)
        {
            return AttributoDiSistemaNomeLogico.Is(nomeAttributo, attributoDiSistemaDaControllare); ;
        }

        public bool TipoAttributoIs(TipoAttributo tipoAttributo)
        {
            return TipoAttributoNome.Is(tipo, tipoAttributo);
        }

        public bool TipoAttributoIs(TipoAttributoNullable tipoAttributo)
        {
            return evvovex.LivelloMeta.evvovexLivelloMetaTipoAttributoNullableNome.IsfrwsysLivelloMetaTipoAttributoNullableNome(tipo, tipoAttributo);
        }

        public bool TipologiaAttributoIs(TipologiaAttributoBo2 tipologiaAttributo)
        {
            return TipologiaAttributoBo2Nome.Is(this.tipologiaAttributo, tipologiaAttributo);
        }

        public bool IsTipoAttributoNativo()
        {
            return TipoAttributoNome.Is(tipo) || evvovexLivelloMetaTipoAttributoNullableNome.IsfrwsysLivelloMetaTipoAttributoNullableNome(tipo);           
        }

        public bool IsAttributoObbligatorioSuDB(MetaBOEntita entitaCheContieneAttributo)
        {
            if (isObbligatorio ||
                TipoAttributoIs(TipoAttributo.String) ||
                tipoAttributo == TipoAttributo.Text ||
                tipoAttributo == TipoAttributo.Byte)
                return true;

            return false;
        }
    }
}
