/*
 * Converts between the TipoGUI2 enumeration and fixed upper-case text names in both directions,
 * through extension methods on the enum, its nullable form and string. A value equal to one listed
 * member maps to one name. Any other value is split into the listed members whose bits it shares,
 * and their names are joined with '|'. Parsing reverses this by OR-ing together the members named
 * in each '|'-separated piece. The constants, the switch in mToNome, the chains in mToEnum and
 * mIs, and the two arrays at the end list the same 54 members in the same order, and a member left
 * out of one of them is not named, parsed or validated by the code that uses that list.
 * Comparisons default to ordinal, so names are case-sensitive unless the caller passes another
 * StringComparison.
 */
namespace evvovex.LivelloMeta
{
    /// <summary>
    /// Holds the name texts as constants together with static conversion and validation helpers.
    /// Every public method is an extension method, so calls read as value.ToNome(),
    /// text.ToEnumFromfrwsysLivelloMetaTipoGUI2Nome() or text.IsfrwsysLivelloMetaTipoGUI2Nome().
    /// </summary>
    public static class evvovexLivelloMetaTipoGUI2Nome
    {
        /// <summary>
        /// Each constant's text is spelled exactly like the enum member it belongs to. This text is
        /// what ToNome writes and what the parsers compare against, so changing a constant changes
        /// the written form, and text written with the old spelling no longer parses.
        /// </summary>
        public const string ALFANUMERICO = "ALFANUMERICO";
        public const string NUMERICOPIENO = "NUMERICOPIENO";
        public const string NUMERICOINTERO = "NUMERICOINTERO";
        public const string NUMERICODECIMALE = "NUMERICODECIMALE";
        public const string NUMERICOUDM = "NUMERICOUDM";
        public const string DATA = "DATA";
        public const string ETICHETTA = "ETICHETTA";
        public const string BOTTONE = "BOTTONE";
        public const string CONTROLLOCHECK = "CONTROLLOCHECK";
        public const string CONTROLLOCOMBO = "CONTROLLOCOMBO";
        public const string CONTROLLOASSOCIAZIONE = "CONTROLLOASSOCIAZIONE";
        public const string CONTROLLORADIO = "CONTROLLORADIO";
        public const string ETICHETTALINK = "ETICHETTALINK";
        public const string LISTA = "LISTA";
        public const string GRIGLIA = "GRIGLIA";
        public const string GRIGLIAASSOCIATIVA = "GRIGLIAASSOCIATIVA";
        public const string LISTAALBERO = "LISTAALBERO";
        public const string LISTAALBEROTAB = "LISTAALBEROTAB";
        public const string ELEMENTOGRAFICO = "ELEMENTOGRAFICO";
        public const string DESIGNER = "DESIGNER";
        public const string CONTROLLOGRAFICO = "CONTROLLOGRAFICO";
        public const string COMBOALBERO = "COMBOALBERO";
        public const string CONTROLLOSTAMPA = "CONTROLLOSTAMPA";
        public const string CONTROLLOFILE = "CONTROLLOFILE";
        public const string TASTIERATOUCH = "TASTIERATOUCH";
        public const string CONTROLLOPLANIMETRICO = "CONTROLLOPLANIMETRICO";
        public const string CONTROLLOCOLORE = "CONTROLLOCOLORE";
        public const string CONTROLLOPATH = "CONTROLLOPATH";
        public const string TASTIERAPOS = "TASTIERAPOS";
        public const string INPUTPOS = "INPUTPOS";
        public const string LETTOREBIO = "LETTOREBIO";
        public const string LETTOREPOS = "LETTOREPOS";
        public const string CONTENITOREIMMAGINE = "CONTENITOREIMMAGINE";
        public const string MEXALDESK = "MEXALDESK";
        public const string BARRAPROGRESSIONE = "BARRAPROGRESSIONE";
        public const string PLANNING = "PLANNING";
        public const string PLANNINGADV = "PLANNINGADV";
        public const string LISTAPLUS = "LISTAPLUS";
        public const string BOTTONEROTONDO = "BOTTONEROTONDO";
        public const string CONTROLLOBIOMETRICO = "CONTROLLOBIOMETRICO";
        public const string RAGGRUPPAMENTO = "RAGGRUPPAMENTO";
        public const string CONTROLLOMESSAGEBOX = "CONTROLLOMESSAGEBOX";
        public const string PLANNINGTIMELINE = "PLANNINGTIMELINE";
        public const string COMPONENTERFID = "COMPONENTERFID";
        public const string CONTROLLOWEBCAM = "CONTROLLOWEBCAM";
        public const string CONTROLLOQUESTIONARIO = "CONTROLLOQUESTIONARIO";
        public const string CONTROLLOGALLERIAIMMAGINI = "CONTROLLOGALLERIAIMMAGINI";
        public const string EDITORHTML = "EDITORHTML";
        public const string BROWSER = "BROWSER";
        public const string CASHMATIC = "CASHMATIC";
        public const string BARCODESCANNER = "BARCODESCANNER";
        public const string PLANNINGDG = "PLANNINGDG";
        public const string DISPLAYPOS = "DISPLAYPOS";
        public const string SCAMBIOFILE = "SCAMBIOFILE";
        
        /// <summary>
        /// Maps exactly one listed member to its name constant and returns null for anything else,
        /// including values built by OR-ing members. ToNome relies on that null to decide when to
        /// decompose a value. C# rejects two case labels with the same constant value, so each
        /// listed member here has a value distinct from all the others.
        /// </summary>
        private static string mToNome(TipoGUI2 tipoGUI2)
        {
            switch (tipoGUI2)
            {
                // There is one case per listed member, each returning the constant with the same
                // spelling. Because the labels are distinct constants, the order of the cases does
                // not affect the result.
                case TipoGUI2.ALFANUMERICO: return evvovexLivelloMetaTipoGUI2Nome.ALFANUMERICO;
                case TipoGUI2.NUMERICOPIENO: return evvovexLivelloMetaTipoGUI2Nome.NUMERICOPIENO;
                case TipoGUI2.NUMERICOINTERO: return evvovexLivelloMetaTipoGUI2Nome.NUMERICOINTERO;
                case TipoGUI2.NUMERICODECIMALE: return evvovexLivelloMetaTipoGUI2Nome.NUMERICODECIMALE;
                case TipoGUI2.NUMERICOUDM: return evvovexLivelloMetaTipoGUI2Nome.NUMERICOUDM;
                case TipoGUI2.DATA: return evvovexLivelloMetaTipoGUI2Nome.DATA;
                case TipoGUI2.ETICHETTA: return evvovexLivelloMetaTipoGUI2Nome.ETICHETTA;
                case TipoGUI2.BOTTONE: return evvovexLivelloMetaTipoGUI2Nome.BOTTONE;
                case TipoGUI2.CONTROLLOCHECK: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCHECK;
                case TipoGUI2.CONTROLLOCOMBO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOMBO;
                case TipoGUI2.CONTROLLOASSOCIAZIONE: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOASSOCIAZIONE;
                case TipoGUI2.CONTROLLORADIO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLORADIO;
                case TipoGUI2.ETICHETTALINK: return evvovexLivelloMetaTipoGUI2Nome.ETICHETTALINK;
                case TipoGUI2.LISTA: return evvovexLivelloMetaTipoGUI2Nome.LISTA;
                case TipoGUI2.GRIGLIA: return evvovexLivelloMetaTipoGUI2Nome.GRIGLIA;
                case TipoGUI2.GRIGLIAASSOCIATIVA: return evvovexLivelloMetaTipoGUI2Nome.GRIGLIAASSOCIATIVA;
                case TipoGUI2.LISTAALBERO: return evvovexLivelloMetaTipoGUI2Nome.LISTAALBERO;
                case TipoGUI2.LISTAALBEROTAB: return evvovexLivelloMetaTipoGUI2Nome.LISTAALBEROTAB;
                case TipoGUI2.ELEMENTOGRAFICO: return evvovexLivelloMetaTipoGUI2Nome.ELEMENTOGRAFICO;
                case TipoGUI2.DESIGNER: return evvovexLivelloMetaTipoGUI2Nome.DESIGNER;
                case TipoGUI2.CONTROLLOGRAFICO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGRAFICO;
                case TipoGUI2.COMBOALBERO: return evvovexLivelloMetaTipoGUI2Nome.COMBOALBERO;
                case TipoGUI2.CONTROLLOSTAMPA: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOSTAMPA;
                case TipoGUI2.CONTROLLOFILE: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOFILE;
                case TipoGUI2.TASTIERATOUCH: return evvovexLivelloMetaTipoGUI2Nome.TASTIERATOUCH;
                case TipoGUI2.CONTROLLOPLANIMETRICO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPLANIMETRICO;
                case TipoGUI2.CONTROLLOCOLORE: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOLORE;
                case TipoGUI2.CONTROLLOPATH: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPATH;
                case TipoGUI2.TASTIERAPOS: return evvovexLivelloMetaTipoGUI2Nome.TASTIERAPOS;
                case TipoGUI2.INPUTPOS: return evvovexLivelloMetaTipoGUI2Nome.INPUTPOS;
                case TipoGUI2.LETTOREBIO: return evvovexLivelloMetaTipoGUI2Nome.LETTOREBIO;
                case TipoGUI2.LETTOREPOS: return evvovexLivelloMetaTipoGUI2Nome.LETTOREPOS;
                case TipoGUI2.CONTENITOREIMMAGINE: return evvovexLivelloMetaTipoGUI2Nome.CONTENITOREIMMAGINE;
                case TipoGUI2.MEXALDESK: return evvovexLivelloMetaTipoGUI2Nome.MEXALDESK;
                case TipoGUI2.BARRAPROGRESSIONE: return evvovexLivelloMetaTipoGUI2Nome.BARRAPROGRESSIONE;
                case TipoGUI2.PLANNING: return evvovexLivelloMetaTipoGUI2Nome.PLANNING;
                case TipoGUI2.PLANNINGADV: return evvovexLivelloMetaTipoGUI2Nome.PLANNINGADV;
                case TipoGUI2.LISTAPLUS: return evvovexLivelloMetaTipoGUI2Nome.LISTAPLUS;
                case TipoGUI2.BOTTONEROTONDO: return evvovexLivelloMetaTipoGUI2Nome.BOTTONEROTONDO;
                case TipoGUI2.CONTROLLOBIOMETRICO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOBIOMETRICO;
                case TipoGUI2.RAGGRUPPAMENTO: return evvovexLivelloMetaTipoGUI2Nome.RAGGRUPPAMENTO;
                case TipoGUI2.CONTROLLOMESSAGEBOX: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOMESSAGEBOX;
                case TipoGUI2.PLANNINGTIMELINE: return evvovexLivelloMetaTipoGUI2Nome.PLANNINGTIMELINE;
                case TipoGUI2.COMPONENTERFID: return evvovexLivelloMetaTipoGUI2Nome.COMPONENTERFID;
                case TipoGUI2.CONTROLLOWEBCAM: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOWEBCAM;
                case TipoGUI2.CONTROLLOQUESTIONARIO: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOQUESTIONARIO;
                case TipoGUI2.CONTROLLOGALLERIAIMMAGINI: return evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGALLERIAIMMAGINI;
                case TipoGUI2.EDITORHTML: return evvovexLivelloMetaTipoGUI2Nome.EDITORHTML;
                case TipoGUI2.BROWSER: return evvovexLivelloMetaTipoGUI2Nome.BROWSER;
                case TipoGUI2.CASHMATIC: return evvovexLivelloMetaTipoGUI2Nome.CASHMATIC;
                case TipoGUI2.BARCODESCANNER: return evvovexLivelloMetaTipoGUI2Nome.BARCODESCANNER;
                case TipoGUI2.PLANNINGDG: return evvovexLivelloMetaTipoGUI2Nome.PLANNINGDG;
                case TipoGUI2.DISPLAYPOS: return evvovexLivelloMetaTipoGUI2Nome.DISPLAYPOS;
                case TipoGUI2.SCAMBIOFILE: return evvovexLivelloMetaTipoGUI2Nome.SCAMBIOFILE;
                // Null is a signal to the caller, not an error: unlisted or combined values fall
                // through here so that ToNome can try splitting them into members.
                default: return null;
            }
        }

        /// <summary>
        /// Returns the single name of a listed member, and otherwise a '|'-joined list of the names
        /// of all overlapping members. Example: for DATA | ALFANUMERICO, mToNome gives null, and
        /// the loop pushes ALFANUMERICO and then DATA. DATA is popped first and ALFANUMERICO
        /// follows, giving "DATA|ALFANUMERICO". Names therefore come out in reverse order of
        /// ValoriConvertibili, and the parser accepts them in any order.
        /// </summary>
        public static string ToNome(this TipoGUI2 tipoGUI2)
        {
            // Fast path: a value equal to a single listed member needs no bit decomposition and
            // returns its name directly.
            string candidato = mToNome(tipoGUI2);
            if (candidato != null)
            {
                return candidato;
            }
            // The capacity of 54 equals the number of entries in ValoriConvertibili, so the stack
            // never has to grow while members are collected.
            System.Collections.Generic.Stack<TipoGUI2> stack = new System.Collections.Generic.Stack<TipoGUI2>(54);
            // Collects, in array order, each member that shares at least one set bit with the
            // value. A member that overlaps only partially is still included. A member whose value
            // is zero is never included, because AND with zero is zero.
            foreach (TipoGUI2 discreto3 in ValoriConvertibili)
            {
                if ((tipoGUI2 & discreto3) != 0)
                {
                    stack.Push(discreto3);
                }
            }
            // No listed member overlaps the value, for example zero when zero is not itself a
            // listed member, or bits outside every listed member. In that case this throws
            // InvalidCastException rather than returning null or an empty string.
            if (stack.Count == 0)
            {
                throw new System.InvalidCastException("Tipo " + tipoGUI2.ToString() + " non riconosciuto.");
            }
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(stack.Count);
            // Pops from the top, which is the member found last in array order, until one of them
            // has a name. That name goes first in the result with no leading separator. The break
            // stops popping, so the remaining members stay on the stack for the loop below. Every
            // pushed member is a case in mToNome's switch, so the first pop already yields a name.
            while (stack.Count > 0)
            {
                string discreto5 = mToNome(stack.Pop());
                if (discreto5 != null)
                {
                    stringBuilder.Append(discreto5);
                    break;
                }
            }
            // Enumerating a Stack does not remove items and yields them top first, which continues
            // the reverse array order. Each of these later names is prefixed with '|'.
            foreach (TipoGUI2 discreto6 in stack)
            {
                // The recursive call takes ToNome's fast path, because each entry is a single
                // listed member. The null check skips any entry that has no name.
                string discreto7 = discreto6.ToNome();
                if (discreto7 == null)
                {
                    continue;
                }
                stringBuilder.Append("|");
                stringBuilder.Append(discreto7);
            }
            // When only one member overlaps, the result is that single name with no separator.
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Nullable overload: a null input returns null instead of throwing. A present value goes
        /// through the same conversion, so it can still throw InvalidCastException when it overlaps
        /// no listed member.
        /// </summary>
        public static string ToNome(this TipoGUI2 ? tipoGUI2)
        {
            if (!tipoGUI2.HasValue)
            {
                return null;
            }
            return ToNome(tipoGUI2.Value);
        }
        
        /// <summary>
        /// Parses one name with no '|' by testing each constant in declaration order with the
        /// caller's comparison and returning the first match. Null or empty text throws
        /// InvalidCastException, and so does text that matches no constant, with the text included
        /// in the message. With Ordinal, "data" or " DATA" fails, because case and spaces count.
        /// </summary>
        private static TipoGUI2 mToEnum(string value, System.StringComparison stringComparison)
        {
            // Empty pieces from a '|' list also arrive here, so this exception becomes the inner
            // exception for text such as "DATA|" or "DATA||LISTA".
            if(string.IsNullOrEmpty(value))
            {
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipoGUI2.");
            }
            // The tests run in the same order as the constants. Under Ordinal or OrdinalIgnoreCase
            // no two constants compare equal, so at most one test matches and the order only
            // affects how many comparisons run.
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ALFANUMERICO, stringComparison))
            {
                return TipoGUI2.ALFANUMERICO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOPIENO, stringComparison))
            {
                return TipoGUI2.NUMERICOPIENO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOINTERO, stringComparison))
            {
                return TipoGUI2.NUMERICOINTERO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICODECIMALE, stringComparison))
            {
                return TipoGUI2.NUMERICODECIMALE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOUDM, stringComparison))
            {
                return TipoGUI2.NUMERICOUDM;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DATA, stringComparison))
            {
                return TipoGUI2.DATA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ETICHETTA, stringComparison))
            {
                return TipoGUI2.ETICHETTA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BOTTONE, stringComparison))
            {
                return TipoGUI2.BOTTONE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCHECK, stringComparison))
            {
                return TipoGUI2.CONTROLLOCHECK;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOMBO, stringComparison))
            {
                return TipoGUI2.CONTROLLOCOMBO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOASSOCIAZIONE, stringComparison))
            {
                return TipoGUI2.CONTROLLOASSOCIAZIONE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLORADIO, stringComparison))
            {
                return TipoGUI2.CONTROLLORADIO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ETICHETTALINK, stringComparison))
            {
                return TipoGUI2.ETICHETTALINK;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTA, stringComparison))
            {
                return TipoGUI2.LISTA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.GRIGLIA, stringComparison))
            {
                return TipoGUI2.GRIGLIA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.GRIGLIAASSOCIATIVA, stringComparison))
            {
                return TipoGUI2.GRIGLIAASSOCIATIVA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAALBERO, stringComparison))
            {
                return TipoGUI2.LISTAALBERO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAALBEROTAB, stringComparison))
            {
                return TipoGUI2.LISTAALBEROTAB;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ELEMENTOGRAFICO, stringComparison))
            {
                return TipoGUI2.ELEMENTOGRAFICO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DESIGNER, stringComparison))
            {
                return TipoGUI2.DESIGNER;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGRAFICO, stringComparison))
            {
                return TipoGUI2.CONTROLLOGRAFICO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.COMBOALBERO, stringComparison))
            {
                return TipoGUI2.COMBOALBERO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOSTAMPA, stringComparison))
            {
                return TipoGUI2.CONTROLLOSTAMPA;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOFILE, stringComparison))
            {
                return TipoGUI2.CONTROLLOFILE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.TASTIERATOUCH, stringComparison))
            {
                return TipoGUI2.TASTIERATOUCH;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPLANIMETRICO, stringComparison))
            {
                return TipoGUI2.CONTROLLOPLANIMETRICO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOLORE, stringComparison))
            {
                return TipoGUI2.CONTROLLOCOLORE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPATH, stringComparison))
            {
                return TipoGUI2.CONTROLLOPATH;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.TASTIERAPOS, stringComparison))
            {
                return TipoGUI2.TASTIERAPOS;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.INPUTPOS, stringComparison))
            {
                return TipoGUI2.INPUTPOS;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LETTOREBIO, stringComparison))
            {
                return TipoGUI2.LETTOREBIO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LETTOREPOS, stringComparison))
            {
                return TipoGUI2.LETTOREPOS;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTENITOREIMMAGINE, stringComparison))
            {
                return TipoGUI2.CONTENITOREIMMAGINE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.MEXALDESK, stringComparison))
            {
                return TipoGUI2.MEXALDESK;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BARRAPROGRESSIONE, stringComparison))
            {
                return TipoGUI2.BARRAPROGRESSIONE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNING, stringComparison))
            {
                return TipoGUI2.PLANNING;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGADV, stringComparison))
            {
                return TipoGUI2.PLANNINGADV;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAPLUS, stringComparison))
            {
                return TipoGUI2.LISTAPLUS;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BOTTONEROTONDO, stringComparison))
            {
                return TipoGUI2.BOTTONEROTONDO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOBIOMETRICO, stringComparison))
            {
                return TipoGUI2.CONTROLLOBIOMETRICO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.RAGGRUPPAMENTO, stringComparison))
            {
                return TipoGUI2.RAGGRUPPAMENTO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOMESSAGEBOX, stringComparison))
            {
                return TipoGUI2.CONTROLLOMESSAGEBOX;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGTIMELINE, stringComparison))
            {
                return TipoGUI2.PLANNINGTIMELINE;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.COMPONENTERFID, stringComparison))
            {
                return TipoGUI2.COMPONENTERFID;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOWEBCAM, stringComparison))
            {
                return TipoGUI2.CONTROLLOWEBCAM;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOQUESTIONARIO, stringComparison))
            {
                return TipoGUI2.CONTROLLOQUESTIONARIO;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGALLERIAIMMAGINI, stringComparison))
            {
                return TipoGUI2.CONTROLLOGALLERIAIMMAGINI;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.EDITORHTML, stringComparison))
            {
                return TipoGUI2.EDITORHTML;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BROWSER, stringComparison))
            {
                return TipoGUI2.BROWSER;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CASHMATIC, stringComparison))
            {
                return TipoGUI2.CASHMATIC;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BARCODESCANNER, stringComparison))
            {
                return TipoGUI2.BARCODESCANNER;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGDG, stringComparison))
            {
                return TipoGUI2.PLANNINGDG;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DISPLAYPOS, stringComparison))
            {
                return TipoGUI2.DISPLAYPOS;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.SCAMBIOFILE, stringComparison))
            {
                return TipoGUI2.SCAMBIOFILE;
            }
            // Reached only when no constant matched under the given comparison.
            throw new System.InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipoGUI2.");
        }
        
        /// <summary>
        /// Follows the same chain as mToEnum but answers true or false instead of converting. It
        /// returns false for null, empty or unknown text, so callers can validate without catching
        /// exceptions. The two chains are separate lists, so a name added to one has to be added to
        /// the other for validation and parsing to agree.
        /// </summary>
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            // Unlike mToEnum, null and empty text give false rather than an exception. This is
            // what lets the composite check treat an empty piece as invalid.
            if(string.IsNullOrEmpty(value))
            {
                return false;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ALFANUMERICO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOPIENO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOINTERO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICODECIMALE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.NUMERICOUDM, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DATA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ETICHETTA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BOTTONE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCHECK, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOMBO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOASSOCIAZIONE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLORADIO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ETICHETTALINK, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.GRIGLIA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.GRIGLIAASSOCIATIVA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAALBERO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAALBEROTAB, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.ELEMENTOGRAFICO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DESIGNER, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGRAFICO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.COMBOALBERO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOSTAMPA, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOFILE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.TASTIERATOUCH, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPLANIMETRICO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOLORE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPATH, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.TASTIERAPOS, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.INPUTPOS, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LETTOREBIO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LETTOREPOS, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTENITOREIMMAGINE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.MEXALDESK, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BARRAPROGRESSIONE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNING, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGADV, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.LISTAPLUS, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BOTTONEROTONDO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOBIOMETRICO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.RAGGRUPPAMENTO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOMESSAGEBOX, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGTIMELINE, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.COMPONENTERFID, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOWEBCAM, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOQUESTIONARIO, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGALLERIAIMMAGINI, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.EDITORHTML, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BROWSER, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.CASHMATIC, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.BARCODESCANNER, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.PLANNINGDG, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.DISPLAYPOS, stringComparison))
            {
                return true;
            }
            if(string.Equals(value, evvovexLivelloMetaTipoGUI2Nome.SCAMBIOFILE, stringComparison))
            {
                return true;
            }
            // No constant matched under the chosen comparison.
            return false;
        }
        
        /// <summary>
        /// This form fixes the comparison to Ordinal, so only the exact upper-case names are
        /// accepted.
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2Nome(this string value)
        {
            return ToEnumFromfrwsysLivelloMetaTipoGUI2Nome(value, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Parses one name, or several joined by '|', and returns their combined value. Example:
        /// "DATA|ALFANUMERICO" splits into two pieces. The first sets the result to DATA and the
        /// second ORs in ALFANUMERICO, which is the same value ToNome turned into that text. Piece
        /// order does not matter, and a repeated name adds nothing. Text without '|' goes straight
        /// to mToEnum, so null and empty throw there.
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2Nome(this string value, System.StringComparison stringComparison)
        {
            // The '|' test comes first, so a single name is parsed without splitting and fails
            // with mToEnum's own message.
            if (!string.IsNullOrEmpty(value) && value.Contains("|"))
            {
                // Pieces are not trimmed and Split keeps empty pieces. So "DATA|", "|DATA" and
                // "DATA||LISTA" contain an empty piece that mToEnum rejects, and "DATA | LISTA"
                // fails on the spaces.
                string[] singolo3 = value.Split('|');
                TipoGUI2 ? candidato;
                candidato = default(TipoGUI2 ?);
                foreach (string discreto6 in singolo3)
                {
                    TipoGUI2 ? discreto5;
                    // A failure for any piece is rethrown as InvalidCastException naming both the
                    // whole text and the bad piece, with the original exception kept as the inner
                    // one. The first bad piece therefore ends the whole parse, and no partial
                    // result is returned.
                    try
                    {
                        discreto5 = mToEnum(discreto6, stringComparison);
                    }
                    catch (System.Exception exception)
                    {
                        System.Text.StringBuilder messagio = new System.Text.StringBuilder("il valore di enumerazione ");
                        messagio.Append(value);
                        messagio.Append(" contiene il valore ");
                        messagio.Append(discreto6);
                        messagio.Append(" che non corrispone ad un Nome valido per l'enumerazione TipoGUI2.");
                        throw new System.InvalidCastException(messagio.ToString(), exception);
                    }
                    // candidato is null only before the first piece, so the first piece seeds the
                    // result and each later piece is OR-ed into it.
                    if (null == candidato)
                    {
                        candidato = discreto5;
                        continue;
                    }
                    // Both operands are non-null at this point, so the lifted | operator yields a
                    // value holding the bits of both.
                    candidato = candidato | discreto5;
                }
                // Splitting text that contains '|' always gives at least two pieces, and each
                // piece either sets candidato or throws, so Value is never read while null.
                return candidato.Value;
            }
            // Single name: the exception is not wrapped, so mToEnum's own exception reaches the
            // caller.
            return mToEnum(value, stringComparison);
        }
        
        /// <summary>
        /// Ordinal overload of the nullable parser.
        /// </summary>
        public static TipoGUI2 ? ToEnumFromfrwsysLivelloMetaTipoGUI2NomeNullable(this string value)
        {
            return value.ToEnumFromfrwsysLivelloMetaTipoGUI2NomeNullable(System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Treats null and empty text as "no value" and returns null. Text that is present but
        /// invalid still throws, exactly as in ToEnumFromfrwsysLivelloMetaTipoGUI2Nome, so this is
        /// not a try-parse.
        /// </summary>
        public static TipoGUI2 ? ToEnumFromfrwsysLivelloMetaTipoGUI2NomeNullable(this string value, System.StringComparison stringComparison)
        {
            // The empty string is treated like null here, whereas the non-nullable parser throws
            // for both.
            if (string.IsNullOrEmpty(value))
            {
                return default(TipoGUI2 ?);
            }
            return value.ToEnumFromfrwsysLivelloMetaTipoGUI2Nome(stringComparison);
        }
        
        /// <summary>
        /// Validation with Ordinal comparison.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Nome(this string value)
        {
            return value.IsfrwsysLivelloMetaTipoGUI2Nome(System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Returns true only when the text is one name, or a '|'-joined list in which mIs
        /// recognises every piece. It checks the shape of the text but never builds a value.
        /// Because mIs tests the same constants that mToEnum does, a true result means
        /// ToEnumFromfrwsysLivelloMetaTipoGUI2Nome with the same comparison succeeds, and false
        /// means it throws. This method itself never throws.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Nome(this string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Single name: answered by mIs alone, without splitting.
            if (!value.Contains("|"))
            {
                return mIs(value, stringComparison);
            }
            // An empty piece, as in "DATA|", makes mIs return false, matching the case where the
            // parser throws.
            string[] singolo3 = value.Split('|');
            foreach (string discreto6 in singolo3)
            {
                // Stops at the first unknown piece, so the remaining pieces are not checked.
                if (!mIs(discreto6, stringComparison))
                {
                    return false;
                }
            }
            // Reached only when every piece, at least two of them, matched a name.
            return true;
        }
        
        /// <summary>
        /// Ordinal form of the check against a specific value.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Nome(this string value, TipoGUI2 tipoGUI2)
        {
            return value.IsfrwsysLivelloMetaTipoGUI2Nome(tipoGUI2, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Tells whether the text names exactly the given value. A single name is compared as text
        /// with tipoGUI2.ToNome(), so a tipoGUI2 whose name list contains '|' can only be matched
        /// by a '|' list. A '|' list is parsed and compared as a value, so "ALFANUMERICO|DATA"
        /// matches the value that ToNome writes as "DATA|ALFANUMERICO". A partial list such as
        /// "DATA|LISTA" checked against DATA | LISTA | BOTTONE gives false.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2Nome(this string value, TipoGUI2 tipoGUI2, System.StringComparison stringComparison)
        {
            // Null or empty text names no value and returns false before ToNome is called, so an
            // unconvertible tipoGUI2 does not throw in this case.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            if (!value.Contains("|"))
            {
                // ToNome runs outside the try below, so a tipoGUI2 that overlaps no listed member
                // throws InvalidCastException here instead of giving false.
                return string.Equals(value, tipoGUI2.ToNome(), stringComparison);
            }
            try
            {
                // Equality here is on the combined value, so the order of the pieces and any
                // repeated names do not matter.
                return value.ToEnumFromfrwsysLivelloMetaTipoGUI2Nome(stringComparison) == tipoGUI2;
            }
            catch
            {
                // Parse failures, such as an unknown or empty piece, are turned into false.
                return false;
            }
        }
        /// <summary>
        /// Lists the members that ToNome can combine into a '|' list, in the same order as the
        /// constants. ToNome reads this array on every call to decompose a value and emits names in
        /// reverse of this order. A member missing from this array never appears in a composite
        /// name.
        /// </summary>
        public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] {
            TipoGUI2.ALFANUMERICO,
            TipoGUI2.NUMERICOPIENO,
            TipoGUI2.NUMERICOINTERO,
            TipoGUI2.NUMERICODECIMALE,
            TipoGUI2.NUMERICOUDM,
            TipoGUI2.DATA,
            TipoGUI2.ETICHETTA,
            TipoGUI2.BOTTONE,
            TipoGUI2.CONTROLLOCHECK,
            TipoGUI2.CONTROLLOCOMBO,
            TipoGUI2.CONTROLLOASSOCIAZIONE,
            TipoGUI2.CONTROLLORADIO,
            TipoGUI2.ETICHETTALINK,
            TipoGUI2.LISTA,
            TipoGUI2.GRIGLIA,
            TipoGUI2.GRIGLIAASSOCIATIVA,
            TipoGUI2.LISTAALBERO,
            TipoGUI2.LISTAALBEROTAB,
            TipoGUI2.ELEMENTOGRAFICO,
            TipoGUI2.DESIGNER,
            TipoGUI2.CONTROLLOGRAFICO,
            TipoGUI2.COMBOALBERO,
            TipoGUI2.CONTROLLOSTAMPA,
            TipoGUI2.CONTROLLOFILE,
            TipoGUI2.TASTIERATOUCH,
            TipoGUI2.CONTROLLOPLANIMETRICO,
            TipoGUI2.CONTROLLOCOLORE,
            TipoGUI2.CONTROLLOPATH,
            TipoGUI2.TASTIERAPOS,
            TipoGUI2.INPUTPOS,
            TipoGUI2.LETTOREBIO,
            TipoGUI2.LETTOREPOS,
            TipoGUI2.CONTENITOREIMMAGINE,
            TipoGUI2.MEXALDESK,
            TipoGUI2.BARRAPROGRESSIONE,
            TipoGUI2.PLANNING,
            TipoGUI2.PLANNINGADV,
            TipoGUI2.LISTAPLUS,
            TipoGUI2.BOTTONEROTONDO,
            TipoGUI2.CONTROLLOBIOMETRICO,
            TipoGUI2.RAGGRUPPAMENTO,
            TipoGUI2.CONTROLLOMESSAGEBOX,
            TipoGUI2.PLANNINGTIMELINE,
            TipoGUI2.COMPONENTERFID,
            TipoGUI2.CONTROLLOWEBCAM,
            TipoGUI2.CONTROLLOQUESTIONARIO,
            TipoGUI2.CONTROLLOGALLERIAIMMAGINI,
            TipoGUI2.EDITORHTML,
            TipoGUI2.BROWSER,
            TipoGUI2.CASHMATIC,
            TipoGUI2.BARCODESCANNER,
            TipoGUI2.PLANNINGDG,
            TipoGUI2.DISPLAYPOS,
            TipoGUI2.SCAMBIOFILE
        };
        /// <summary>
        /// Holds the name texts in the same order as ValoriConvertibili, so Nome[i] is the name of
        /// ValoriConvertibili[i] for each of the 54 positions, as long as the two arrays are kept
        /// aligned.
        /// </summary>
        public static string[] Nome = new string[] {
            evvovexLivelloMetaTipoGUI2Nome.ALFANUMERICO,
            evvovexLivelloMetaTipoGUI2Nome.NUMERICOPIENO,
            evvovexLivelloMetaTipoGUI2Nome.NUMERICOINTERO,
            evvovexLivelloMetaTipoGUI2Nome.NUMERICODECIMALE,
            evvovexLivelloMetaTipoGUI2Nome.NUMERICOUDM,
            evvovexLivelloMetaTipoGUI2Nome.DATA,
            evvovexLivelloMetaTipoGUI2Nome.ETICHETTA,
            evvovexLivelloMetaTipoGUI2Nome.BOTTONE,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCHECK,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOMBO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOASSOCIAZIONE,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLORADIO,
            evvovexLivelloMetaTipoGUI2Nome.ETICHETTALINK,
            evvovexLivelloMetaTipoGUI2Nome.LISTA,
            evvovexLivelloMetaTipoGUI2Nome.GRIGLIA,
            evvovexLivelloMetaTipoGUI2Nome.GRIGLIAASSOCIATIVA,
            evvovexLivelloMetaTipoGUI2Nome.LISTAALBERO,
            evvovexLivelloMetaTipoGUI2Nome.LISTAALBEROTAB,
            evvovexLivelloMetaTipoGUI2Nome.ELEMENTOGRAFICO,
            evvovexLivelloMetaTipoGUI2Nome.DESIGNER,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGRAFICO,
            evvovexLivelloMetaTipoGUI2Nome.COMBOALBERO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOSTAMPA,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOFILE,
            evvovexLivelloMetaTipoGUI2Nome.TASTIERATOUCH,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPLANIMETRICO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOCOLORE,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOPATH,
            evvovexLivelloMetaTipoGUI2Nome.TASTIERAPOS,
            evvovexLivelloMetaTipoGUI2Nome.INPUTPOS,
            evvovexLivelloMetaTipoGUI2Nome.LETTOREBIO,
            evvovexLivelloMetaTipoGUI2Nome.LETTOREPOS,
            evvovexLivelloMetaTipoGUI2Nome.CONTENITOREIMMAGINE,
            evvovexLivelloMetaTipoGUI2Nome.MEXALDESK,
            evvovexLivelloMetaTipoGUI2Nome.BARRAPROGRESSIONE,
            evvovexLivelloMetaTipoGUI2Nome.PLANNING,
            evvovexLivelloMetaTipoGUI2Nome.PLANNINGADV,
            evvovexLivelloMetaTipoGUI2Nome.LISTAPLUS,
            evvovexLivelloMetaTipoGUI2Nome.BOTTONEROTONDO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOBIOMETRICO,
            evvovexLivelloMetaTipoGUI2Nome.RAGGRUPPAMENTO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOMESSAGEBOX,
            evvovexLivelloMetaTipoGUI2Nome.PLANNINGTIMELINE,
            evvovexLivelloMetaTipoGUI2Nome.COMPONENTERFID,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOWEBCAM,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOQUESTIONARIO,
            evvovexLivelloMetaTipoGUI2Nome.CONTROLLOGALLERIAIMMAGINI,
            evvovexLivelloMetaTipoGUI2Nome.EDITORHTML,
            evvovexLivelloMetaTipoGUI2Nome.BROWSER,
            evvovexLivelloMetaTipoGUI2Nome.CASHMATIC,
            evvovexLivelloMetaTipoGUI2Nome.BARCODESCANNER,
            evvovexLivelloMetaTipoGUI2Nome.PLANNINGDG,
            evvovexLivelloMetaTipoGUI2Nome.DISPLAYPOS,
            evvovexLivelloMetaTipoGUI2Nome.SCAMBIOFILE
        };
    }
}
