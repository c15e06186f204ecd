namespace evvovex.LivelloMeta {
    using System.Linq;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFUINodoNavigatore : MetaAbstractAttributo {
        private MetaFUINavigatore mMetaNavigatore;
        
        private string nomeNodoNavigatoreField;
        
        private string finestraField;
        
        private string tipoNodoField;
        
        private string idTitoloField;
        
        private int ordineField;
        
        private string pathField;
        
        private string idHelpField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nomeNodoNavigatore;
            }
        }
        
        public static MetaFUINodoNavigatore Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta as MetaFUINodoNavigatore);
        }
        
        public static MetaFUINodoNavigatore CreateMetaNodoNavigatore(string nomeNodo, string tipoNodo, int ordine, string path, string finestra, string idTitolo, string idHelp) {
            if (string.IsNullOrEmpty(nomeNodo)) {
                throw new System.ArgumentNullException("nomeNodo");
            }
            if (string.IsNullOrEmpty(tipoNodo)) {
                throw new System.ArgumentNullException("tipoNodo");
            }
            if (string.IsNullOrEmpty(idTitolo)) {
                throw new System.ArgumentNullException("idTitolo");
            }
            MetaFUINodoNavigatore returnMeta = new MetaFUINodoNavigatore();
            returnMeta.nomeNodoNavigatore = nomeNodo;
            returnMeta.tipoNodo = tipoNodo;
            returnMeta.ordine = ordine;
            returnMeta.path = path;
            returnMeta.finestra = finestra;
            returnMeta.idTitolo = idTitolo;
            returnMeta.idHelp = idHelp;
            return returnMeta;
        }
        
        public static string[] DividiPathNodi(string path) {
            if (string.IsNullOrEmpty(path)) {
                throw new System.ArgumentNullException("path");
            }
            string[] pathNodi = path.Split(new string[] {
                        "(t%64&jh"}, System.StringSplitOptions.None);
            return pathNodi;
        }
        
        public static void DividiPathNodi(string path, out System.Collections.Generic.List<string> nodiInterni, out string leaf) {
            if (string.IsNullOrEmpty(path)) {
                throw new System.ArgumentNullException("path");
            }
            string[] pathNodi = MetaFUINodoNavigatore.DividiPathNodi(path);
            if ((pathNodi != null)) {
                nodiInterni = new System.Collections.Generic.List<string>((pathNodi.Length - 1));
                for (int i = 0; (i < (pathNodi.Length - 1)); i = (i + 1)) {
                    nodiInterni.Add(pathNodi[i]);
                }
                leaf = pathNodi[(pathNodi.Length - 1)];
            }
            else {
                nodiInterni = new System.Collections.Generic.List<string>();
                leaf = string.Empty;
            }
        }
        
        public static string CombinePath(string[] pathNodi) {
            if ((((pathNodi == null) 
                        || (pathNodi.Length == 0)) 
                        == true)) {
                return string.Empty;
            }
            int count = 0;
            while (((count < pathNodi.Length) 
                        && string.IsNullOrEmpty(pathNodi[count]))) {
                    count = (count + 1);
            }
            if ((count == pathNodi.Length)) {
                return string.Empty;
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder(pathNodi[count]);
            for (int i = (count + 1); (i < pathNodi.Length); i = (i + 1)) {
                if ((string.IsNullOrEmpty(pathNodi[i]) == false)) {
                    builder.Append("(t%64&jh");
                    builder.Append(pathNodi[i]);
                }
            }
            string path = builder.ToString();
            return path;
        }
        
        public static string CombinePath(string pathCorrente, string nuovaFoglia) {
            if (string.IsNullOrEmpty(pathCorrente)) {
                return nuovaFoglia;
            }
            else if ((pathCorrente.EndsWith("(t%64&jh") == true)) {
                return (pathCorrente + nuovaFoglia);
            }
            return ((pathCorrente + "(t%64&jh") 
                        + nuovaFoglia);
        }
        
        public static bool IsNodoInPath(string[] pathNodi, string nomeNodo, out int nodeIndex) {
            if (string.IsNullOrEmpty(nomeNodo)) {
                throw new System.ArgumentNullException("nomeNodo");
            }
            nodeIndex = -1;
            if (((pathNodi != null) 
                        && (pathNodi.Length > 0))) {
                if (string.Equals(pathNodi[(pathNodi.Length - 1)], nomeNodo, System.StringComparison.OrdinalIgnoreCase)) {
                    nodeIndex = (pathNodi.Length - 1);
                    return true;
                }
                for (int j = 0; (j < pathNodi.Length); j = (j + 1)) {
                    if (string.Equals(pathNodi[j], nomeNodo, System.StringComparison.OrdinalIgnoreCase)) {
                        nodeIndex = j;
                        return true;
                    }
                }
            }
            return false;
        }
        
        public static bool IsNodoInPath(string path, string nomeNodo) {
            int nodeIndex;
            string[] pathNodi = MetaFUINodoNavigatore.DividiPathNodi(path);
            return MetaFUINodoNavigatore.IsNodoInPath(pathNodi, nomeNodo, out nodeIndex);
        }
        
        public static int NodesInPath(string[] path) {
            if ((path == null)) {
                return 0;
            }
            return path.Length;
        }
        
        public static int NodesInPath(string path) {
            if (string.IsNullOrEmpty(path)) {
                return 0;
            }
            return MetaFUINodoNavigatore.NodesInPath(MetaFUINodoNavigatore.DividiPathNodi(path));
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRadice {
            get {
                return string.IsNullOrEmpty(this.path);
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUINavigatore MetaNavigatore {
            get {
                return this.mMetaNavigatore;
            }
            set {
                this.mMetaNavigatore = value;
            }
        }
        
        public string NodoFoglia {
            get {
                if (string.IsNullOrEmpty(this.path)) {
                    return string.Empty;
                }
                System.Collections.Generic.List<string> dumbList;
                string nodeChild;
                MetaFUINodoNavigatore.DividiPathNodi(this.path, out dumbList, out nodeChild);
                return nodeChild;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeNodoNavigatore {
            get {
                return this.nomeNodoNavigatoreField;
            }
            set {
                this.nomeNodoNavigatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string finestra {
            get {
                return this.finestraField;
            }
            set {
                this.finestraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tipoNodo {
            get {
                return this.tipoNodoField;
            }
            set {
                this.tipoNodoField = value;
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
        public int ordine {
            get {
                return this.ordineField;
            }
            set {
                this.ordineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idHelp {
            get {
                return this.idHelpField;
            }
            set {
                this.idHelpField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFUIBarraStrumenti : MetaAbstractEntita {
        private MetaFuiBottoneBarra[] bottoneBarraField;
        
        private string nomeClasseField;
        
        private string nomeCompletoField;
        
        private string barraPadreField;
        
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
                return this.barraPadre;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override MetaAbstractAttributo[] Attributi {
            get {
                return this.bottoneBarraField;
            }
        }
        
        public static MetaFUIBarraStrumenti CreateMetaBarraStrumenti(string nomeClasse, string nomeCompleto, string barraPadre) {
            if (string.IsNullOrEmpty(nomeClasse)) {
                throw new System.ArgumentNullException("Il Nome della BarraStrumenti non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeCompleto)) {
                throw new System.ArgumentNullException("Il Nome Completo della BarraStrumenti non può essere nullo.");
            }
            if (string.IsNullOrEmpty(barraPadre)) {
                throw new System.ArgumentNullException("Il Nome della Barra Strumenti Padre non può essere nullo.");
            }
            MetaFUIBarraStrumenti result = new MetaFUIBarraStrumenti();
            result.nomeClasse = nomeClasse;
            result.nomeCompleto = nomeCompleto;
            result.barraPadre = barraPadre;
            result.BottoneBarra = null;
            return result;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BottoneBarra")]
        public MetaFuiBottoneBarra[] BottoneBarra {
            get {
                return this.bottoneBarraField;
            }
            set {
                this.bottoneBarraField = value;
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
        public string barraPadre {
            get {
                return this.barraPadreField;
            }
            set {
                this.barraPadreField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFuiBottoneBarra : MetaAbstractAttributo {
        private MetaFUIBarraStrumenti mMetaBarraStrumenti;
        
        private string nomeField;
        
        private int ordineField;
        
        private string idTitoloField;
        
        private string nomeMenuItemField;
        
        private string nomeBarraMenuField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nome;
            }
        }
        
        public static MetaFuiBottoneBarra Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta as MetaFuiBottoneBarra);
        }
        
        public static MetaFuiBottoneBarra CreateMetaBottoneBarra(string nomeBottone, int ordine, string nomeBarraMenu, string nomeMenuItem, string idTitolo) {
            if (string.IsNullOrEmpty(nomeBottone)) {
                throw new System.ArgumentNullException("nomeNodo");
            }
            if (string.IsNullOrEmpty(idTitolo)) {
                throw new System.ArgumentNullException("idTitolo");
            }
            MetaFuiBottoneBarra returnMeta = new MetaFuiBottoneBarra();
            returnMeta.nome = nomeBottone;
            returnMeta.ordine = ordine;
            returnMeta.nomeBarraMenu = nomeBarraMenu;
            returnMeta.nomeMenuItem = nomeMenuItem;
            returnMeta.idTitolo = idTitolo;
            return returnMeta;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUIBarraStrumenti MetaBarraStrumenti {
            get {
                return this.mMetaBarraStrumenti;
            }
            set {
                this.mMetaBarraStrumenti = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ordine {
            get {
                return this.ordineField;
            }
            set {
                this.ordineField = value;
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
        public string nomeMenuItem {
            get {
                return this.nomeMenuItemField;
            }
            set {
                this.nomeMenuItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nomeBarraMenu {
            get {
                return this.nomeBarraMenuField;
            }
            set {
                this.nomeBarraMenuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFUIBarraMenu : MetaAbstractEntita {
        private MetaFuiMenuItem[] menuItemField;
        
        private string nomeClasseField;
        
        private string nomeCompletoField;
        
        private string barraPadreField;
        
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
                return this.barraPadre;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override MetaAbstractAttributo[] Attributi {
            get {
                return this.MenuItem;
            }
        }
        
        public static MetaFUIBarraMenu CreateMetaMenu(string nomeClasse, string nomeCompleto, string barraPadre) {
            if (string.IsNullOrEmpty(nomeClasse)) {
                throw new System.ArgumentNullException("Il Nome del Menu non può essere nullo.");
            }
            if (string.IsNullOrEmpty(nomeCompleto)) {
                throw new System.ArgumentNullException("Il Nome Completo del Menu non può essere nullo.");
            }
            if (string.IsNullOrEmpty(barraPadre)) {
                throw new System.ArgumentNullException("Il Nome della Barra Menu Padre non può essere nullo.");
            }
            MetaFUIBarraMenu returnMeta = new MetaFUIBarraMenu();
            returnMeta.nomeClasse = nomeClasse;
            returnMeta.nomeCompleto = nomeCompleto;
            returnMeta.barraPadre = barraPadre;
            returnMeta.MenuItem = null;
            return returnMeta;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MenuItem")]
        public MetaFuiMenuItem[] MenuItem {
            get {
                return this.menuItemField;
            }
            set {
                this.menuItemField = value;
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
        public string barraPadre {
            get {
                return this.barraPadreField;
            }
            set {
                this.barraPadreField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFuiMenuItem : MetaAbstractAttributo {
        private MetaFUIBarraMenu mMetaBarraMenu;
        
        private string nomeField;
        
        private string idTitoloField;
        
        private string tipoField;
        
        private int ordineField;
        
        private string idHelpField;
        
        private string pathField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nome;
            }
        }
        
        public static MetaFuiMenuItem Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta as MetaFuiMenuItem);
        }
        
        public static MetaFuiMenuItem CreateMetaMenuItem(string nomeBottone, string tipo, int ordine, string path, string idTitolo, string idHelp) {
            MetaFuiMenuItem returnMeta = new MetaFuiMenuItem();
            returnMeta.nome = nomeBottone;
            returnMeta.ordine = ordine;
            returnMeta.path = path;
            returnMeta.tipo = tipo;
            returnMeta.idTitolo = idTitolo;
            returnMeta.idHelp = idHelp;
            return returnMeta;
        }
        
        public static string[] DividiPathMenuItem(string path) {
            if (string.IsNullOrEmpty(path)) {
                throw new System.ArgumentNullException("path");
            }
            string[] pathNodi = path.Split(new string[] {
                        "$%&sns!-"}, System.StringSplitOptions.None);
            return pathNodi;
        }
        
        public static void DividiPathMenuItem(string path, out System.Collections.Generic.List<string> nodiInterni, out string leaf) {
            if (string.IsNullOrEmpty(path)) {
                throw new System.ArgumentNullException("path");
            }
            string[] pathNodi = MetaFuiMenuItem.DividiPathMenuItem(path);
            if ((pathNodi != null)) {
                nodiInterni = new System.Collections.Generic.List<string>((pathNodi.Length - 1));
                for (int i = 0; (i < (pathNodi.Length - 1)); i = (i + 1)) {
                    nodiInterni.Add(pathNodi[i]);
                }
                leaf = pathNodi[(pathNodi.Length - 1)];
            }
            else {
                nodiInterni = new System.Collections.Generic.List<string>();
                leaf = string.Empty;
            }
        }
        
        public static string CombinePath(string[] pathNodi, string separatore) {
            if (string.IsNullOrEmpty(separatore)) {
                throw new System.ArgumentNullException("separatore");
            }
            if ((((pathNodi == null) 
                        || (pathNodi.Length == 0)) 
                        == true)) {
                return string.Empty;
            }
            int count = 0;
            while (((count < pathNodi.Length) 
                        && string.IsNullOrEmpty(pathNodi[count]))) {
                    count = (count + 1);
            }
            if ((count == pathNodi.Length)) {
                return string.Empty;
            }
            System.Text.StringBuilder builder = new System.Text.StringBuilder(pathNodi[count]);
            for (int i = (count + 1); (i < pathNodi.Length); i = (i + 1)) {
                if ((string.IsNullOrEmpty(pathNodi[i]) == false)) {
                    builder.Append(separatore);
                    builder.Append(pathNodi[i]);
                }
            }
            string path = builder.ToString();
            return path;
        }
        
        public static string CombinePath(string[] pathNodi) {
            return MetaFuiMenuItem.CombinePath(pathNodi, "$%&sns!-");
        }
        
        public static string ToStandardPath(string path) {
            if (string.IsNullOrEmpty(path)) {
                return path;
            }
            return path.Replace("$%&sns!-", "\\");
        }
        
        public static string ToMetaPath(string path) {
            if (string.IsNullOrEmpty(path)) {
                return path;
            }
            return path.Replace("\\", "$%&sns!-");
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUIBarraMenu MetaBarraMenu {
            get {
                return this.mMetaBarraMenu;
            }
            set {
                this.mMetaBarraMenu = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ordine {
            get {
                return this.ordineField;
            }
            set {
                this.ordineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idHelp {
            get {
                return this.idHelpField;
            }
            set {
                this.idHelpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fui-schema.example/FUI")]
    public class MetaFUIRaggruppamento : MetaAbstractAttributo {
        private MetaFUIFinestra mMetaFinestra;
        
        private MetaFUISchedaXRaggruppamento[] schedaXRaggruppamentoField;
        
        private MetaFUIDipendenza[] dipendenzaField;
        
        private string nomeField;
        
        private string idCoordinateField;
        
        private int tipoAncoraggioField;
        
        private bool tipoAncoraggioFieldSpecified;
        
        private int ordineAncoraggioField;
        
        private bool ordineAncoraggioFieldSpecified;
        
        private bool isRidefinitoField;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override string Nome {
            get {
                return this.nome;
            }
        }
        
        public static void AddMetaSchedaXRaggruppamento(MetaFUIRaggruppamento metaRaggruppamento, MetaFUISchedaXRaggruppamento metaSxR) {
            if ((metaRaggruppamento == null)) {
                throw new System.ArgumentNullException("metaRaggruppamento");
            }
            if ((metaSxR == null)) {
                throw new System.ArgumentNullException("metaSxR");
            }
            metaRaggruppamento.SchedaXRaggruppamento = metaRaggruppamento.SchedaXRaggruppamento.Add(metaSxR);
            metaSxR.Raggruppamento = metaRaggruppamento;
        }
        
        public MetaFUISchedaXRaggruppamento GetMetaSchedaXRaggruppamento(string nomeScheda) {
            if (string.IsNullOrEmpty(nomeScheda)) {
                throw new System.ArgumentNullException("nomeScheda");
            }
            if ((this.SchedaXRaggruppamento == null)) {
                return null;
            }
            for (int i = 0; (i < this.SchedaXRaggruppamento.Length); i = (i + 1)) {
                if ((string.Equals(this.SchedaXRaggruppamento[i].scheda, nomeScheda, System.StringComparison.OrdinalIgnoreCase) 
                            || string.Equals(this.SchedaXRaggruppamento[i].nomeInFinestra, nomeScheda, System.StringComparison.OrdinalIgnoreCase))) {
                    return this.SchedaXRaggruppamento[i];
                }
            }
            return null;
        }
        
        public void DeleteMetaSchedaXRaggruppamento(string nomeScheda) {
            if (string.IsNullOrEmpty(nomeScheda)) {
                throw new System.ArgumentNullException("nomeScheda");
            }
            if ((this.SchedaXRaggruppamento != null)) {
                System.Collections.Generic.List<MetaFUISchedaXRaggruppamento> newList = new System.Collections.Generic.List<MetaFUISchedaXRaggruppamento>();
                foreach (MetaFUISchedaXRaggruppamento sxg in this.SchedaXRaggruppamento) {
                    if ((string.Equals(sxg.scheda, nomeScheda) == false)) {
                        newList.Add(sxg);
                    }
                }
                this.SchedaXRaggruppamento = newList.ToArray();
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUISchedaXRaggruppamento[] SchedaXRaggruppamentoOrdered {
            get {
                return this.SchedaXRaggruppamento.OrderBy(delegate(MetaFUISchedaXRaggruppamento o) {
                            return o.ordine;
                        }).ToArray();
            }
        }
        
        public static bool Is(object meta) {
            if ((meta == null)) {
                throw new System.ArgumentNullException("meta");
            }
            return (meta is MetaFUIRaggruppamento);
        }
        
        public static MetaFUIRaggruppamento CreateMetaRaggruppamento(string nomeRaggruppamento, int ordineAncoraggio, string idCoordinate, int tipoAncoraggio) {
            if (string.IsNullOrEmpty(nomeRaggruppamento)) {
                throw new System.ArgumentNullException("Il Nome del Raggruppamento non può essere nullo.");
            }
            if (string.IsNullOrEmpty(idCoordinate)) {
                throw new System.ArgumentNullException("L\'ID Coordinate della Scheda non può essere nullo.");
            }
            MetaFUIRaggruppamento returnMeta = new MetaFUIRaggruppamento();
            returnMeta.nome = nomeRaggruppamento;
            returnMeta.idCoordinate = idCoordinate;
            returnMeta.isRidefinito = false;
            returnMeta.ordineAncoraggioSpecified = true;
            returnMeta.ordineAncoraggio = ordineAncoraggio;
            returnMeta.tipoAncoraggio = tipoAncoraggio;
            returnMeta.tipoAncoraggioSpecified = true;
            return returnMeta;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public MetaFUIFinestra Finestra {
            get {
                return this.mMetaFinestra;
            }
            set {
                this.mMetaFinestra = value;
            }
        }
        
        public MetaFUIRaggruppamento() {
            this.isRidefinitoField = false;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SchedaXRaggruppamento")]
        public MetaFUISchedaXRaggruppamento[] SchedaXRaggruppamento {
            get {
                return this.schedaXRaggruppamentoField;
            }
            set {
                this.schedaXRaggruppamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dipendenza")]
        public MetaFUIDipendenza[] Dipendenza {
            get {
                return this.dipendenzaField;
            }
            set {
                this.dipendenzaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string idCoordinate {
            get {
                return this.idCoordinateField;
            }
            set {
                this.idCoordinateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tipoAncoraggio {
            get {
                return this.tipoAncoraggioField;
            }
            set {
                this.tipoAncoraggioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAncoraggioSpecified {
            get {
                return this.tipoAncoraggioFieldSpecified;
            }
            set {
                this.tipoAncoraggioFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int ordineAncoraggio {
            get {
                return this.ordineAncoraggioField;
            }
            set {
                this.ordineAncoraggioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ordineAncoraggioSpecified {
            get {
                return this.ordineAncoraggioFieldSpecified;
            }
            set {
                this.ordineAncoraggioFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool isRidefinito {
            get {
                return this.isRidefinitoField;
            }
            set {
                this.isRidefinitoField = value;
            }
        }
    }
}
