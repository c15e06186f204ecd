namespace evvovex.LivelloMeta {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public class MetaBODataVincoloDecimal : MetaBODataVincoloConIntervallo {
        
        private byte cifreDecimaliField;
        
        private int precisioneField;
        
        private decimal valoreInizialeField;
        
        private bool valoreInizialeFieldSpecified;
        
        private decimal valorePrimoVincoloField;
        
        private bool valorePrimoVincoloFieldSpecified;
        
        private decimal valoreSecondoVincoloField;
        
        private bool valoreSecondoVincoloFieldSpecified;
        
        private string tipoArrotondamentoField;

        public static MetaBODataVincoloDecimal Create(
            Nullable<decimal> valoreIniziale,
            byte cifreDecimali,
            int precisione,
            string tipoArrotondamento,
            string modalitaCheck,
            //Intervallo
            string ordinamentoPrimoVincolo,
            Nullable<decimal> valorePrimoVincolo,
            string ordinamentoSecondoVincolo,
            Nullable<decimal> valoreSecondoVincolo) {
            MetaBODataVincoloDecimal result = new MetaBODataVincoloDecimal();
            result.tipoArrotondamento = tipoArrotondamento;
            result.precisione = precisione;
            result.modalitaCheck = modalitaCheck;
            result.cifreDecimali = cifreDecimali;
            result.valoreInizialeSpecified = false;
            result.valorePrimoVincoloSpecified = false;
            result.valoreSecondoVincoloSpecified = false;
            if (valoreIniziale.HasValue) {
                result.valoreInizialeSpecified = true;
                result.valoreIniziale = valoreIniziale.Value;
            }
            result.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;
            if (valorePrimoVincolo.HasValue) {
                result.valorePrimoVincoloSpecified = true;
                result.valorePrimoVincolo = valorePrimoVincolo.Value;
            }
            if (valoreSecondoVincolo.HasValue) {
                result.valoreSecondoVincoloSpecified = true;
                result.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }
            result.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;
            return result;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte cifreDecimali {
            get {
                return this.cifreDecimaliField;
            }
            set {
                this.cifreDecimaliField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int precisione {
            get {
                return this.precisioneField;
            }
            set {
                this.precisioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreInizialeSpecified {
            get {
                return this.valoreInizialeFieldSpecified;
            }
            set {
                this.valoreInizialeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valorePrimoVincolo {
            get {
                return this.valorePrimoVincoloField;
            }
            set {
                this.valorePrimoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorePrimoVincoloSpecified {
            get {
                return this.valorePrimoVincoloFieldSpecified;
            }
            set {
                this.valorePrimoVincoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal valoreSecondoVincolo {
            get {
                return this.valoreSecondoVincoloField;
            }
            set {
                this.valoreSecondoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreSecondoVincoloSpecified {
            get {
                return this.valoreSecondoVincoloFieldSpecified;
            }
            set {
                this.valoreSecondoVincoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoArrotondamento {
            get {
                return this.tipoArrotondamentoField;
            }
            set {
                this.tipoArrotondamentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public class MetaBODataVincoloLong : MetaBODataVincoloConIntervallo {
        
        private long valoreInizialeField;
        
        private bool valoreInizialeFieldSpecified;
        
        private long valorePrimoVincoloField;
        
        private bool valorePrimoVincoloFieldSpecified;
        
        private long valoreSecondoVincoloField;
        
        private bool valoreSecondoVincoloFieldSpecified;

        public static MetaBODataVincoloLong Create(
            Nullable<long> valoreIniziale,
            string modalitaCheck,
            //Intervallo
            string ordinamentoPrimoVincolo,
            Nullable<long> valorePrimoVincolo,
            string ordinamentoSecondoVincolo,
            Nullable<long> valoreSecondoVincolo) {
            MetaBODataVincoloLong result = new MetaBODataVincoloLong();
            result.valoreInizialeSpecified = false;
            result.valorePrimoVincoloSpecified = false;
            result.valoreSecondoVincoloSpecified = false;
            result.modalitaCheck = modalitaCheck;
            if (valoreIniziale.HasValue) {
                result.valoreInizialeSpecified = true;
                result.valoreIniziale = valoreIniziale.Value;
            }
            result.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;
            if (valorePrimoVincolo.HasValue) {
                result.valorePrimoVincoloSpecified = true;
                result.valorePrimoVincolo = valorePrimoVincolo.Value;
            }
            result.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;
            if (valoreSecondoVincolo.HasValue) {
                result.valoreSecondoVincoloSpecified = true;
                result.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }
            return result;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreInizialeSpecified {
            get {
                return this.valoreInizialeFieldSpecified;
            }
            set {
                this.valoreInizialeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valorePrimoVincolo {
            get {
                return this.valorePrimoVincoloField;
            }
            set {
                this.valorePrimoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorePrimoVincoloSpecified {
            get {
                return this.valorePrimoVincoloFieldSpecified;
            }
            set {
                this.valorePrimoVincoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valoreSecondoVincolo {
            get {
                return this.valoreSecondoVincoloField;
            }
            set {
                this.valoreSecondoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreSecondoVincoloSpecified {
            get {
                return this.valoreSecondoVincoloFieldSpecified;
            }
            set {
                this.valoreSecondoVincoloFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public class MetaBODataVincoloDateTime : MetaBODataVincoloConIntervallo {
        
        private System.DateTime valoreInizialeField;

        private bool valoreInizialeFieldSpecified;

        private System.DateTime valorePrimoVincoloField;

        private bool valorePrimoVincoloFieldSpecified;

        private System.DateTime valoreSecondoVincoloField;

        private bool valoreSecondoVincoloFieldSpecified;

        public static MetaBODataVincoloDateTime Create(
            Nullable<System.DateTime> valoreIniziale,
            string modalitaCheck,
            //Intervallo
            string ordinamentoPrimoVincolo,
            Nullable<System.DateTime> valorePrimoVincolo,
            string ordinamentoSecondoVincolo,
            Nullable<System.DateTime> valoreSecondoVincolo) {
            MetaBODataVincoloDateTime result = new MetaBODataVincoloDateTime();
            result.modalitaCheck = modalitaCheck;
            result.valoreInizialeSpecified = false;
            result.valorePrimoVincoloSpecified = false;
            result.valoreSecondoVincoloSpecified = false;
            if (valoreIniziale.HasValue) {
                result.valoreInizialeSpecified = true;
                result.valoreIniziale = valoreIniziale.Value;
            }
            result.ordinamentoPrimoVincolo = ordinamentoPrimoVincolo;
            if (valorePrimoVincolo.HasValue) {
                result.valorePrimoVincoloSpecified = true;
                result.valorePrimoVincolo = valorePrimoVincolo.Value;
            }
            result.ordinamentoSecondoVincolo = ordinamentoSecondoVincolo;
            if (valoreSecondoVincolo.HasValue) {
                result.valoreSecondoVincoloSpecified = true;
                result.valoreSecondoVincolo = valoreSecondoVincolo.Value;
            }
            return result;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreInizialeSpecified {
            get {
                return this.valoreInizialeFieldSpecified;
            }
            set {
                this.valoreInizialeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime valorePrimoVincolo {
            get {
                return this.valorePrimoVincoloField;
            }
            set {
                this.valorePrimoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valorePrimoVincoloSpecified {
            get {
                return this.valorePrimoVincoloFieldSpecified;
            }
            set {
                this.valorePrimoVincoloFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime valoreSecondoVincolo {
            get {
                return this.valoreSecondoVincoloField;
            }
            set {
                this.valoreSecondoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valoreSecondoVincoloSpecified {
            get {
                return this.valoreSecondoVincoloFieldSpecified;
            }
            set {
                this.valoreSecondoVincoloFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public class MetaBODataVincoloBoolean : MetaBODataVincolo {
        
        private bool valoreInizialeField;

        public static MetaBODataVincoloBoolean Create(
            bool valoreIniziale) {
            return new MetaBODataVincoloBoolean() {
                valoreIniziale = valoreIniziale
            };
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool valoreIniziale {
            get {
                return this.valoreInizialeField;
            }
            set {
                this.valoreInizialeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloStringa))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloConIntervallo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloIntero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDecimal))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public abstract class MetaBODataVincoloConCheck : MetaBODataVincolo {
        
        private string modalitaCheckField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string modalitaCheck {
            get {
                return this.modalitaCheckField;
            }
            set {
                this.modalitaCheckField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloIntero))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDateTime))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MetaBODataVincoloDecimal))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/BOData")]
    public abstract class MetaBODataVincoloConIntervallo : MetaBODataVincoloConCheck {
        
        private string ordinamentoPrimoVincoloField;
        
        private string ordinamentoSecondoVincoloField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinamentoPrimoVincolo {
            get {
                return this.ordinamentoPrimoVincoloField;
            }
            set {
                this.ordinamentoPrimoVincoloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ordinamentoSecondoVincolo {
            get {
                return this.ordinamentoSecondoVincoloField;
            }
            set {
                this.ordinamentoSecondoVincoloField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.lanrotia.sm")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.lanrotia.sm", IsNullable=false)]
    public class MetaData : MetaAbstractRoot {
        
        private MetaDataEntita[] entitaField;

        public override TipoMetadati TipoMetadati {
            get {
                return TipoMetadati.MetaData;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Entita")]
        public MetaDataEntita[] Entita {
            get {
                return this.entitaField;
            }
            set {
                this.entitaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm")]
    public class MetaDataEntita : MetaAbstractEntita {
        
        private MetaDataAttributo[] attributoField;

        private MetaDataTabella tabellaField;

        private MetaDataRelazione relazioneField;

        private string nomeEntitaField;

        private string nomeEntitaPadreField;
        
        private string nomeMetaEntitaField;

        private string nomeCompletoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public override string Nome {
            get {
                return nomeEntita;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public override string NomeCompleto {
            get {
                return nomeCompleto;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public override string NomePadre {
            get {
                return nomeEntitaPadre;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public override MetaAbstractAttributo[] Attributi {
            get {
                if (Attributo == null)
                    return new MetaAbstractAttributo[] { };
                MetaAbstractAttributo[] result = Attributo;
                return result;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public int NumeroAttributiNonDiSistema {
            get {
                return this.NumeroAttributiNonDiSistemaEntita(this);
            }
        }

        /// <remarks/>
        public int NumeroAttributiNonDiSistemaGerarchia(MetaDataEntita[] gerarchiaData) {
            int result = NumeroAttributiNonDiSistema;

            if (gerarchiaData != null) {
                foreach (MetaDataEntita figlia in gerarchiaData) {
                    result += NumeroAttributiNonDiSistemaEntita(figlia);
                }
            }
            return result;
        }

        /// <remarks/>
        private int NumeroAttributiNonDiSistemaEntita(MetaDataEntita entitaData) {
            if (entitaData == null)
                throw new ArgumentNullException("entitaData");
            int result = 0;
            if (entitaData.Attributi != null) {
                foreach (MetaAbstractAttributo attributoData in entitaData.Attributi) {
                    if (!((MetaDataAttributo)attributoData).IsAttributoDiSistema()) {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <remarks/>
        public static MetaDataEntita CreateMetaEntita(
            string nomeEntita,
            string nomeCompleto,
            string nomeEntitaPadre,
            string nomeTabella,
            InizialeNomeFisico inizialeNomeFisico,
            Nullable<TipoGerarchia> tipoGerarchia) {

            if (string.IsNullOrEmpty(nomeEntita))
                throw new ArgumentNullException("Il Nome dell'Entità Data non può essere nullo.");
            if (string.IsNullOrEmpty(nomeCompleto))
                throw new ArgumentNullException("Il Nome Completo dell'Entità Data non può essere nullo.");
            if (string.IsNullOrEmpty(nomeEntitaPadre))
                throw new ArgumentNullException("Il Nome dell'Entità Padre non può essere nullo.");

            MetaDataEntita result = new MetaDataEntita();
            result.nomeEntita = nomeEntita;
            result.nomeCompleto = nomeCompleto;
            result.nomeEntitaPadre = nomeEntitaPadre;
            result.nomeMetaEntita = RegoleNomi.GetNomeMeta(nomeEntita);

            if (!result.IsFigliaDiEntitaBase) {
                if (!tipoGerarchia.HasValue)
                    throw new ArgumentNullException("Il Tipo di Gerarchia di una Entita Data figlia non può essere nullo.");
                switch (tipoGerarchia.Value) {
                    case TipoGerarchia.TabellaPerTipo:
                        if (string.IsNullOrEmpty(nomeTabella))
                            throw new ArgumentException("Una Entità Data figlia in gerarchia Tabella Per Tipo non può avere Nome Tabella nullo.");
                        result.Tabella = new MetaDataTabella();
                        result.Tabella.nomeTabella = nomeTabella;
                        result.Tabella.isPrimaria = false;
                        break;
                    case TipoGerarchia.TabellaPerGerarchia:
                        if (!string.IsNullOrEmpty(nomeTabella))
                            throw new ArgumentException("Una Entità Data figlia in gerarchia Tabella Per Gerarchia non deve valorizzare il Nome Tabella.");
                        break;
                    default:
                        throw new ArgumentNullException("L'Entità Data è figlia ma ha un Tipo di Gerarchia non supportato: " + evvovexLivelloMetaTipoGerarchiaNome.ToNome(tipoGerarchia));
                }
            }
            else {
                if (string.IsNullOrEmpty(nomeTabella))
                    throw new ArgumentNullException("Un'Entità Data non figlia non può avere Nome Tabella nullo.");
                AddAttributiSistema(result, inizialeNomeFisico);
                result.Tabella = new MetaDataTabella();
                result.Tabella.nomeTabella = nomeTabella;
                result.Tabella.isPrimaria = true;
            }
            return result;
        }

        /// <remarks/>
        public static void AddAttributiSistema(MetaDataEntita metaEntita, InizialeNomeFisico inizialeNomeFisico) {
            List<MetaDataAttributo> newAttributiMeta = new List<MetaDataAttributo>();
            foreach(AttributoDiSistema attributoDiSistema in Enum.GetValues(typeof(AttributoDiSistema))) {
                if (AttributoDiSistemaNomeLogicoData.Is(AttributoDiSistemaNomeLogicoData.GetNomeLogicoData(attributoDiSistema), AttributoDiSistema.StatoEntita))
                    continue;
                MetaDataAttributo attributoMeta = AttributoDiSistemaMetaData.Get(attributoDiSistema, inizialeNomeFisico);
                newAttributiMeta.Add(attributoMeta);
            }
            List<MetaDataAttributo> resultAttributiMeta = new List<MetaDataAttributo>();
            if (metaEntita.Attributo == null)
                metaEntita.Attributo = new MetaDataAttributo[newAttributiMeta.Count];
            else
                resultAttributiMeta = metaEntita.Attributo.ToList();
            resultAttributiMeta.AddRange(newAttributiMeta);
            metaEntita.Attributo = resultAttributiMeta.ToArray();
        }

        /// <remarks/>
        public static void RemoveAttributiSistema(MetaDataEntita metaEntita) {
            if (metaEntita == null)
                throw new ArgumentNullException("metaEntita");
            if (metaEntita.Attributo == null)
                return;
            List<MetaDataAttributo> attributi = new List<MetaDataAttributo>();
            foreach(MetaDataAttributo attributo in metaEntita.Attributo) {
                if (!attributo.IsAttributoDiSistema())
                    attributi.Add(attributo);
            }
            metaEntita.Attributo = null;
            metaEntita.Attributo = attributi.ToArray();
        }

        /// <remarks/>
        public MetaDataAttributo GetAttributo(string nomeAttributo) {
            if (string.IsNullOrEmpty(nomeAttributo))
                throw new ArgumentNullException("nomeAttributo");
            if (this.Attributo == null || this.Attributo.Length == 0)
                return null;
            return this.attributoField.Where(o => string.Equals(o.nomeAttributo, nomeAttributo)).FirstOrDefault();
        }

        /// <remarks/>
        public bool IsAttributoEsistente(string nomeAttributo) {
            if (string.IsNullOrEmpty(nomeAttributo))
                throw new ArgumentNullException("nomeAttributo");
            if (this.Attributo == null)
                return false;
            MetaDataAttributo attributo = this.Attributo.Where(o => o.nomeAttributo == nomeAttributo).FirstOrDefault();
            if (attributo == null)
                return false;
            return true;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsConTabellaPropia {
            get {
                return (Tabella != null);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Attributo")]
        public MetaDataAttributo[] Attributo {
            get {
                return this.attributoField;
            }
            set {
                this.attributoField = value;
            }
        }
        
        /// <remarks/>
        public MetaDataTabella Tabella {
            get {
                return this.tabellaField;
            }
            set {
                this.tabellaField = value;
            }
        }
        
        /// <remarks/>
        public MetaDataRelazione Relazione {
            get {
                return this.relazioneField;
            }
            set {
                this.relazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntita {
            get {
                return this.nomeEntitaField;
            }
            set {
                this.nomeEntitaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeEntitaPadre {
            get {
                return this.nomeEntitaPadreField;
            }
            set {
                this.nomeEntitaPadreField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeMetaEntita {
            get {
                return this.nomeMetaEntitaField;
            }
            set {
                this.nomeMetaEntitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm")]
    public class MetaDataAttributo : MetaAbstractAttributo {
        
        private string nomeAttributoField;
        
        private string tipoField;
        
        private string nomeFisicoField;
        
        private bool isChiaveField;
        
        private bool isObbligatorioField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
        public override string Nome {
            get {
                return nomeAttributo;
            }
        }

        /// <remarks/>
        public bool IsAttributoDiSistema() {
            return AttributoDiSistemaNomeLogicoData.Is(nomeAttributo);
        }

        /// <remarks/>
        public MetaDataAttributo() {
            this.isChiaveField = false;
            this.isObbligatorioField = false;
        }
        
        /// <remarks/>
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
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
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
        [System.ComponentModel.DefaultValueAttribute(false)]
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isObbligatorio {
            get {
                return this.isObbligatorioField;
            }
            set {
                this.isObbligatorioField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm")]
    public class MetaDataRelazione {
        
        private string nomeRelazioneField;
        
        private bool isIdentificanteField;

        private string nomeTabellaPadreField;
        
        private string nomeTabellaFigliaField;

        /// <remarks/>
        public MetaDataRelazione() {
            this.isIdentificanteField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeRelazione {
            get {
                return this.nomeRelazioneField;
            }
            set {
                this.nomeRelazioneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isIdentificante {
            get {
                return this.isIdentificanteField;
            }
            set {
                this.isIdentificanteField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeTabellaPadre {
            get {
                return this.nomeTabellaPadreField;
            }
            set {
                this.nomeTabellaPadreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeTabellaFiglia {
            get {
                return this.nomeTabellaFigliaField;
            }
            set {
                this.nomeTabellaFigliaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm")]
    public class MetaDataTabella {
        
        private string nomeTabellaField;
        
        private bool isPrimariaField;

        /// <remarks/>
        public MetaDataTabella() {
            this.isPrimariaField = false;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeTabella {
            get {
                return this.nomeTabellaField;
            }
            set {
                this.nomeTabellaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isPrimaria {
            get {
                return this.isPrimariaField;
            }
            set {
                this.isPrimariaField = value;
            }
        }
    }
}
