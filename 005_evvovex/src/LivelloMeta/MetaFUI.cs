using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Diagnostics;

namespace evvovex.LivelloMeta
{
    /// <summary>
    /// Creazione dell'xml del file principale
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.lanrotia.sm/FUI")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.lanrotia.sm/FUI", IsNullable = false)]
    public class MetaFUI : MetaAbstractRoot
    {
        private MetaFUIFinestra[] finestraField;

        private MetaFUIScheda[] schedaField;

        private MetaFUIGriglia[] grigliaField;

        private MetaFUIBarraMenu[] barraMenuField;

        private MetaFUIBarraStrumenti[] barraStrumentiField;

        private MetaFUINavigatore[] navigatoreField;

        private MetaFUIVersione versioneField;


        #region Proprietà

        [XmlIgnore]
        public List<MetaFUIFinestra> ListFinestre
        {
            get
            {
                if (Finestra == null)
                    return new List<MetaFUIFinestra>();
                return Finestra.ToList();
            }
        }

        [XmlIgnore]
        public List<MetaFUIScheda> ListSchede
        {
            get
            {
                if (Scheda == null)
                    return new List<MetaFUIScheda>();
                return Scheda.ToList();
            }
        }
        [XmlIgnore]
        public List<MetaFUIGriglia> ListGriglie
        {
            get
            {
                if (Griglia == null)
                    return new List<MetaFUIGriglia>();
                return Griglia.ToList();
            }
        }

        #endregion
        /// <summary>
        /// Costruttore
        /// </summary>
        public MetaFUI()
        {
        }


        #region Aggiungi  elementi al meta


        /// <summary>
        /// AddMetaFinestra
        /// </summary>
        public static void AddMetaFinestra(MetaFUI meta, MetaFUIFinestra metaFinestra)
        {
            if (meta == null)
                throw new ArgumentNullException("meta");

            if (metaFinestra == null)
                throw new ArgumentNullException("metaFinestra");

            meta.Finestra = meta.Finestra.Add<MetaFUIFinestra>(metaFinestra);
        }

        /// <summary>
        /// AddMetaScheda
        /// </summary>
        public static void AddMetaScheda(MetaFUI meta, MetaFUIScheda metaScheda)
        {
            if (meta == null)
                throw new ArgumentNullException("meta");

            if (metaScheda == null)
                throw new ArgumentNullException("metaScheda");

            meta.Scheda = meta.Scheda.Add<MetaFUIScheda>(metaScheda);
        }

        /// <summary>
        /// AddMetaGriglia
        /// </summary>
        public static void AddMetaGriglia(MetaFUI meta, MetaFUIGriglia metaGriglia)
        {
            if (meta == null)
                throw new ArgumentNullException("meta");

            if (metaGriglia == null)
                throw new ArgumentNullException("metaGriglia");

            meta.Griglia = meta.Griglia.Add<MetaFUIGriglia>(metaGriglia);
        }

        #endregion


        #region Metodi di get


        /// <summary>
        /// GetMetaFinestra
        /// </summary>
        public MetaFUIFinestra GetMetaFinestra(string nomeFinestra)
        {
            if (string.IsNullOrEmpty(nomeFinestra))
                throw new ArgumentNullException("nomeFinestra");

            MetaFUIFinestra ret = null;
            if (Finestra != null)
                ret = Finestra.Where(sch => string.Equals(sch.nomeClasse, nomeFinestra, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            return ret;
        }

        /// <summary>
        /// GetMetaScheda
        /// </summary>
        public MetaFUIScheda GetMetaScheda(string nomeScheda)
        {
            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            MetaFUIScheda ret = null;
            if (Scheda != null)
                ret = Scheda.Where(sch => string.Equals(sch.nomeClasse, nomeScheda, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            return ret;
        }

        /// <summary>
        /// GetMetaGriglia
        /// </summary>
        public MetaFUIGriglia GetMetaGriglia(string nomeGriglia)
        {
            if (string.IsNullOrEmpty(nomeGriglia))
                throw new ArgumentNullException("nomeGriglia");

            MetaFUIGriglia ret = null;
            if (Griglia != null)
                ret = Griglia.Where(sch => string.Equals(sch.nomeClasse, nomeGriglia, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            return ret;
        }

        /// <summary>
        /// GetMetaNavigatore
        /// </summary>
        public MetaFUINavigatore GetMetaNavigatore(string nomeNavigatore)
        {
            if (string.IsNullOrEmpty(nomeNavigatore))
                throw new ArgumentNullException("nomeNavigatore");

            MetaFUINavigatore ret = null;
            if (Navigatore != null)
                ret = Navigatore.Where(navigatore => string.Equals(navigatore.nomeClasse, nomeNavigatore, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();

            return ret;
        }

        /// <summary>
        /// GetMetaSchedaXRaggruppamento
        /// </summary>
        public static MetaFUISchedaXRaggruppamento GetMetaSchedaXRaggruppamento(MetaFUI metaFUI, string nomeRaggruppamento, string nomeScheda)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("metaFUI");

            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            if (metaFUI.Finestra == null)
                return null;

            for (int i = 0; i < metaFUI.Finestra.Length; i++)
            {
                MetaFUIRaggruppamento metaRaggruppamento = metaFUI.Finestra[i].GetMetaRaggruppamento(nomeRaggruppamento);
                if (metaRaggruppamento != null)
                {
                    MetaFUISchedaXRaggruppamento metaSchedaXRaggruppamento = metaRaggruppamento.GetMetaSchedaXRaggruppamento(nomeScheda);
                    if (metaSchedaXRaggruppamento != null)
                        return metaSchedaXRaggruppamento;
                }
            }

            return null;
        }

        /// <summary>
        /// GetMetaRaggruppamento
        /// </summary>
        public static MetaFUIRaggruppamento GetMetaRaggruppamento(MetaFUI metaFUI, string nomeRaggruppamento)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("metaFUI");

            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            if (metaFUI.Finestra == null)
                throw new InvalidOperationException("Impossibile caricare il Raggruppamento " + nomeRaggruppamento + ". Il file non contiene finestre.");

            // Tantè che la finestra non è multientita in cui cerco nella prima che trovo
            for (int i = 0; i < metaFUI.Finestra.Length; i++)
            {
                MetaFUIRaggruppamento ret = metaFUI.Finestra[i].GetMetaRaggruppamento(nomeRaggruppamento);
                if (ret != null)
                    return ret;
            }
            return null;
        }

        /// <summary>
        /// Cerca nelle finestre secondarie un metaRaggruppamento valorizzato con il nome finestra e il nome della scheda
        /// </summary>
        public static MetaFUISchedaXRaggruppamento GetMetaSchedaXRaggruppamento(MetaFUI rootFUI, MetaFUIScheda metaScheda)
        {
            if (rootFUI == null)
                throw new ArgumentNullException("rootFUI");
            if (metaScheda == null)
                throw new ArgumentNullException("metaScheda");

            MetaFUISchedaXRaggruppamento metaSchedaXRaggruppamento = null;

            // Se trovo la finestra principale ed è valorizzata
            if (rootFUI.Finestra != null)
                // Scorro tutti i metafinestra
                foreach (MetaFUIFinestra metaFinestra in rootFUI.Finestra)
                    // E gestisco quelle non null che hanno raggruppamenti
                    if (metaFinestra != null && metaFinestra.Raggruppamento != null)
                        // Scorro tutti i raggruppamenti della finestra
                        foreach (MetaFUIRaggruppamento metaRaggruppamento in metaFinestra.Raggruppamento)
                            if (metaRaggruppamento != null)
                            {
                                // Richiamo partendo dal rootFUI + raggruppamento scorso + nomeScheda
                                metaSchedaXRaggruppamento = GetMetaSchedaXRaggruppamento(rootFUI, metaRaggruppamento.nome, metaScheda.nomeClasse);
                                if (metaSchedaXRaggruppamento != null)
                                    return metaSchedaXRaggruppamento;
                            }

            return metaSchedaXRaggruppamento;
        }

        #endregion

        #region Metodi di delete

        /// <summary>
        /// DeleteMetaRaggruppamentoXScheda
        /// </summary>
        /// <param name="rootFui"></param>
        /// <param name="nomeRaggruppamento"></param>
        /// <param name="nomeScheda"></param>
        public static void DeleteMetaRaggruppamentoXScheda(MetaFUI rootFui, string nomeRaggruppamento, string nomeScheda)
        {
            if (rootFui == null)
                throw new ArgumentNullException("rootFui");

            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            MetaFUIRaggruppamento metaRaggruppamento = GetMetaRaggruppamento(rootFui, nomeRaggruppamento);
            if (metaRaggruppamento == null)
                throw new ArgumentException("Impossibile ottenere il MetaRaggruppamento " + nomeRaggruppamento + ". MetaRaggruppamento nullo.");

            metaRaggruppamento.DeleteMetaSchedaXRaggruppamento(nomeScheda);
        }

        /// <summary>
        /// DeleteMetaRaggruppamento
        /// </summary>
        /// <param name="metaFUI"></param>
        /// <param name="nomeRaggruppamento"></param>
        /// <param name="nomeFinestra"></param>
        public static void DeleteMetaRaggruppamento(MetaFUI metaFUI, string nomeRaggruppamento, string nomeFinestra)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("metaFUI");

            if (string.IsNullOrEmpty(nomeRaggruppamento))
                throw new ArgumentNullException("nomeRaggruppamento");

            if (string.IsNullOrEmpty(nomeFinestra))
                throw new ArgumentNullException("nomeFinestra");

            MetaFUIFinestra metaFinestra = metaFUI.GetMetaFinestra(nomeFinestra);
            if (metaFinestra == null)
                throw new ArgumentException("Impossibile ottenere la MetaFinestra " + nomeFinestra + ". MetaFinestra nulla.");

            metaFinestra.DeleteMetaRaggruppamento(nomeRaggruppamento);
        }


        /// <summary>
        /// DeleteMetaColonna
        /// </summary>
        public static void DeleteMetaColonna(MetaFUI metaFUI, string nomeColonna, string nomeGriglia)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("metaFUI");

            if (string.IsNullOrEmpty(nomeColonna))
                throw new ArgumentNullException("nomeColonna");

            if (string.IsNullOrEmpty(nomeGriglia))
                throw new ArgumentNullException("nomeGriglia");

            MetaFUIGriglia metaGriglia = metaFUI.GetMetaGriglia(nomeGriglia);
            if (metaGriglia == null)
                throw new ArgumentException("Impossibile ottenere la MetaGriglia " + nomeGriglia + ". MetaGriglia nulla.");

            metaGriglia.DeleteMetaColonna(nomeColonna);
        }


        /// <summary>
        /// DeleteMetaGriglia
        /// </summary>
        public static void DeleteMetaGriglia(MetaFUI metaFUI, string nomeGriglia)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("metaFUI");

            if (string.IsNullOrEmpty(nomeGriglia))
                throw new ArgumentNullException("nomeGriglia");

            List<MetaFUIGriglia> listaGriglie = new List<MetaFUIGriglia>();

            if (metaFUI.Griglia != null)
            {
                foreach (MetaFUIGriglia metaGriglia in metaFUI.Griglia)
                {
                    if (!string.Equals(metaGriglia.nomeClasse, nomeGriglia, StringComparison.CurrentCultureIgnoreCase))
                        listaGriglie.Add(metaGriglia);
                }
            }

            metaFUI.Griglia = listaGriglie.ToArray();
        }


        /// <summary>
        /// DeleteMetaScheda
        /// </summary>
        public static void DeleteMetaScheda(MetaFUI rootFui, string nomeScheda)
        {
            if (rootFui == null)
                throw new ArgumentNullException("rootFui");

            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            List<MetaFUIScheda> listaSchede = new List<MetaFUIScheda>();
            if (rootFui.Scheda != null)
            {
                foreach (MetaFUIScheda metaScheda in rootFui.Scheda)
                {
                    if (!string.Equals(metaScheda.nomeClasse, nomeScheda, StringComparison.CurrentCultureIgnoreCase))
                        listaSchede.Add(metaScheda);
                }
                rootFui.Scheda = listaSchede.ToArray();
            }
        }

        /// <summary>
        /// DeleteMetaCampo
        /// </summary>
        public static void DeleteMetaCampo(MetaFUI metaFUI, string nomeCampo, string nomeScheda)
        {
            if (metaFUI == null)
                throw new ArgumentNullException("rootFUI");

            if (string.IsNullOrEmpty(nomeCampo))
                throw new ArgumentNullException("nomeCampo");

            if (string.IsNullOrEmpty(nomeScheda))
                throw new ArgumentNullException("nomeScheda");

            MetaFUIScheda metaScheda = metaFUI.GetMetaScheda(nomeScheda);
            if (metaScheda == null)
                throw new ArgumentException("Impossibile ottenere la MetaScheda " + nomeScheda + ". MetaScheda nulla.");

            metaScheda.DeleteMetaCampo(nomeCampo);
        }

        #endregion

        public override TipoMetadati TipoMetadati
        {
            get { return TipoMetadati.MetaFUI; }
        }

        [System.Xml.Serialization.XmlElementAttribute("Finestra")]
        public MetaFUIFinestra[] Finestra
        {
            get
            {
                return this.finestraField;
            }
            set
            {
                this.finestraField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Scheda")]
        public MetaFUIScheda[] Scheda
        {
            get
            {
                return this.schedaField;
            }
            set
            {
                this.schedaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Griglia")]
        public MetaFUIGriglia[] Griglia
        {
            get
            {
                return this.grigliaField;
            }
            set
            {
                this.grigliaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BarraMenu")]
        public MetaFUIBarraMenu[] BarraMenu
        {
            get
            {
                return this.barraMenuField;
            }
            set
            {
                this.barraMenuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BarraStrumenti")]
        public MetaFUIBarraStrumenti[] BarraStrumenti
        {
            get
            {
                return this.barraStrumentiField;
            }
            set
            {
                this.barraStrumentiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Navigatore")]
        public MetaFUINavigatore[] Navigatore
        {
            get
            {
                return this.navigatoreField;
            }
            set
            {
                this.navigatoreField = value;
            }
        }

        public MetaFUIVersione Versione
        {
            get
            {
                return this.versioneField;
            }
            set
            {
                this.versioneField = value;
            }
        }
    }
}
