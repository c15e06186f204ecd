/*
 * Converts TipoGUI2 values to and from readable titles, with one fixed string per member. ToTitolo
 * maps a single member through the switch in mToTitolo. When the value matches no case, ToTitolo
 * splits it into the listed members it shares bits with and joins their titles with '|'. The
 * string-to-enum direction runs each '|'-separated piece through mToEnum and ORs the results. The
 * Is checks use mIs or the parser to test strings without throwing. The constants, the switch, the
 * mToEnum and mIs chains and ValoriConvertibili all list the same 54 members, so a new member
 * needs an entry in each to convert both ways.
 */
namespace evvovex.LivelloMeta
{
    #region evvovexLivelloMetaTipoGUI2Titolo

    /// <summary>
    /// Static class of extension methods on TipoGUI2, TipoGUI2? and string; it keeps no instance
    /// state, and its only shared state is the two public arrays at the end.
    /// </summary>
    public static class evvovexLivelloMetaTipoGUI2Titolo
    {
        #region Titoli

        /// <summary>
        /// Each constant is the title of the TipoGUI2 member with the same name; mToTitolo returns
        /// these, and mToEnum and mIs compare input against them, so editing a value here changes
        /// output and accepted input together, though the Titolo array below repeats the literals
        /// and does not follow such an edit.
        /// </summary>
        public const string ALFANUMERICO = "Alfanumerico";
        public const string NUMERICOPIENO = "Numerico Pieno";
        public const string NUMERICOINTERO = "Numerico Intero";
        public const string NUMERICODECIMALE = "Numerico Decimale";
        public const string NUMERICOUDM = "Numerico UDM";
        public const string DATA = "Data";
        public const string ETICHETTA = "Etichetta";
        public const string BOTTONE = "Bottone";
        /// <summary>
        /// The title leaves out the Controllo part of the member name, so parsing accepts "Check"
        /// and rejects "Controllo Check"; the same holds for Combo, Radio, Grafico, MessageBox,
        /// Webcam, Questionario and Galleria Immagini.
        /// </summary>
        public const string CONTROLLOCHECK = "Check";
        public const string CONTROLLOCOMBO = "Combo";
        public const string CONTROLLOASSOCIAZIONE = "Controllo Associazione";
        public const string CONTROLLORADIO = "Radio";
        public const string ETICHETTALINK = "Etichetta Link";
        public const string LISTA = "Lista";
        public const string GRIGLIA = "Griglia";
        public const string GRIGLIAASSOCIATIVA = "Griglia Associativa";
        public const string LISTAALBERO = "Lista Albero";
        public const string LISTAALBEROTAB = "Lista Albero Tab";
        public const string ELEMENTOGRAFICO = "Elemento Grafico";
        public const string DESIGNER = "Designer";
        public const string CONTROLLOGRAFICO = "Grafico";
        public const string COMBOALBERO = "Combo Albero";
        public const string CONTROLLOSTAMPA = "Controllo Stampa";
        public const string CONTROLLOFILE = "Controllo File";
        public const string TASTIERATOUCH = "Tastiera Touch";
        public const string CONTROLLOPLANIMETRICO = "Controllo Planimetrico";
        public const string CONTROLLOCOLORE = "Controllo Colore";
        public const string CONTROLLOPATH = "Controllo Path";
        public const string TASTIERAPOS = "Tastiera POS";
        public const string INPUTPOS = "Input POS";
        public const string LETTOREBIO = "Lettore Biometrico";
        public const string LETTOREPOS = "Lettore POS";
        public const string CONTENITOREIMMAGINE = "Contenitore Immagine";
        public const string MEXALDESK = "Mexal Desk";
        public const string BARRAPROGRESSIONE = "Barra Progressione";
        public const string PLANNING = "Planning";
        public const string PLANNINGADV = "Planning ADV";
        public const string LISTAPLUS = "Lista Plus";
        public const string BOTTONEROTONDO = "Bottone Rotondo";
        public const string CONTROLLOBIOMETRICO = "Controllo Biometrico";
        public const string RAGGRUPPAMENTO = "Raggruppamento";
        public const string CONTROLLOMESSAGEBOX = "MessageBox";
        public const string PLANNINGTIMELINE = "Planning Timeline";
        public const string COMPONENTERFID = "Componente RFID";
        public const string CONTROLLOWEBCAM = "Webcam";
        public const string CONTROLLOQUESTIONARIO = "Questionario";
        public const string CONTROLLOGALLERIAIMMAGINI = "Galleria Immagini";
        public const string EDITORHTML = "Editor HTML";
        public const string BROWSER = "Browser";
        public const string CASHMATIC = "CashMatic";
        /// <summary>
        /// The lower-case 's' is part of the title, so under the default Ordinal comparison
        /// "Barcode Scanner" does not parse, and the same holds for "Scambio file" below.
        /// </summary>
        public const string BARCODESCANNER = "Barcode scanner";
        public const string PLANNINGDG = "Planning DG";
        public const string DISPLAYPOS = "Display POS";
        public const string SCAMBIOFILE = "Scambio file";

        #endregion

        #region mToTitolo

        /// <summary>
        /// Maps exactly one enum member to its title constant; any value without its own case, such
        /// as an OR of two members or a number outside the enum, falls to default and returns null
        /// instead of throwing, and ToTitolo takes that null as the signal to try a bit-by-bit
        /// breakdown.
        /// </summary>
        private static string mToTitolo(TipoGUI2 tipoGUI2)
        {
            // The cases follow the order of the constants; a member needs a case here, or ToTitolo
            // cannot name it directly and falls back to matching bits.
            switch (tipoGUI2)
            {
                case TipoGUI2.ALFANUMERICO:
                    return ALFANUMERICO;
                case TipoGUI2.NUMERICOPIENO:
                    return NUMERICOPIENO;
                case TipoGUI2.NUMERICOINTERO:
                    return NUMERICOINTERO;
                case TipoGUI2.NUMERICODECIMALE:
                    return NUMERICODECIMALE;
                case TipoGUI2.NUMERICOUDM:
                    return NUMERICOUDM;
                case TipoGUI2.DATA:
                    return DATA;
                case TipoGUI2.ETICHETTA:
                    return ETICHETTA;
                case TipoGUI2.BOTTONE:
                    return BOTTONE;
                case TipoGUI2.CONTROLLOCHECK:
                    return CONTROLLOCHECK;
                case TipoGUI2.CONTROLLOCOMBO:
                    return CONTROLLOCOMBO;
                case TipoGUI2.CONTROLLOASSOCIAZIONE:
                    return CONTROLLOASSOCIAZIONE;
                case TipoGUI2.CONTROLLORADIO:
                    return CONTROLLORADIO;
                case TipoGUI2.ETICHETTALINK:
                    return ETICHETTALINK;
                case TipoGUI2.LISTA:
                    return LISTA;
                case TipoGUI2.GRIGLIA:
                    return GRIGLIA;
                case TipoGUI2.GRIGLIAASSOCIATIVA:
                    return GRIGLIAASSOCIATIVA;
                case TipoGUI2.LISTAALBERO:
                    return LISTAALBERO;
                case TipoGUI2.LISTAALBEROTAB:
                    return LISTAALBEROTAB;
                case TipoGUI2.ELEMENTOGRAFICO:
                    return ELEMENTOGRAFICO;
                case TipoGUI2.DESIGNER:
                    return DESIGNER;
                case TipoGUI2.CONTROLLOGRAFICO:
                    return CONTROLLOGRAFICO;
                case TipoGUI2.COMBOALBERO:
                    return COMBOALBERO;
                case TipoGUI2.CONTROLLOSTAMPA:
                    return CONTROLLOSTAMPA;
                case TipoGUI2.CONTROLLOFILE:
                    return CONTROLLOFILE;
                case TipoGUI2.TASTIERATOUCH:
                    return TASTIERATOUCH;
                case TipoGUI2.CONTROLLOPLANIMETRICO:
                    return CONTROLLOPLANIMETRICO;
                case TipoGUI2.CONTROLLOCOLORE:
                    return CONTROLLOCOLORE;
                case TipoGUI2.CONTROLLOPATH:
                    return CONTROLLOPATH;
                case TipoGUI2.TASTIERAPOS:
                    return TASTIERAPOS;
                case TipoGUI2.INPUTPOS:
                    return INPUTPOS;
                case TipoGUI2.LETTOREBIO:
                    return LETTOREBIO;
                case TipoGUI2.LETTOREPOS:
                    return LETTOREPOS;
                case TipoGUI2.CONTENITOREIMMAGINE:
                    return CONTENITOREIMMAGINE;
                case TipoGUI2.MEXALDESK:
                    return MEXALDESK;
                case TipoGUI2.BARRAPROGRESSIONE:
                    return BARRAPROGRESSIONE;
                case TipoGUI2.PLANNING:
                    return PLANNING;
                case TipoGUI2.PLANNINGADV:
                    return PLANNINGADV;
                case TipoGUI2.LISTAPLUS:
                    return LISTAPLUS;
                case TipoGUI2.BOTTONEROTONDO:
                    return BOTTONEROTONDO;
                case TipoGUI2.CONTROLLOBIOMETRICO:
                    return CONTROLLOBIOMETRICO;
                case TipoGUI2.RAGGRUPPAMENTO:
                    return RAGGRUPPAMENTO;
                case TipoGUI2.CONTROLLOMESSAGEBOX:
                    return CONTROLLOMESSAGEBOX;
                case TipoGUI2.PLANNINGTIMELINE:
                    return PLANNINGTIMELINE;
                case TipoGUI2.COMPONENTERFID:
                    return COMPONENTERFID;
                case TipoGUI2.CONTROLLOWEBCAM:
                    return CONTROLLOWEBCAM;
                case TipoGUI2.CONTROLLOQUESTIONARIO:
                    return CONTROLLOQUESTIONARIO;
                case TipoGUI2.CONTROLLOGALLERIAIMMAGINI:
                    return CONTROLLOGALLERIAIMMAGINI;
                case TipoGUI2.EDITORHTML:
                    return EDITORHTML;
                case TipoGUI2.BROWSER:
                    return BROWSER;
                case TipoGUI2.CASHMATIC:
                    return CASHMATIC;
                case TipoGUI2.BARCODESCANNER:
                    return BARCODESCANNER;
                case TipoGUI2.PLANNINGDG:
                    return PLANNINGDG;
                case TipoGUI2.DISPLAYPOS:
                    return DISPLAYPOS;
                case TipoGUI2.SCAMBIOFILE:
                    return SCAMBIOFILE;
                // Null is not an error by itself here; only ToTitolo decides whether an unnamed
                // value throws.
                default:
                    return null;
            }
        }

        #endregion

        #region ToTitolo

        /// <summary>
        /// Returns the title of a single member, or, for a combined value, the titles of every
        /// member in ValoriConvertibili that shares at least one set bit with it, joined by '|'.
        /// Example: for a value whose bits overlap only ALFANUMERICO and DATA, the loop pushes
        /// ALFANUMERICO and then DATA, the pop yields "Data", and the rest of the stack adds
        /// "|Alfanumerico", giving "Data|Alfanumerico", the reverse of array order.
        /// </summary>
        public static string ToTitolo(this TipoGUI2 tipoGUI2)
        {
            // Fast path: a value with its own switch case returns here without building the stack.
            string outValue = mToTitolo(tipoGUI2);
            if (outValue != null) return outValue;
            // A capacity of 54 equals the number of entries in ValoriConvertibili, which is the
            // most the loop below can push.
            System.Collections.Generic.Stack<TipoGUI2> stack = new System.Collections.Generic.Stack<TipoGUI2>(54);
            // This is a shared-bit test, not an exact match: a member counts as soon as any one of
            // its bits is set in the value, so members whose values overlap can both be pushed.
            foreach (TipoGUI2 cur in ValoriConvertibili)
                if ((tipoGUI2 & cur) != 0)
                    stack.Push(cur);
            // No listed member shares a bit with the value, so there is nothing to name, and the
            // conversion fails with InvalidCastException rather than returning null.
            if (stack.Count == 0)
                throw new System.InvalidCastException("Tipo " + tipoGUI2.ToString() + " non riconosciuto.");
            else
            {
                // The capacity argument is only a starting size; the builder grows as titles are
                // appended.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(stack.Count);
                // Pops until one title is found, so that the first entry is written without a
                // leading '|'; since every entry of ValoriConvertibili has a switch case, the
                // first pop already succeeds and the loop runs once.
                while (stack.Count > 0)
                {
                    string toAppend = mToTitolo(stack.Pop());
                    if (toAppend != null)
                    {
                        sb.Append(toAppend);
                        break;
                    }
                }
                // Enumerating a Stack walks from top to bottom without removing items, so the
                // remaining members come out in reverse array order, each prefixed by '|'.
                foreach (TipoGUI2 cur in stack)
                {
                    // Each cur is a single listed member, so this recursive call returns at the
                    // fast path and does not re-enter the breakdown.
                    string toAppend = cur.ToTitolo();
                    if (toAppend != null)
                    {
                        sb.Append("|");
                        sb.Append(toAppend);
                    }
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// A null input gives null; any other value goes through ToTitolo and can still throw
        /// InvalidCastException for a value it cannot name.
        /// </summary>
        public static string ToTitolo(this TipoGUI2? tipoGUI2Nullable)
        {
            if (tipoGUI2Nullable == null)
                return null;
            else
                return tipoGUI2Nullable.Value.ToTitolo();
        }

        #endregion

        #region ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo

        /// <summary>
        /// Parses exactly one title, with no '|' handling, by comparing it against each constant in
        /// turn under the caller's comparison and returning the first match. Null or empty input
        /// and text that matches no title both throw InvalidCastException. Surrounding spaces are
        /// not trimmed, so " Data" fails under Ordinal.
        /// </summary>
        private static TipoGUI2 mToEnum(string value, System.StringComparison stringComparison)
        {
            // Checked first, so that an empty piece of a split string, such as the middle one from
            // "Data||Lista", fails with its own message.
            if (string.IsNullOrEmpty(value))
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Titolo per l'enumerazione TipoGUI2.");
            // All titles differ, even when case is ignored, so the order of these tests does not
            // change the result.
            if (string.Equals(value, ALFANUMERICO, stringComparison))
                return TipoGUI2.ALFANUMERICO;
            if (string.Equals(value, NUMERICOPIENO, stringComparison))
                return TipoGUI2.NUMERICOPIENO;
            if (string.Equals(value, NUMERICOINTERO, stringComparison))
                return TipoGUI2.NUMERICOINTERO;
            if (string.Equals(value, NUMERICODECIMALE, stringComparison))
                return TipoGUI2.NUMERICODECIMALE;
            if (string.Equals(value, NUMERICOUDM, stringComparison))
                return TipoGUI2.NUMERICOUDM;
            if (string.Equals(value, DATA, stringComparison))
                return TipoGUI2.DATA;
            if (string.Equals(value, ETICHETTA, stringComparison))
                return TipoGUI2.ETICHETTA;
            if (string.Equals(value, BOTTONE, stringComparison))
                return TipoGUI2.BOTTONE;
            if (string.Equals(value, CONTROLLOCHECK, stringComparison))
                return TipoGUI2.CONTROLLOCHECK;
            if (string.Equals(value, CONTROLLOCOMBO, stringComparison))
                return TipoGUI2.CONTROLLOCOMBO;
            if (string.Equals(value, CONTROLLOASSOCIAZIONE, stringComparison))
                return TipoGUI2.CONTROLLOASSOCIAZIONE;
            if (string.Equals(value, CONTROLLORADIO, stringComparison))
                return TipoGUI2.CONTROLLORADIO;
            if (string.Equals(value, ETICHETTALINK, stringComparison))
                return TipoGUI2.ETICHETTALINK;
            if (string.Equals(value, LISTA, stringComparison))
                return TipoGUI2.LISTA;
            if (string.Equals(value, GRIGLIA, stringComparison))
                return TipoGUI2.GRIGLIA;
            if (string.Equals(value, GRIGLIAASSOCIATIVA, stringComparison))
                return TipoGUI2.GRIGLIAASSOCIATIVA;
            if (string.Equals(value, LISTAALBERO, stringComparison))
                return TipoGUI2.LISTAALBERO;
            if (string.Equals(value, LISTAALBEROTAB, stringComparison))
                return TipoGUI2.LISTAALBEROTAB;
            if (string.Equals(value, ELEMENTOGRAFICO, stringComparison))
                return TipoGUI2.ELEMENTOGRAFICO;
            if (string.Equals(value, DESIGNER, stringComparison))
                return TipoGUI2.DESIGNER;
            if (string.Equals(value, CONTROLLOGRAFICO, stringComparison))
                return TipoGUI2.CONTROLLOGRAFICO;
            if (string.Equals(value, COMBOALBERO, stringComparison))
                return TipoGUI2.COMBOALBERO;
            if (string.Equals(value, CONTROLLOSTAMPA, stringComparison))
                return TipoGUI2.CONTROLLOSTAMPA;
            if (string.Equals(value, CONTROLLOFILE, stringComparison))
                return TipoGUI2.CONTROLLOFILE;
            if (string.Equals(value, TASTIERATOUCH, stringComparison))
                return TipoGUI2.TASTIERATOUCH;
            if (string.Equals(value, CONTROLLOPLANIMETRICO, stringComparison))
                return TipoGUI2.CONTROLLOPLANIMETRICO;
            if (string.Equals(value, CONTROLLOCOLORE, stringComparison))
                return TipoGUI2.CONTROLLOCOLORE;
            if (string.Equals(value, CONTROLLOPATH, stringComparison))
                return TipoGUI2.CONTROLLOPATH;
            if (string.Equals(value, TASTIERAPOS, stringComparison))
                return TipoGUI2.TASTIERAPOS;
            if (string.Equals(value, INPUTPOS, stringComparison))
                return TipoGUI2.INPUTPOS;
            if (string.Equals(value, LETTOREBIO, stringComparison))
                return TipoGUI2.LETTOREBIO;
            if (string.Equals(value, LETTOREPOS, stringComparison))
                return TipoGUI2.LETTOREPOS;
            if (string.Equals(value, CONTENITOREIMMAGINE, stringComparison))
                return TipoGUI2.CONTENITOREIMMAGINE;
            if (string.Equals(value, MEXALDESK, stringComparison))
                return TipoGUI2.MEXALDESK;
            if (string.Equals(value, BARRAPROGRESSIONE, stringComparison))
                return TipoGUI2.BARRAPROGRESSIONE;
            if (string.Equals(value, PLANNING, stringComparison))
                return TipoGUI2.PLANNING;
            if (string.Equals(value, PLANNINGADV, stringComparison))
                return TipoGUI2.PLANNINGADV;
            if (string.Equals(value, LISTAPLUS, stringComparison))
                return TipoGUI2.LISTAPLUS;
            if (string.Equals(value, BOTTONEROTONDO, stringComparison))
                return TipoGUI2.BOTTONEROTONDO;
            if (string.Equals(value, CONTROLLOBIOMETRICO, stringComparison))
                return TipoGUI2.CONTROLLOBIOMETRICO;
            if (string.Equals(value, RAGGRUPPAMENTO, stringComparison))
                return TipoGUI2.RAGGRUPPAMENTO;
            if (string.Equals(value, CONTROLLOMESSAGEBOX, stringComparison))
                return TipoGUI2.CONTROLLOMESSAGEBOX;
            if (string.Equals(value, PLANNINGTIMELINE, stringComparison))
                return TipoGUI2.PLANNINGTIMELINE;
            if (string.Equals(value, COMPONENTERFID, stringComparison))
                return TipoGUI2.COMPONENTERFID;
            if (string.Equals(value, CONTROLLOWEBCAM, stringComparison))
                return TipoGUI2.CONTROLLOWEBCAM;
            if (string.Equals(value, CONTROLLOQUESTIONARIO, stringComparison))
                return TipoGUI2.CONTROLLOQUESTIONARIO;
            if (string.Equals(value, CONTROLLOGALLERIAIMMAGINI, stringComparison))
                return TipoGUI2.CONTROLLOGALLERIAIMMAGINI;
            if (string.Equals(value, EDITORHTML, stringComparison))
                return TipoGUI2.EDITORHTML;
            if (string.Equals(value, BROWSER, stringComparison))
                return TipoGUI2.BROWSER;
            if (string.Equals(value, CASHMATIC, stringComparison))
                return TipoGUI2.CASHMATIC;
            if (string.Equals(value, BARCODESCANNER, stringComparison))
                return TipoGUI2.BARCODESCANNER;
            if (string.Equals(value, PLANNINGDG, stringComparison))
                return TipoGUI2.PLANNINGDG;
            if (string.Equals(value, DISPLAYPOS, stringComparison))
                return TipoGUI2.DISPLAYPOS;
            if (string.Equals(value, SCAMBIOFILE, stringComparison))
                return TipoGUI2.SCAMBIOFILE;
            // Reached only when no constant matched; the message carries the rejected text.
            throw new System.InvalidCastException("il valore " + value + " non è un valore di Titolo valido per l'enumerazione TipoGUI2.");
        }
        /// <summary>
        /// Uses the same comparison chain as mToEnum but answers with a bool: null, empty and
        /// unmatched input give false, and nothing is thrown. The two chains must list the same
        /// constants, or a title could pass mIs and still fail to parse.
        /// </summary>
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            if (string.Equals(value, ALFANUMERICO, stringComparison))
                return true;
            if (string.Equals(value, NUMERICOPIENO, stringComparison))
                return true;
            if (string.Equals(value, NUMERICOINTERO, stringComparison))
                return true;
            if (string.Equals(value, NUMERICODECIMALE, stringComparison))
                return true;
            if (string.Equals(value, NUMERICOUDM, stringComparison))
                return true;
            if (string.Equals(value, DATA, stringComparison))
                return true;
            if (string.Equals(value, ETICHETTA, stringComparison))
                return true;
            if (string.Equals(value, BOTTONE, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOCHECK, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOCOMBO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOASSOCIAZIONE, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLORADIO, stringComparison))
                return true;
            if (string.Equals(value, ETICHETTALINK, stringComparison))
                return true;
            if (string.Equals(value, LISTA, stringComparison))
                return true;
            if (string.Equals(value, GRIGLIA, stringComparison))
                return true;
            if (string.Equals(value, GRIGLIAASSOCIATIVA, stringComparison))
                return true;
            if (string.Equals(value, LISTAALBERO, stringComparison))
                return true;
            if (string.Equals(value, LISTAALBEROTAB, stringComparison))
                return true;
            if (string.Equals(value, ELEMENTOGRAFICO, stringComparison))
                return true;
            if (string.Equals(value, DESIGNER, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOGRAFICO, stringComparison))
                return true;
            if (string.Equals(value, COMBOALBERO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOSTAMPA, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOFILE, stringComparison))
                return true;
            if (string.Equals(value, TASTIERATOUCH, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOPLANIMETRICO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOCOLORE, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOPATH, stringComparison))
                return true;
            if (string.Equals(value, TASTIERAPOS, stringComparison))
                return true;
            if (string.Equals(value, INPUTPOS, stringComparison))
                return true;
            if (string.Equals(value, LETTOREBIO, stringComparison))
                return true;
            if (string.Equals(value, LETTOREPOS, stringComparison))
                return true;
            if (string.Equals(value, CONTENITOREIMMAGINE, stringComparison))
                return true;
            if (string.Equals(value, MEXALDESK, stringComparison))
                return true;
            if (string.Equals(value, BARRAPROGRESSIONE, stringComparison))
                return true;
            if (string.Equals(value, PLANNING, stringComparison))
                return true;
            if (string.Equals(value, PLANNINGADV, stringComparison))
                return true;
            if (string.Equals(value, LISTAPLUS, stringComparison))
                return true;
            if (string.Equals(value, BOTTONEROTONDO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOBIOMETRICO, stringComparison))
                return true;
            if (string.Equals(value, RAGGRUPPAMENTO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOMESSAGEBOX, stringComparison))
                return true;
            if (string.Equals(value, PLANNINGTIMELINE, stringComparison))
                return true;
            if (string.Equals(value, COMPONENTERFID, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOWEBCAM, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOQUESTIONARIO, stringComparison))
                return true;
            if (string.Equals(value, CONTROLLOGALLERIAIMMAGINI, stringComparison))
                return true;
            if (string.Equals(value, EDITORHTML, stringComparison))
                return true;
            if (string.Equals(value, BROWSER, stringComparison))
                return true;
            if (string.Equals(value, CASHMATIC, stringComparison))
                return true;
            if (string.Equals(value, BARCODESCANNER, stringComparison))
                return true;
            if (string.Equals(value, PLANNINGDG, stringComparison))
                return true;
            if (string.Equals(value, DISPLAYPOS, stringComparison))
                return true;
            if (string.Equals(value, SCAMBIOFILE, stringComparison))
                return true;
            return false;
        }

        /// <summary>
        /// Restituisce il valore di enumerazione della stringa: 'AlfanumericoALFANUMERICO,Numerico PienoNUMERICOPIENO,Numerico IntteroNUMERICOINTERO,Numerico DecimaleNUMERICODECIMALE,Numerico UDMNUMERICOUDM,DataDATA,EtichettaETICHETTA,BottoneBOTTONE,CheckCONTROLLOCHECK,ComboCONTROLLOCOMBO,Controllo AssociazioneCONTROLLOASSOCIAZIONE,RadioCONTROLLORADIO,Etichetta LinkETICHETTALINK,ListaLISTA,GrigliaGRIGLIA,Griglia AssociativaGRIGLIAASSOCIATIVA,Lista AlberoLISTAALBERO,Lista Albero TabLISTAALBEROTAB,Elemento GraficoELEMENTOGRAFICO,DesignerDESIGNER,GraficoCONTROLLOGRAFICO,Combo AlberoCOMBOALBERO,Controllo StampaCONTROLLOSTAMPA,Controllo FileCONTROLLOFILE,Tastiera TouchTASTIERATOUCH,Controllo PlanimetricoCONTROLLOPLANIMETRICO,Controllo ColoreCONTROLLOCOLORE,Controllo PathCONTROLLOPATH,Tastiera POSTASTIERAPOS,Input POSINPUTPOS,Lettore BiometricoLETTOREBIO,Lettore POSLETTOREPOS,Contenitore ImmagineCONTENITOREIMMAGINE,Mexal DeskMEXALDESK,Barra ProgressioneBARRAPROGRESSIONE,PlanningPLANNING,Planning ADVPLANNINGADV,Lista PlusLISTAPLUS,Bottone RotondoBOTTONEROTONDO,Controllo BiometricoCONTROLLOBIOMETRICO,RaggruppamentoRAGGRUPPAMENTO,MessageBoxCONTROLLOMESSAGEBOX,Planning TimelinePLANNINGTIMELINE,Componente RFIDCOMPONENTERFID,WebcamCONTROLLOWEBCAM,QuestionarioCONTROLLOQUESTIONARIO,Galleria ImmaginiCONTROLLOGALLERIAIMMAGINI,Editor HTMLEDITORHTML,BrowserBROWSER,CashMaticCASHMATIC,Barcode scannerBARCODESCANNER,Planning DGPLANNINGDG,Display POSDISPLAYPOS,Scambio fileSCAMBIOFILE'. Se esistono più valori, devono essere separati da un pipe ('|').
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo(this string value)
        {
            // The default overload is case-sensitive: "data" does not parse, while the overload
            // below with StringComparison.OrdinalIgnoreCase accepts it.
            return value.ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo(System.StringComparison.Ordinal);
        }
        /// <summary>
        /// Restituisce il valore di enumerazione della stringa: 'AlfanumericoALFANUMERICO,Numerico PienoNUMERICOPIENO,Numerico IntteroNUMERICOINTERO,Numerico DecimaleNUMERICODECIMALE,Numerico UDMNUMERICOUDM,DataDATA,EtichettaETICHETTA,BottoneBOTTONE,CheckCONTROLLOCHECK,ComboCONTROLLOCOMBO,Controllo AssociazioneCONTROLLOASSOCIAZIONE,RadioCONTROLLORADIO,Etichetta LinkETICHETTALINK,ListaLISTA,GrigliaGRIGLIA,Griglia AssociativaGRIGLIAASSOCIATIVA,Lista AlberoLISTAALBERO,Lista Albero TabLISTAALBEROTAB,Elemento GraficoELEMENTOGRAFICO,DesignerDESIGNER,GraficoCONTROLLOGRAFICO,Combo AlberoCOMBOALBERO,Controllo StampaCONTROLLOSTAMPA,Controllo FileCONTROLLOFILE,Tastiera TouchTASTIERATOUCH,Controllo PlanimetricoCONTROLLOPLANIMETRICO,Controllo ColoreCONTROLLOCOLORE,Controllo PathCONTROLLOPATH,Tastiera POSTASTIERAPOS,Input POSINPUTPOS,Lettore BiometricoLETTOREBIO,Lettore POSLETTOREPOS,Contenitore ImmagineCONTENITOREIMMAGINE,Mexal DeskMEXALDESK,Barra ProgressioneBARRAPROGRESSIONE,PlanningPLANNING,Planning ADVPLANNINGADV,Lista PlusLISTAPLUS,Bottone RotondoBOTTONEROTONDO,Controllo BiometricoCONTROLLOBIOMETRICO,RaggruppamentoRAGGRUPPAMENTO,MessageBoxCONTROLLOMESSAGEBOX,Planning TimelinePLANNINGTIMELINE,Componente RFIDCOMPONENTERFID,WebcamCONTROLLOWEBCAM,QuestionarioCONTROLLOQUESTIONARIO,Galleria ImmaginiCONTROLLOGALLERIAIMMAGINI,Editor HTMLEDITORHTML,BrowserBROWSER,CashMaticCASHMATIC,Barcode scannerBARCODESCANNER,Planning DGPLANNINGDG,Display POSDISPLAYPOS,Scambio fileSCAMBIOFILE'. Se esistono più valori, devono essere separati da un pipe ('|').
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo(this string value, System.StringComparison stringComparison)
        {
            // The '|' branch reads the input as a combination; a string without '|', including
            // null or empty, goes straight to mToEnum and so throws rather than returning a
            // default.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // Split keeps empty pieces, so a leading, trailing or doubled '|' produces an
                // empty piece that mToEnum rejects, which fails the whole string.
                string[] values = value.Split('|');
                System.Nullable<TipoGUI2> ret = null;
                foreach (string cur in values)
                {
                    System.Nullable<TipoGUI2> curRet;
                    try
                    {
                        // A failure on any one piece aborts the parse, and the pieces already
                        // combined are discarded.
                        curRet = mToEnum(cur, stringComparison);
                    }
                    catch (System.Exception ex)
                    {
                        // Rethrown as InvalidCastException naming both the whole input and the bad
                        // piece, with the original exception kept as InnerException.
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + cur + " che non corrispone ad un Titolo valido per l'enumerazione TipoGUI2.", ex);
                    }
                    // The first piece seeds the result and later pieces are ORed in. Example:
                    // "Data|Lista" yields DATA | LISTA. The order of the pieces does not change
                    // the result, so the reversed order that ToTitolo writes reads back the same
                    // way, and a repeated piece such as "Data|Data" simply yields DATA.
                    if (ret == null)
                        ret = curRet;
                    else
                        ret |= curRet;
                }
                // ret cannot be null here: a string containing '|' splits into at least two
                // pieces, and each piece either assigns ret or throws.
                return ret.Value;
            }
            else
                return mToEnum(value, stringComparison);
        }
        /// <summary>
        /// Converte il valore null (che corrisponde al caso 'ONuLL') oppure restituisce il valore di enumerazione della stringa: 'AlfanumericoALFANUMERICO,Numerico PienoNUMERICOPIENO,Numerico IntteroNUMERICOINTERO,Numerico DecimaleNUMERICODECIMALE,Numerico UDMNUMERICOUDM,DataDATA,EtichettaETICHETTA,BottoneBOTTONE,CheckCONTROLLOCHECK,ComboCONTROLLOCOMBO,Controllo AssociazioneCONTROLLOASSOCIAZIONE,RadioCONTROLLORADIO,Etichetta LinkETICHETTALINK,ListaLISTA,GrigliaGRIGLIA,Griglia AssociativaGRIGLIAASSOCIATIVA,Lista AlberoLISTAALBERO,Lista Albero TabLISTAALBEROTAB,Elemento GraficoELEMENTOGRAFICO,DesignerDESIGNER,GraficoCONTROLLOGRAFICO,Combo AlberoCOMBOALBERO,Controllo StampaCONTROLLOSTAMPA,Controllo FileCONTROLLOFILE,Tastiera TouchTASTIERATOUCH,Controllo PlanimetricoCONTROLLOPLANIMETRICO,Controllo ColoreCONTROLLOCOLORE,Controllo PathCONTROLLOPATH,Tastiera POSTASTIERAPOS,Input POSINPUTPOS,Lettore BiometricoLETTOREBIO,Lettore POSLETTOREPOS,Contenitore ImmagineCONTENITOREIMMAGINE,Mexal DeskMEXALDESK,Barra ProgressioneBARRAPROGRESSIONE,PlanningPLANNING,Planning ADVPLANNINGADV,Lista PlusLISTAPLUS,Bottone RotondoBOTTONEROTONDO,Controllo BiometricoCONTROLLOBIOMETRICO,RaggruppamentoRAGGRUPPAMENTO,MessageBoxCONTROLLOMESSAGEBOX,Planning TimelinePLANNINGTIMELINE,Componente RFIDCOMPONENTERFID,WebcamCONTROLLOWEBCAM,QuestionarioCONTROLLOQUESTIONARIO,Galleria ImmaginiCONTROLLOGALLERIAIMMAGINI,Editor HTMLEDITORHTML,BrowserBROWSER,CashMaticCASHMATIC,Barcode scannerBARCODESCANNER,Planning DGPLANNINGDG,Display POSDISPLAYPOS,Scambio fileSCAMBIOFILE'. Se esistono più valori, devono essere separati da un pipe ('|').
        /// </summary>
        public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloNullable(this string value)
        {
            // Uses the Ordinal default, as the non-nullable overload does.
            return value.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloNullable(System.StringComparison.Ordinal);
        }
        /// <summary>
        /// Converte il valore null (che corrisponde al caso 'ONuLL') oppure restituisce il valore di enumerazione della stringa: 'AlfanumericoALFANUMERICO,Numerico PienoNUMERICOPIENO,Numerico IntteroNUMERICOINTERO,Numerico DecimaleNUMERICODECIMALE,Numerico UDMNUMERICOUDM,DataDATA,EtichettaETICHETTA,BottoneBOTTONE,CheckCONTROLLOCHECK,ComboCONTROLLOCOMBO,Controllo AssociazioneCONTROLLOASSOCIAZIONE,RadioCONTROLLORADIO,Etichetta LinkETICHETTALINK,ListaLISTA,GrigliaGRIGLIA,Griglia AssociativaGRIGLIAASSOCIATIVA,Lista AlberoLISTAALBERO,Lista Albero TabLISTAALBEROTAB,Elemento GraficoELEMENTOGRAFICO,DesignerDESIGNER,GraficoCONTROLLOGRAFICO,Combo AlberoCOMBOALBERO,Controllo StampaCONTROLLOSTAMPA,Controllo FileCONTROLLOFILE,Tastiera TouchTASTIERATOUCH,Controllo PlanimetricoCONTROLLOPLANIMETRICO,Controllo ColoreCONTROLLOCOLORE,Controllo PathCONTROLLOPATH,Tastiera POSTASTIERAPOS,Input POSINPUTPOS,Lettore BiometricoLETTOREBIO,Lettore POSLETTOREPOS,Contenitore ImmagineCONTENITOREIMMAGINE,Mexal DeskMEXALDESK,Barra ProgressioneBARRAPROGRESSIONE,PlanningPLANNING,Planning ADVPLANNINGADV,Lista PlusLISTAPLUS,Bottone RotondoBOTTONEROTONDO,Controllo BiometricoCONTROLLOBIOMETRICO,RaggruppamentoRAGGRUPPAMENTO,MessageBoxCONTROLLOMESSAGEBOX,Planning TimelinePLANNINGTIMELINE,Componente RFIDCOMPONENTERFID,WebcamCONTROLLOWEBCAM,QuestionarioCONTROLLOQUESTIONARIO,Galleria ImmaginiCONTROLLOGALLERIAIMMAGINI,Editor HTMLEDITORHTML,BrowserBROWSER,CashMaticCASHMATIC,Barcode scannerBARCODESCANNER,Planning DGPLANNINGDG,Display POSDISPLAYPOS,Scambio fileSCAMBIOFILE'. Se esistono più valori, devono essere separati da un pipe ('|').
        /// </summary>
        public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloNullable(this string value, System.StringComparison stringComparison)
        {
            // Only null or empty maps to null; any other text that is not a valid title still
            // throws, so this does not act as a try-parse.
            if (string.IsNullOrEmpty(value))
                return null;
            else
                return value.ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo(stringComparison);
        }

        /// <summary>
        /// Uses the Ordinal default, so the match is case-sensitive.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Titolo(this string value)
        {
            return value.IsfrwsysLivelloMetaTipoGUI2Titolo(System.StringComparison.Ordinal);
        }
        /// <summary>
        /// Tells whether a string is one single valid title; null or empty gives false, and unlike
        /// the parse methods it never throws.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Titolo(this string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            // Even when every piece is a valid title, this branch ends in false, so a string such
            // as "Data|Lista", which ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo accepts, is
            // reported here as not a title.
            if (value.Contains("|"))
            {
                string[] values = value.Split('|');
                foreach (string cur in values)
                    if (!mIs(cur, stringComparison))
                        return false;
                return false; // Se esiste un separatore pipe (|) non è valida: bisognava passare il valore inline.
            }
            else
                return mIs(value, stringComparison);
        }
        /// <summary>
        /// Uses the Ordinal default, so the match is case-sensitive.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Titolo(this string value, TipoGUI2 tipoGUI2)
        {
            return value.IsfrwsysLivelloMetaTipoGUI2Titolo(tipoGUI2, System.StringComparison.Ordinal);
        }
        /// <summary>
        /// Checks whether the string denotes exactly tipoGUI2, without throwing for bad text. Null
        /// or empty never matches any member.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Titolo(this string value, TipoGUI2 tipoGUI2, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            // A piped string is parsed and compared as an enum value, so "Data|Lista" and
            // "Lista|Data" both match DATA | LISTA. Text without '|' is compared with
            // tipoGUI2.ToTitolo(), so a combined tipoGUI2, whose title contains '|', never matches
            // it. A tipoGUI2 that ToTitolo cannot name makes that call throw InvalidCastException,
            // which is not caught.
            if (value.Contains("|"))
            {
                TipoGUI2 enumNuovo;
                try
                {
                    // Reuses the full parser, so piece order and duplicates are handled as they
                    // are there, and any parse failure becomes false below.
                    enumNuovo = value.ToEnumFromfrwsysLivelloMetaTipoGUI2Titolo(stringComparison);
                }
                catch
                {
                    return false;
                }
                // Equality is exact: a string naming only part of the combination, such as
                // "Data|Lista" against DATA | LISTA | BOTTONE, gives false.
                return enumNuovo == tipoGUI2;
            }
            else
                return string.Equals(value, tipoGUI2.ToTitolo(), stringComparison);
        }

        #endregion

        #region ValoriConvertibili

        /// <summary>
        /// Lists the members ToTitolo may use to name a combined value. Their order, reversed,
        /// fixes the order of names in its output, and a member missing here can never appear in a
        /// combined title. It holds the same members in the same order as the title constants.
        /// Since it is a public array that is not readonly, replacing it or changing its elements
        /// at run time changes ToTitolo for every caller.
        /// </summary>
        public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] { TipoGUI2.ALFANUMERICO, TipoGUI2.NUMERICOPIENO, TipoGUI2.NUMERICOINTERO, TipoGUI2.NUMERICODECIMALE, TipoGUI2.NUMERICOUDM, TipoGUI2.DATA, TipoGUI2.ETICHETTA, TipoGUI2.BOTTONE, TipoGUI2.CONTROLLOCHECK, TipoGUI2.CONTROLLOCOMBO, TipoGUI2.CONTROLLOASSOCIAZIONE, TipoGUI2.CONTROLLORADIO, TipoGUI2.ETICHETTALINK, TipoGUI2.LISTA, TipoGUI2.GRIGLIA, TipoGUI2.GRIGLIAASSOCIATIVA, TipoGUI2.LISTAALBERO, TipoGUI2.LISTAALBEROTAB, TipoGUI2.ELEMENTOGRAFICO, TipoGUI2.DESIGNER, TipoGUI2.CONTROLLOGRAFICO, TipoGUI2.COMBOALBERO, TipoGUI2.CONTROLLOSTAMPA, TipoGUI2.CONTROLLOFILE, TipoGUI2.TASTIERATOUCH, TipoGUI2.CONTROLLOPLANIMETRICO, TipoGUI2.CONTROLLOCOLORE, TipoGUI2.CONTROLLOPATH, TipoGUI2.TASTIERAPOS, TipoGUI2.INPUTPOS, TipoGUI2.LETTOREBIO, TipoGUI2.LETTOREPOS, TipoGUI2.CONTENITOREIMMAGINE, TipoGUI2.MEXALDESK, TipoGUI2.BARRAPROGRESSIONE, TipoGUI2.PLANNING, TipoGUI2.PLANNINGADV, TipoGUI2.LISTAPLUS, TipoGUI2.BOTTONEROTONDO, TipoGUI2.CONTROLLOBIOMETRICO, TipoGUI2.RAGGRUPPAMENTO, TipoGUI2.CONTROLLOMESSAGEBOX, TipoGUI2.PLANNINGTIMELINE, TipoGUI2.COMPONENTERFID, TipoGUI2.CONTROLLOWEBCAM, TipoGUI2.CONTROLLOQUESTIONARIO, TipoGUI2.CONTROLLOGALLERIAIMMAGINI, TipoGUI2.EDITORHTML, TipoGUI2.BROWSER, TipoGUI2.CASHMATIC, TipoGUI2.BARCODESCANNER, TipoGUI2.PLANNINGDG, TipoGUI2.DISPLAYPOS, TipoGUI2.SCAMBIOFILE };

        #endregion

        #region ValoriTitolo

        /// <summary>
        /// Holds the same titles as the constants, in the same order as ValoriConvertibili, so
        /// Titolo[i] is the title of ValoriConvertibili[i]; for example, index 20 pairs "Grafico"
        /// with CONTROLLOGRAFICO. The strings are literals rather than references to the constants,
        /// so they must be edited along with them.
        /// </summary>
        public static string[] Titolo = new string[] { "Alfanumerico", "Numerico Pieno", "Numerico Intero", "Numerico Decimale", "Numerico UDM", "Data", "Etichetta", "Bottone", "Check", "Combo", "Controllo Associazione", "Radio", "Etichetta Link", "Lista", "Griglia", "Griglia Associativa", "Lista Albero", "Lista Albero Tab", "Elemento Grafico", "Designer", "Grafico", "Combo Albero", "Controllo Stampa", "Controllo File", "Tastiera Touch", "Controllo Planimetrico", "Controllo Colore", "Controllo Path", "Tastiera POS", "Input POS", "Lettore Biometrico", "Lettore POS", "Contenitore Immagine", "Mexal Desk", "Barra Progressione", "Planning", "Planning ADV", "Lista Plus", "Bottone Rotondo", "Controllo Biometrico", "Raggruppamento", "MessageBox", "Planning Timeline", "Componente RFID", "Webcam", "Questionario", "Galleria Immagini", "Editor HTML", "Browser", "CashMatic", "Barcode scanner", "Planning DG", "Display POS", "Scambio file" };

        #endregion
    }

    #endregion
}
