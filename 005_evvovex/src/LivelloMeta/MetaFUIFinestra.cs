using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace evvovex.LivelloMeta
{
    /// <summary>
    /// MetaFUIFinestra
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.lanrotia.sm/FUI")]
    public class MetaFUIFinestra : MetaAbstractEntita
    {

        private MetaFUIRaggruppamento[] raggruppamentoField;

        private MetaFUIOperazione[] operazioneField;

        private string nomeClasseField;

        private string nomeCompletoField;

        private string idTitoloField;

        private string nomeFinestraPadreField;

        private string tipoFinestraField;

        private string nomeFinestraMasterField;

        private string entitaGestitaField;

        private string entitaDefaultField;

        private string formatoTitoloField;

        private int stileField;

        private bool stileFieldSpecified;

        private bool eventiFocusField;

        private bool isSecondariaField;

        private bool isMultiEntitaField;

        private bool isPolimorficaField;

        private bool isRaggruppamentiFissiField;

        #region Proprietà

        /// <summary>
        /// Nome
        /// </summary>
        [XmlIgnore]
        public override string Nome
        {
            get { return nomeClasse; }
        }

        /// <summary>
        /// NomeCompleto
        /// </summary>
        [XmlIgnore]
        public override string NomeCompleto
        {
            get { return nomeCompleto; }
        }

        /// <summary>
        /// NomePadre
        /// </summary>
        [XmlIgnore]
        public override string NomePadre
        {
            get { return nomeFinestraPadre; }
        }

        /// <summary>
        /// Attributi
        /// </summary>
        [XmlIgnore]
        public override MetaAbstractAttributo[] Attributi
        {
            get
            {
                if (Raggruppamento == null)
                    return new MetaAbstractAttributo[0];

                MetaAbstractAttributo[] ret = Raggruppamento;
                return ret;
            }
        }

        #endregion

        #region Aggiungi

        /// <summary>
        /// AddMetaRaggruppamento
        /// </summary>
        public static void AddMetaRaggruppamento(MetaFUIFinestra metaFinestra, MetaFUIRaggruppamento metaRaggruppamento)
        {
            if (metaFinestra == null)
                throw new ArgumentNullException("metaFinestra");

            if (metaRaggruppamento == null)
                throw new ArgumentNullException("metaRaggruppamento");

            metaFinestra.Raggruppamento = metaFinestra.Raggruppamento.Add<MetaFUIRaggruppamento>(metaRaggruppamento);

            metaRaggruppamento.Finestra = metaFinestra;
        }

        #endregion

        #region Metodi di Get

        /// <summary>
        /// GetMetaRaggruppamento
        /// </summary>
        public MetaFUIRaggruppamento GetMetaRaggruppamento(string nomeRaggruppamento)
        {
            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            if (Raggruppamento != null)
                return Raggruppamento.Where<MetaFUIRaggruppamento>(r => string.Equals(r.nome, nomeRaggruppamento, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            return null;
        }

        public MetaFUISchedaXRaggruppamento[] GetRaggruppamentiScheda()
        {
            MetaFUISchedaXRaggruppamento[] arrayRaggScheda = new MetaFUISchedaXRaggruppamento[0];

            if (Raggruppamento != null)
            {
                for (int i = 0; i < Raggruppamento.Length; i++)
                    if (Raggruppamento[i].SchedaXRaggruppamento != null)
                        arrayRaggScheda = arrayRaggScheda.AddRange<MetaFUISchedaXRaggruppamento>(Raggruppamento[i].SchedaXRaggruppamento);
            }
            return arrayRaggScheda;
        }

        /// <summary>
        /// Ottiene la lista dei nomi delle classi delle schede utilizzate nei raggruppamenti scheda
        /// </summary>
        public List<string> GetNomiClassiSchedaInRaggruppamenti()
        {
            List<string> nomiClassiSchede = new List<string>();
            foreach (MetaFUISchedaXRaggruppamento mSchedaXRaggruppamento in this.GetRaggruppamentiScheda())
                nomiClassiSchede.Add(mSchedaXRaggruppamento.scheda);

            return nomiClassiSchede;
        }

        #endregion


        /// <summary>
        /// Is
        /// </summary>
        public static bool Is(object meta)
        {
            if (meta == null)
                throw new ArgumentNullException("meta");

            return (meta is MetaFUIFinestra);
        }

        /// <summary>
        /// IsFinestraBindabile
        /// </summary>
        public static bool IsFinestraBindabile(string nomeFinestra)
        {
            if (evvovexLivelloMetaTipoFinestraNomeEntitaBase.IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(nomeFinestra))
            {
                if (
                    evvovexLivelloMetaTipoFinestraNomeEntitaBase.IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(nomeFinestra, TipoFinestra.Semplice) ||
                    evvovexLivelloMetaTipoFinestraNomeEntitaBase.IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(nomeFinestra, TipoFinestra.DialogoSemplice) ||
                    evvovexLivelloMetaTipoFinestraNomeEntitaBase.IsfrwsysLivelloMetaTipoFinestraNomeEntitaBase(nomeFinestra, TipoFinestra.Indagine)
                )
                    return false;
            }

            return true;
        }

        /// <summary>
        /// IsFinestraBindabile
        /// </summary>
        /// <param name="tipoFinestra"></param>
        public static bool IsFinestraBindabile(TipoFinestra? tipoFinestra)
        {
            if
            (
                tipoFinestra == TipoFinestra.Semplice ||
                tipoFinestra == TipoFinestra.Indagine ||
                tipoFinestra == TipoFinestra.DialogoSemplice
            )
                return false;

            return true;
        }

        /// <summary>
        /// IsTipoFinestaBindabile
        /// </summary>
        public static bool IsTipoFinestaBindabile(string tipoFinestra)
        {
            TipoFinestra? tFin = evvovexLivelloMetaTipoFinestraNome.ToEnumFromfrwsysLivelloMetaTipoFinestraNomeNullable(tipoFinestra);
            if (!tFin.HasValue)
                throw new Exception("Il tipo " + tipoFinestra + " non è valido.");

            return IsFinestraBindabile(tFin.Value);
        }

        /// <summary>
        /// IsSchedaUtilizzataInFinestra
        /// </summary>
        public bool IsSchedaUtilizzataInFinestra(string nomeScheda)
        {
            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            if (Raggruppamento != null)
                foreach (MetaFUIRaggruppamento raggruppamento in Raggruppamento)
                {
                    if (raggruppamento.SchedaXRaggruppamento != null)
                        foreach (MetaFUISchedaXRaggruppamento schedaXRaggruppamento in raggruppamento.SchedaXRaggruppamento)
                        {
                            if (string.Equals(schedaXRaggruppamento.scheda, nomeScheda, StringComparison.CurrentCultureIgnoreCase))
                                return true;
                        }
                }
            return false;
        }

        /// <summary>
        /// CreateMetaFinestra
        /// </summary>
        public static MetaFUIFinestra CreateMetaFinestra
        (
            string nomeFinestra,
            string nomeCompleto,
            string nomeFinestraPadre,
            string nomeEntitaBind,
            string formatoTitolo,
            int stileFinestra,
            string idTitolo
        )
        {

            if (string.IsNullOrEmpty(nomeFinestra))
                throw new ArgumentNullException("Il Nome della Finestra non può essere nullo.");

            if (string.IsNullOrEmpty(nomeCompleto))
                throw new ArgumentNullException("Il Nome Completo dell'Entità BO2 non può essere nullo.");

            if (string.IsNullOrEmpty(nomeFinestraPadre))
                throw new ArgumentNullException("Il Nome della Finestra Padre non può essere nullo.");

            if (string.IsNullOrEmpty(idTitolo))
                throw new ArgumentNullException("L'ID Titolo della Finestra non può essere nullo.");
            
            MetaFUIFinestra metaFinestra = new MetaFUIFinestra();
            metaFinestra.nomeClasse = nomeFinestra;
            metaFinestra.nomeCompleto = nomeCompleto;
            metaFinestra.formatoTitolo = formatoTitolo;
            metaFinestra.idTitolo = idTitolo;
            metaFinestra.stile = stileFinestra;
            metaFinestra.stileSpecified = true;
            metaFinestra.nomeFinestraPadre = nomeFinestraPadre;

            if (!string.IsNullOrEmpty(nomeEntitaBind))
                metaFinestra.entitaGestita = nomeEntitaBind;
            else
                metaFinestra.entitaGestita = String.Empty;

            metaFinestra.entitaDefault = String.Empty;
            metaFinestra.isMultiEntita = false;
            metaFinestra.isPolimorfica = false;
            metaFinestra.isRaggruppamentiFissi = true;
            metaFinestra.isSecondaria = false;
            metaFinestra.eventiFocus = false;

            return metaFinestra;
        }

        /// <summary>
        /// DeleteMetaRaggruppamento
        /// </summary>
        public void DeleteMetaRaggruppamento(string nomeRaggruppamento)
        {
            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            List<MetaFUIRaggruppamento> listaRaggruppamenti = new List<MetaFUIRaggruppamento>();

            if (Raggruppamento != null)
            {
                foreach (MetaFUIRaggruppamento metaRaggruppamento in Raggruppamento)
                {
                    if (!string.Equals(metaRaggruppamento.nome, nomeRaggruppamento, StringComparison.OrdinalIgnoreCase))
                        listaRaggruppamenti.Add(metaRaggruppamento);
                }

                this.Raggruppamento = null;
                this.Raggruppamento = listaRaggruppamenti.ToArray();
            }
        }


        /// <summary>
        /// IsFinestraBase
        /// </summary>
        [XmlIgnore]
        public bool IsFinestraBase
        {
            get
            {
                return evvovexLivelloMetaEntitaBaseFUIFinestraNome.IsfrwsysLivelloMetaEntitaBaseFUIFinestraNome(nomeClasse);
            }
        }

        /// <summary>
        /// Tipo
        /// </summary>
        [XmlIgnore]
        public TipoFinestra Tipo
        {
            get
            {
                return evvovexLivelloMetaTipoFinestraNome.ToEnumFromfrwsysLivelloMetaTipoFinestraNome(tipoFinestra);
            }
        }

        /// <summary>
        /// MetaFUIFinestra
        /// </summary>
        public MetaFUIFinestra()
        {
            this.eventiFocusField = false;
            this.isSecondariaField = false;
            this.isMultiEntitaField = false;
            this.isPolimorficaField = false;
            this.isRaggruppamentiFissiField = false;
        }

        [System.Xml.Serialization.XmlElementAttribute("Raggruppamento")]
        public MetaFUIRaggruppamento[] Raggruppamento
        {
            get
            {
                return this.raggruppamentoField;
            }
            set
            {
                this.raggruppamentoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Operazione")]
        public MetaFUIOperazione[] Operazione
        {
            get
            {
                return this.operazioneField;
            }
            set
            {
                this.operazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeClasse
        {
            get
            {
                return this.nomeClasseField;
            }
            set
            {
                this.nomeClasseField = value;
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
        public string idTitolo
        {
            get
            {
                return this.idTitoloField;
            }
            set
            {
                this.idTitoloField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeFinestraPadre
        {
            get
            {
                return this.nomeFinestraPadreField;
            }
            set
            {
                this.nomeFinestraPadreField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoFinestra
        {
            get
            {
                return this.tipoFinestraField;
            }
            set
            {
                this.tipoFinestraField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeFinestraMaster
        {
            get
            {
                return this.nomeFinestraMasterField;
            }
            set
            {
                this.nomeFinestraMasterField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entitaGestita
        {
            get
            {
                return this.entitaGestitaField;
            }
            set
            {
                this.entitaGestitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entitaDefault
        {
            get
            {
                return this.entitaDefaultField;
            }
            set
            {
                this.entitaDefaultField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formatoTitolo
        {
            get
            {
                return this.formatoTitoloField;
            }
            set
            {
                this.formatoTitoloField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int stile
        {
            get
            {
                return this.stileField;
            }
            set
            {
                this.stileField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stileSpecified
        {
            get
            {
                return this.stileFieldSpecified;
            }
            set
            {
                this.stileFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool eventiFocus
        {
            get
            {
                return this.eventiFocusField;
            }
            set
            {
                this.eventiFocusField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isSecondaria
        {
            get
            {
                return this.isSecondariaField;
            }
            set
            {
                this.isSecondariaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMultiEntita
        {
            get
            {
                return this.isMultiEntitaField;
            }
            set
            {
                this.isMultiEntitaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isPolimorfica
        {
            get
            {
                return this.isPolimorficaField;
            }
            set
            {
                this.isPolimorficaField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isRaggruppamentiFissi
        {
            get
            {
                return this.isRaggruppamentiFissiField;
            }
            set
            {
                this.isRaggruppamentiFissiField = value;
            }
        }
    }
}
