namespace evvovex.LivelloMeta {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUIScheda : MetaAbstractEntita {
        private MetaFUICampo[] campoField;
        
        private MetaFUIOperazione[] operazioneField;
        
        private string nomeClasseField;
        
        private string nomeCompletoField;
        
        private string idTitoloField;
        
        private string tipoSchedaField;
        
        private string entitaGestitaField;
        
        private string finestraPrivataField;
        
        private string nomeSchedaMadreField;
        
        private bool disposizioneAutomaticaCampiField;
        
        private bool eventiFocusField;
        
        public MetaFUIScheda() {
            this.disposizioneAutomaticaCampiField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Campo")]
        public MetaFUICampo[] Campo {
            get {
                return this.campoField;
            }
            set {
                this.campoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Operazione")]
        public MetaFUIOperazione[] Operazione {
            get {
                return this.operazioneField;
            }
            set {
                this.operazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeClasse {
            get {
                return this.nomeClasseField;
            }
            set {
                this.nomeClasseField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idTitolo {
            get {
                return this.idTitoloField;
            }
            set {
                this.idTitoloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoScheda {
            get {
                return this.tipoSchedaField;
            }
            set {
                this.tipoSchedaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entitaGestita {
            get {
                return this.entitaGestitaField;
            }
            set {
                this.entitaGestitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string finestraPrivata {
            get {
                return this.finestraPrivataField;
            }
            set {
                this.finestraPrivataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeSchedaMadre {
            get {
                return this.nomeSchedaMadreField;
            }
            set {
                this.nomeSchedaMadreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool disposizioneAutomaticaCampi {
            get {
                return this.disposizioneAutomaticaCampiField;
            }
            set {
                this.disposizioneAutomaticaCampiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool eventiFocus {
            get {
                return this.eventiFocusField;
            }
            set {
                this.eventiFocusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nomeClasse;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomeCompleto {
            get {
                return this.nomeCompleto;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomePadre {
            get {
                return this.nomeSchedaMadre;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override MetaAbstractAttributo[] Attributi {
            get {
                if ((this.Campo == null)) {
                    return new MetaAbstractAttributo[0];
                }
                else {
                    MetaAbstractAttributo[] meta = this.Campo;
                    return meta;
                }
            }
        }
        
        public static void AddMetaCampo(MetaFUIScheda metaScheda, MetaFUICampo metaCampo) {
            if ((metaScheda == null)) {
                throw new System.ArgumentNullException("metaScheda");
            }
            if ((metaCampo == null)) {
                throw new System.ArgumentNullException("metaCampo");
            }
            if ((metaScheda.Campo == null)) {
                metaScheda.Campo = new MetaFUICampo[1];
                metaScheda.Campo[0] = metaCampo;
                metaCampo.Scheda = metaScheda;
            }
            else {
                System.Collections.Generic.Dictionary<string, MetaFUICampo> dicCampi = new System.Collections.Generic.Dictionary<string, MetaFUICampo>();
                foreach (MetaFUICampo item in metaScheda.Campo) {
                    dicCampi.Add(item.nomeCampo, item);
                }
                if ((dicCampi.ContainsKey(metaCampo.nomeCampo) == false)) {
                    metaCampo.Scheda = metaScheda;
                    dicCampi.Add(metaCampo.nomeCampo, metaCampo);
                }
                metaScheda.Campo = System.Linq.Enumerable.ToArray(dicCampi.Values);
            }
        }
        
        public MetaFUICampo GetMetaCampo(string nomeCampo) {
            if (string.IsNullOrEmpty(nomeCampo)) {
                throw new System.ArgumentNullException("nomeCampo");
            }
            if ((this.Campo != null)) {
                int i;
                for (i = 0; (i < this.Campo.Length); i = (i + 1)) {
                    if (string.Equals(this.Campo[i].nomeCampo, nomeCampo, System.StringComparison.OrdinalIgnoreCase)) {
                        return this.Campo[i];
                    }
                }
            }
            return null;
        }
        
        public MetaFUICampo[] GetCampiPerTipo(frwfui.TipoCampo tipoCampo) {
            MetaFUICampo[] lstMeta = new MetaFUICampo[0];
            if ((this.Campo != null)) {
                int i;
                for (i = 0; (i < this.Campo.Length); i = (i + 1)) {
                    if (frwfui.frwfuiTipoCampoNome.IsfrwfuiTipoCampoNome(this.Campo[i].tipoCampo, tipoCampo)) {
                        lstMeta = ArrayExtension.Add<MetaFUICampo>(lstMeta, this.Campo[i]);
                    }
                }
            }
            return lstMeta;
        }
        
        public System.Collections.Generic.List<string> GetNomiClassiGrigliaInCampi() {
            System.Collections.Generic.List<string> nomi = new System.Collections.Generic.List<string>();
            foreach (MetaFUICampo item in this.ListCampiConGriglia.Values) {
                nomi.Add(item.GrigliaXCampo.griglia);
            }
            return nomi;
        }
        
        public void DeleteMetaCampo(string nomeCampo) {
            if (string.IsNullOrEmpty(nomeCampo)) {
                throw new System.ArgumentNullException("nomeCampo");
            }
            if ((this.Campo != null)) {
                System.Collections.Generic.List<MetaFUICampo> lstMeta = new System.Collections.Generic.List<MetaFUICampo>();
                foreach (MetaFUICampo meta in this.Campo) {
                    if ((string.Equals(meta.nomeCampo, nomeCampo, System.StringComparison.CurrentCultureIgnoreCase) == false)) {
                        lstMeta.Add(meta);
                    }
                }
                this.Campo = lstMeta.ToArray();
            }
        }
        
        public static bool Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta is MetaFUIScheda);
        }
        
        public static bool IsSchedaBindabile(TipoScheda tipoScheda) {
            if ((tipoScheda == TipoScheda.Nessuna)) {
                return false;
            }
            return true;
        }
        
        public static bool IsTipoSchedaBindabile(string tipoScheda) {
            System.Nullable<TipoScheda> tipoSchedaOutput = evvovexLivelloMetaTipoSchedaNome.ToEnumFromfrwsysLivelloMetaTipoSchedaNomeNullable(tipoScheda);
            if ((tipoSchedaOutput.HasValue == false)) {
                throw new System.Exception(("Il tipo " 
                                + (tipoScheda + " non è valido.")));
            }
            return MetaFUIScheda.IsSchedaBindabile(tipoSchedaOutput.Value);
        }
        
        public bool IsGrigliaUtilizzataInScheda(string nomeGriglia) {
            if (string.IsNullOrEmpty(nomeGriglia)) {
                throw new System.ArgumentNullException("nomeGriglia");
            }
            if ((this.Campo != null)) {
                foreach (MetaFUICampo item in this.Campo) {
                    if (((item.GrigliaXCampo != null) 
                                && string.Equals(item.GrigliaXCampo.griglia, nomeGriglia, System.StringComparison.CurrentCultureIgnoreCase))) {
                        return true;
                    }
                }
            }
            return false;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUIOperazione[] OperazioniCampi {
            get {
                MetaFUIOperazione[] opers = new MetaFUIOperazione[0];
                if ((this.Campo != null)) {
                    foreach (MetaFUICampo item in this.Campo) {
                        if ((item.Operazione != null)) {
                            opers = ArrayExtension.AddRange<MetaFUIOperazione>(opers, item.Operazione);
                        }
                    }
                }
                return opers;
            }
        }
        
        public static MetaFUIScheda CreateMetaScheda(string nomeScheda, string nomeSchedaMadre, string nomeCompleto, string nomeEntitaGestita, string idTitolo) {
            if (string.IsNullOrEmpty(nomeScheda)) {
                throw new System.ArgumentNullException("Il Nome della Scheda non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeCompleto)) {
                throw new System.ArgumentNullException("Il Nome Completo della Scheda non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeSchedaMadre)) {
                throw new System.ArgumentNullException("Il Nome della Scheda Madre non può essere nullo.");
            }
            if (string.IsNullOrEmpty(idTitolo)) {
                throw new System.ArgumentNullException("L\'ID Titolo della Scheda non può essere nullo.");
            }
            return new MetaFUIScheda {
                    nomeClasse = nomeScheda,
                    idTitolo = idTitolo,
                    nomeCompleto = nomeCompleto,
                    nomeSchedaMadre = nomeSchedaMadre,
                    disposizioneAutomaticaCampi = false,
                    entitaGestita = nomeEntitaGestita,
                    eventiFocus = false,
                    finestraPrivata = string.Empty
                };
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.Dictionary<string, MetaFUICampo> ListCampi {
            get {
                if ((this.Campo == null)) {
                    return new System.Collections.Generic.Dictionary<string, MetaFUICampo>();
                }
                else {
                    System.Collections.Generic.Dictionary<string, MetaFUICampo> campi = new System.Collections.Generic.Dictionary<string, MetaFUICampo>();
                    int i;
                    for (i = 0; (i < this.Campo.Length); i = (i + 1)) {
                        campi.Add(this.Campo[i].nomeCampo, this.Campo[i]);
                    }
                    return campi;
                }
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.Dictionary<string, MetaFUICampo> ListCampiConGriglia {
            get {
                if ((this.Campo == null)) {
                    return new System.Collections.Generic.Dictionary<string, MetaFUICampo>();
                }
                else {
                    System.Collections.Generic.Dictionary<string, MetaFUICampo> campi = new System.Collections.Generic.Dictionary<string, MetaFUICampo>();
                    int i;
                    for (i = 0; (i < this.Campo.Length); i = (i + 1)) {
                        if (MetaFUICampo.IsCampoConGriglia(this.Campo[i])) {
                            campi.Add(this.Campo[i].nomeCampo, this.Campo[i]);
                        }
                    }
                    return campi;
                }
            }
        }
    }
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUIGriglia : MetaAbstractEntita {
        private MetaFUIColonna[] colonnaField;
        
        private MetaFUIOperazione[] operazioneField;
        
        private string nomeClasseField;
        
        private string nomeCompletoField;
        
        private string tipoGrigliaField;
        
        private string nomeGrigliaMadreField;
        
        private string entitaGestitaField;
        
        private bool isGrigliaIndagineField;
        
        public MetaFUIGriglia() {
            this.isGrigliaIndagineField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Colonna")]
        public MetaFUIColonna[] Colonna {
            get {
                return this.colonnaField;
            }
            set {
                this.colonnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Operazione")]
        public MetaFUIOperazione[] Operazione {
            get {
                return this.operazioneField;
            }
            set {
                this.operazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeClasse {
            get {
                return this.nomeClasseField;
            }
            set {
                this.nomeClasseField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoGriglia {
            get {
                return this.tipoGrigliaField;
            }
            set {
                this.tipoGrigliaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeGrigliaMadre {
            get {
                return this.nomeGrigliaMadreField;
            }
            set {
                this.nomeGrigliaMadreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string entitaGestita {
            get {
                return this.entitaGestitaField;
            }
            set {
                this.entitaGestitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isGrigliaIndagine {
            get {
                return this.isGrigliaIndagineField;
            }
            set {
                this.isGrigliaIndagineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nomeClasse;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomeCompleto {
            get {
                return this.nomeCompleto;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomePadre {
            get {
                return this.nomeGrigliaMadre;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override MetaAbstractAttributo[] Attributi {
            get {
                if ((this.Colonna == null)) {
                    return new MetaAbstractAttributo[0];
                }
                else {
                    MetaAbstractAttributo[] meta = this.Colonna;
                    return meta;
                }
            }
        }
        
        public MetaFUIColonna GetMetaColonna(string nomeColonna) {
            if (string.IsNullOrEmpty(nomeColonna)) {
                throw new System.ArgumentNullException("nomeColonna");
            }
            if ((this.Colonna != null)) {
                int i;
                for (i = 0; (i < this.Colonna.Length); i = (i + 1)) {
                    if (string.Equals(this.Colonna[i].nomeCampo, nomeColonna, System.StringComparison.OrdinalIgnoreCase)) {
                        return this.Colonna[i];
                    }
                }
            }
            return null;
        }
        
        public void DeleteMetaColonna(string nomeColonna) {
            if (string.IsNullOrEmpty(nomeColonna)) {
                throw new System.ArgumentNullException("nomeColonna");
            }
            if ((this.Colonna != null)) {
                System.Collections.Generic.List<MetaFUIColonna> lstMeta = new System.Collections.Generic.List<MetaFUIColonna>();
                foreach (MetaFUIColonna meta in this.Colonna) {
                    if ((string.Equals(meta.nomeCampo, nomeColonna, System.StringComparison.CurrentCultureIgnoreCase) == false)) {
                        lstMeta.Add(meta);
                    }
                }
                this.Colonna = lstMeta.ToArray();
            }
        }
        
        public static void AddMetaColonna(MetaFUIGriglia metaGriglia, MetaFUIColonna metaColonna) {
            if ((metaGriglia == null)) {
                throw new System.ArgumentNullException("metaGriglia");
            }
            if ((metaColonna == null)) {
                throw new System.ArgumentNullException("metaColonna");
            }
            metaGriglia.Colonna = ArrayExtension.Add<MetaFUIColonna>(metaGriglia.Colonna, metaColonna);
            metaColonna.Griglia = metaGriglia;
        }
        
        public static bool Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta is MetaFUIGriglia);
        }
        
        public static MetaFUIGriglia CreateMetaGriglia(string nomeClasse, string nomeCompleto, string nomeGrigliaMadre, string entitaGestita, TipoGriglia tipoGriglia) {
            if (string.IsNullOrEmpty(nomeClasse)) {
                throw new System.ArgumentNullException("Il Nome della Griglia non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeCompleto)) {
                throw new System.ArgumentNullException("Il Nome Completo della Griglia non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeGrigliaMadre)) {
                throw new System.ArgumentNullException("Il Nome della Griglia Madre non può essere nullo.");
            }
            return new MetaFUIGriglia {
                    nomeClasse = nomeClasse,
                    nomeCompleto = nomeCompleto,
                    entitaGestita = entitaGestita,
                    nomeGrigliaMadre = nomeGrigliaMadre,
                    isGrigliaIndagine = false,
                    tipoGriglia = evvovexLivelloMetaTipoGrigliaNome.ToNome(tipoGriglia)
                };
        }
        
        public static bool IsGrigliaBindabile(TipoGriglia tipoGriglia) {
            if ((tipoGriglia == TipoGriglia.Nessuna)) {
                return false;
            }
            return true;
        }
        
        public static bool IsTipoGrigliaBindabile(string tipoGriglia) {
            System.Nullable<TipoGriglia> tipoGrigliaOutput = evvovexLivelloMetaTipoGrigliaNome.ToEnumFromfrwsysLivelloMetaTipoGrigliaNomeNullable(tipoGriglia);
            if ((tipoGrigliaOutput.HasValue == false)) {
                throw new System.Exception(("Il tipo " 
                                + (tipoGriglia + " non è valido.")));
            }
            return MetaFUIGriglia.IsGrigliaBindabile(tipoGrigliaOutput.Value);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Collections.Generic.Dictionary<string, MetaFUIColonna> ListColonne {
            get {
                if ((this.Colonna == null)) {
                    return new System.Collections.Generic.Dictionary<string, MetaFUIColonna>();
                }
                else {
                    System.Collections.Generic.Dictionary<string, MetaFUIColonna> cologgriglie = new System.Collections.Generic.Dictionary<string, MetaFUIColonna>();
                    int i;
                    for (i = 0; (i < this.Colonna.Length); i = (i + 1)) {
                        cologgriglie.Add(this.Colonna[i].nomeCampo, this.Colonna[i]);
                    }
                    return cologgriglie;
                }
            }
        }
    }
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.lanrotia.sm/FUI")]
    public class MetaFUINavigatore : MetaAbstractEntita {
        private MetaFUINodoNavigatore[] nodoNavigatoreField;
        
        private MetaFUIOperazione[] operazioneField;
        
        private string nomeClasseField;
        
        private string nomeCompletoField;
        
        private string navigatorePadreField;
        
        [System.Xml.Serialization.XmlElementAttribute("NodoNavigatore")]
        public MetaFUINodoNavigatore[] NodoNavigatore {
            get {
                return this.nodoNavigatoreField;
            }
            set {
                this.nodoNavigatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Operazione")]
        public MetaFUIOperazione[] Operazione {
            get {
                return this.operazioneField;
            }
            set {
                this.operazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeClasse {
            get {
                return this.nomeClasseField;
            }
            set {
                this.nomeClasseField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string navigatorePadre {
            get {
                return this.navigatorePadreField;
            }
            set {
                this.navigatorePadreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nomeClasse;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomeCompleto {
            get {
                return this.nomeCompleto;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string NomePadre {
            get {
                return this.navigatorePadre;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override MetaAbstractAttributo[] Attributi {
            get {
                MetaAbstractAttributo[] attributi = this.NodoNavigatore;
                return attributi;
            }
        }
        
        public static MetaFUINavigatore Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta as MetaFUINavigatore);
        }
        
        public MetaFUINodoNavigatore GetNodo(string nomeNodo) {
            if (string.IsNullOrEmpty(nomeNodo)) {
                throw new System.ArgumentNullException("nomeNodo");
            }
            if ((this.NodoNavigatore == null)) {
                return null;
            }
            return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Where(this.NodoNavigatore, (n) => {
                        return string.Equals(n.nomeNodoNavigatore, nomeNodo, System.StringComparison.OrdinalIgnoreCase);
                    }));
        }
        
        public static MetaFUINavigatore CreateNavigatore(string nomeClasse, string nomeCompleto, string navigatorePadre) {
            if (string.IsNullOrEmpty(nomeClasse)) {
                throw new System.ArgumentNullException("Il Nome del Navigatore non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeCompleto)) {
                throw new System.ArgumentNullException("Il Nome Completo del Navigatore non può essere nullo.");
            }
            if (string.IsNullOrEmpty(navigatorePadre)) {
                throw new System.ArgumentNullException("Il Nome del Navigatore Padre non può essere nullo.");
            }
            return new MetaFUINavigatore {
                    nomeClasse = nomeClasse,
                    nomeCompleto = nomeCompleto,
                    navigatorePadre = navigatorePadre,
                    NodoNavigatore = null,
                    Operazione = null
                };
        }
        
        public void RemoveNodo(MetaFUINodoNavigatore metaNodo) {
            if ((metaNodo == null)) {
                throw new System.ArgumentNullException("metaNodo");
            }
            MetaFUINodoNavigatore[] oldMeta = this.NodoNavigatore;
            this.NodoNavigatore = null;
            int i;
            for (i = 0; (i < oldMeta.Length); i = (i + 1)) {
                if ((string.Equals(metaNodo.nomeNodoNavigatore, oldMeta[i].nomeNodoNavigatore, System.StringComparison.OrdinalIgnoreCase) == false)) {
                    this.NodoNavigatore = ArrayExtension.Add<MetaFUINodoNavigatore>(this.NodoNavigatore, oldMeta[i]);
                }
            }
        }
        
        public static void ReplacePathNodeName(MetaFUINavigatore metaNavigatore, string valueToReplace, string value) {
            if ((metaNavigatore == null)) {
                throw new System.ArgumentNullException("metaNavigatore");
            }
            if (string.IsNullOrEmpty(valueToReplace)) {
                throw new System.ArgumentNullException("valueToReplace");
            }
            if (string.IsNullOrEmpty(value)) {
                throw new System.ArgumentNullException("value");
            }
            if (((metaNavigatore.NodoNavigatore == null) 
                        || (metaNavigatore.NodoNavigatore.Length == 0))) {
                return;
            }
            foreach (MetaFUINodoNavigatore nodo in metaNavigatore.NodoNavigatore) {
                if ((nodo.IsRadice == false)) {
                    string[] pathNodi = MetaFUINodoNavigatore.DividiPathNodi(nodo.path);
                    int i;
                    for (i = 0; (i < pathNodi.Length); i = (i + 1)) {
                        if (string.Equals(pathNodi[i], valueToReplace, System.StringComparison.OrdinalIgnoreCase)) {
                            pathNodi[i] = value;
                        }
                    }
                    nodo.path = MetaFUINodoNavigatore.CombinePath(pathNodi);
                }
            }
        }
        
        public static void ChangePath(MetaFUINavigatore metaNavigatore, string nomeNodo, string nuovoPath) {
            if ((metaNavigatore == null)) {
                throw new System.ArgumentNullException("metaNavigatore");
            }
            if (((metaNavigatore.NodoNavigatore == null) 
                        || (metaNavigatore.NodoNavigatore.Length == 0))) {
                return;
            }
            foreach (MetaFUINodoNavigatore nodo in metaNavigatore.NodoNavigatore) {
                if ((nodo.IsRadice == false)) {
                    int indice;
                    string[] pathNodi = MetaFUINodoNavigatore.DividiPathNodi(nodo.path);
                    if (MetaFUINodoNavigatore.IsNodoInPath(pathNodi, nomeNodo, out indice)) {
                        int i;
                        for (i = 0; (i < indice); i = (i + 1)) {
                            pathNodi[i] = null;
                        }
                        if (string.IsNullOrEmpty(nuovoPath)) {
                            nodo.path = MetaFUINodoNavigatore.CombinePath(pathNodi);
                        }
                        else {
                            string[] nuovoPathNodi = MetaFUINodoNavigatore.DividiPathNodi(nuovoPath);
                            int quantiNodiNuovo = MetaFUINodoNavigatore.NodesInPath(nuovoPathNodi);
                            int quantiNodi = MetaFUINodoNavigatore.NodesInPath(pathNodi);
                            string[] pathCompleto = new string[(quantiNodiNuovo + quantiNodi)];
                            int z;
                            for (z = 0; (z < quantiNodiNuovo); z = (z + 1)) {
                                pathCompleto[z] = nuovoPathNodi[z];
                            }
                            int j;
                            for (j = 0; (j < quantiNodi); j = (j + 1)) {
                                pathCompleto[(j + z)] = pathNodi[j];
                            }
                            nodo.path = MetaFUINodoNavigatore.CombinePath(pathCompleto);
                        }
                    }
                }
            }
        }
        
        public System.Collections.IEnumerable NodiRadice {
            get {
                if ((this.NodoNavigatore == null)) {
                    return new System.Collections.Generic.List<MetaFUINodoNavigatore>();
                }
                else {
                    return System.Linq.Enumerable.Where(this.NodoNavigatore, (n) => {
                            return n.IsRadice;
                        });
                }
            }
        }
    }
}
