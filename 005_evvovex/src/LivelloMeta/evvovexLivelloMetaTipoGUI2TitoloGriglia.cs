/*
 * Converts between TipoGUI2 members and their grid-title texts, in both directions, through
 * extension methods on TipoGUI2, TipoGUI2? and string. Only GRIGLIA and GRIGLIAASSOCIATIVA have a
 * title; every other member listed in the switch makes the forward conversion throw
 * InvalidCastException. A TipoGUI2 value that matches no switch case is split into the members of
 * ValoriConvertibili whose bits it shares, and their titles are joined with "|". The reverse path
 * splits on "|", parses each piece against the two title constants and ORs the results, so
 * "Griglia|Griglia Associativa" becomes GRIGLIA | GRIGLIAASSOCIATIVA. The Is methods run the same
 * matching but return false instead of throwing.
 */
namespace evvovex.LivelloMeta
{
    
    /// <summary>
    /// Classe di estensione per la conversione da/a <see cref="TipoGUI2"/> e il valore di enumerazione LivelloMeta TitoloGriglia.
    /// </summary>
    public static class evvovexLivelloMetaTipoGUI2TitoloGriglia
    {
        
        /// <summary>
        /// Lista di tutti i valori di enumerazione TipoGUI2 che possiedono un corrispondente LivelloMeta TitoloGriglia.
        /// </summary>
        public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] {
                TipoGUI2.GRIGLIA,
                TipoGUI2.GRIGLIAASSOCIATIVA};
        
        /// <summary>
        /// Lista di tutti i valori di enumerazione LivelloMeta TitoloGriglia che corrispondono ad un valore di enumerazione TipoGUI2 valido.
        /// </summary>
        public static string[] TitoloGriglia = new string[] {
                GRIGLIA,
                GRIGLIAASSOCIATIVA};
        
        /// <summary>
        /// These constants are named after TipoGUI2 members; all of them hold null except GRIGLIA
        /// and GRIGLIAASSOCIATIVA, so only those two take part in any comparison or conversion
        /// below.
        /// </summary>
        public const string ALFANUMERICO = null;
        
        public const string NUMERICOPIENO = null;
        
        public const string NUMERICOINTERO = null;
        
        public const string NUMERICODECIMALE = null;
        
        public const string NUMERICOUDM = null;
        
        public const string DATA = null;
        
        public const string ETICHETTA = null;
        
        public const string BOTTONE = null;
        
        public const string CONTROLLOCHECK = null;
        
        public const string CONTROLLOCOMBO = null;
        
        public const string CONTROLLOASSOCIAZIONE = null;
        
        public const string CONTROLLORADIO = null;
        
        public const string ETICHETTALINK = null;
        
        public const string LISTA = null;
        
        /// <summary>
        /// The exact text here is the wire value: mToEnum and mIs compare input against it, Ordinal
        /// by default, so "griglia" is rejected unless a case-insensitive StringComparison is
        /// passed.
        /// </summary>
        public const string GRIGLIA = "Griglia";
        
        /// <summary>
        /// Contains a space and no "|", so it survives the "|" split used by the parse and check
        /// methods unchanged.
        /// </summary>
        public const string GRIGLIAASSOCIATIVA = "Griglia Associativa";
        
        public const string LISTAALBERO = null;
        
        public const string LISTAALBEROTAB = null;
        
        public const string ELEMENTOGRAFICO = null;
        
        public const string DESIGNER = null;
        
        public const string CONTROLLOGRAFICO = null;
        
        public const string COMBOALBERO = null;
        
        public const string CONTROLLOSTAMPA = null;
        
        public const string CONTROLLOFILE = null;
        
        public const string TASTIERATOUCH = null;
        
        public const string CONTROLLOPLANIMETRICO = null;
        
        public const string CONTROLLOCOLORE = null;
        
        public const string CONTROLLOPATH = null;
        
        public const string TASTIERAPOS = null;
        
        public const string INPUTPOS = null;
        
        public const string LETTOREBIO = null;
        
        public const string LETTOREPOS = null;
        
        public const string CONTENITOREIMMAGINE = null;
        
        public const string MEXALDESK = null;
        
        public const string BARRAPROGRESSIONE = null;
        
        public const string PLANNING = null;
        
        public const string PLANNINGADV = null;
        
        public const string LISTAPLUS = null;
        
        public const string BOTTONEROTONDO = null;
        
        public const string CONTROLLOBIOMETRICO = null;
        
        public const string RAGGRUPPAMENTO = null;
        
        public const string CONTROLLOMESSAGEBOX = null;
        
        public const string PLANNINGTIMELINE = null;
        
        public const string COMPONENTERFID = null;
        
        public const string CONTROLLOWEBCAM = null;
        
        public const string CONTROLLOQUESTIONARIO = null;
        
        public const string CONTROLLOGALLERIAIMMAGINI = null;
        
        public const string EDITORHTML = null;
        
        public const string BROWSER = null;
        
        public const string CASHMATIC = null;
        
        public const string BARCODESCANNER = null;
        
        public const string PLANNINGDG = null;
        
        public const string DISPLAYPOS = null;
        
        public const string SCAMBIOFILE = null;
        
        /// <summary>
        /// Maps one TipoGUI2 value to its title. It returns a title for GRIGLIA or
        /// GRIGLIAASSOCIATIVA, throws for every other named case, and returns null only for a value
        /// that hits no case, such as a bit combination; ToTitoloGriglia uses that null as the
        /// signal to decompose flags.
        /// </summary>
        private static string mToTitoloGriglia(TipoGUI2 tipoGUI2)
        {
            switch (tipoGUI2)
            {
                // Each member without a grid title throws InvalidCastException at once rather than
                // returning null, so such a member never reaches the flag decomposition in
                // ToTitoloGriglia.
                case TipoGUI2.ALFANUMERICO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.NUMERICOPIENO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.NUMERICOINTERO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.NUMERICODECIMALE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.NUMERICOUDM:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.DATA:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.ETICHETTA:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.BOTTONE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOCHECK:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOCOMBO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOASSOCIAZIONE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLORADIO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.ETICHETTALINK:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.LISTA:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.GRIGLIA:
                    
#line hidden
                    // Returns the constant, so the text produced here is exactly the text mToEnum
                    // accepts back.
                    return evvovexLivelloMetaTipoGUI2TitoloGriglia.GRIGLIA;
                case TipoGUI2.GRIGLIAASSOCIATIVA:
                    
#line hidden
                    return evvovexLivelloMetaTipoGUI2TitoloGriglia.GRIGLIAASSOCIATIVA;
                case TipoGUI2.LISTAALBERO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.LISTAALBEROTAB:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.ELEMENTOGRAFICO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.DESIGNER:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOGRAFICO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.COMBOALBERO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOSTAMPA:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOFILE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.TASTIERATOUCH:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOPLANIMETRICO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOCOLORE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOPATH:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.TASTIERAPOS:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.INPUTPOS:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.LETTOREBIO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.LETTOREPOS:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTENITOREIMMAGINE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.MEXALDESK:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.BARRAPROGRESSIONE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.PLANNING:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.PLANNINGADV:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.LISTAPLUS:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.BOTTONEROTONDO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOBIOMETRICO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.RAGGRUPPAMENTO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOMESSAGEBOX:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.PLANNINGTIMELINE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.COMPONENTERFID:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOWEBCAM:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOQUESTIONARIO:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CONTROLLOGALLERIAIMMAGINI:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.EDITORHTML:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.BROWSER:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.CASHMATIC:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.BARCODESCANNER:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.PLANNINGDG:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.DISPLAYPOS:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
                case TipoGUI2.SCAMBIOFILE:
                    
#line hidden
                    throw new System.InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloGriglia.");
            }
            // Reached only when the switch matched nothing; null here is not an error but tells
            // the caller to try splitting the value into flags.
            return null;
        }
        
        /// <summary>
        /// Converte il valore corrente a LivelloMeta TitoloGriglia.
        /// </summary>
        public static string ToTitoloGriglia(this TipoGUI2 tipoGUI2)
        {
            // A direct match is returned as is; an unconvertible single member has already thrown
            // inside mToTitoloGriglia and never gets past this call.
            string x = evvovexLivelloMetaTipoGUI2TitoloGriglia.mToTitoloGriglia(tipoGUI2);
            if ((x != null))
            {
                return x;
            }
            // The initial capacity only sizes the stack; at most ValoriConvertibili.Length entries
            // are ever pushed.
            System.Collections.Generic.Stack<TipoGUI2> stack = new System.Collections.Generic.Stack<TipoGUI2>(54);
            // Collects every convertible member that shares at least one bit with the input. Push
            // order follows ValoriConvertibili, so GRIGLIA is pushed before GRIGLIAASSOCIATIVA and
            // is popped after it.
            foreach (TipoGUI2 value in evvovexLivelloMetaTipoGUI2TitoloGriglia.ValoriConvertibili)
            {
                // The test is "any common bit", not "all bits present": a value sharing even one
                // bit with a member counts it as present.
                if ((tipoGUI2 & value) != 0)
                {
                    stack.Push(value);
                }
            }
            // No shared bits with any convertible member means the value cannot be expressed as
            // titles at all, so it is reported as unrecognised.
            if ((stack.Count == 0))
            {
                throw new System.InvalidCastException("Tipo " + tipoGUI2.ToString() + " non riconosciuto.");
            }
            else
            {
                // The capacity is the item count rather than a character count; the builder grows
                // as needed when titles are appended.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(stack.Count);
                while ((stack.Count > 0))
                {
                    // Pops until a title is found. Every member of ValoriConvertibili has a
                    // non-null title in mToTitoloGriglia, so the first pop always succeeds and the
                    // break runs after one pass.
                    x = evvovexLivelloMetaTipoGUI2TitoloGriglia.mToTitoloGriglia(stack.Pop());
                    if ((x != null))
                    {
                        builder.Append(x);
                        break;
                    }
                }
                // Enumerating a Stack yields items in pop order without removing them. Example: a
                // value sharing bits with both members yields "Griglia Associativa" from the pop
                // above and then "|Griglia" here, giving "Griglia Associativa|Griglia".
                foreach (TipoGUI2 value2 in stack)
                {
                    // The recursive call hits a direct switch case for each remaining member, so
                    // it never re-enters the flag path and always returns a non-null title.
                    string str = evvovexLivelloMetaTipoGUI2TitoloGriglia.ToTitoloGriglia(value2);
                    if ((str != null))
                    {
                        builder.Append("|");
                        builder.Append(str);
                    }
                }
                // The result has no leading separator: the first title is appended without "|" and
                // each later one is prefixed with it.
                return builder.ToString();
            }
        }
        
        /// <summary>
        /// Converte il valore corrente a LivelloMeta TitoloGriglia.
        /// </summary>
        public static string ToTitoloGriglia(this TipoGUI2? tipoGUI2)
        {
            // A null nullable maps to a null title instead of throwing; a present value goes
            // through the same rules as the non-nullable overload, including its exceptions.
            if ((tipoGUI2.HasValue == false))
            {
                return null;
            }
            else
            {
                return tipoGUI2.Value.ToTitoloGriglia();
            }
        }
        
        /// <summary>
        /// Parses exactly one title, without splitting on "|". GRIGLIA is tested first, then
        /// GRIGLIAASSOCIATIVA; anything else throws, so the caller never gets a default enum value
        /// by mistake.
        /// </summary>
        private static TipoGUI2 mToEnum(string value, System.StringComparison stringComparison)
        {
            // Null and empty input are rejected here; this is also how an empty piece from a split
            // such as "Griglia|" ends up failing.
            if (string.IsNullOrEmpty(value))
            {
                throw new System.InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloGriglia per l\'enumerazione TipoGUI2.");
            }
            if (string.Equals(value, GRIGLIA, stringComparison))
            {
                return TipoGUI2.GRIGLIA;
            }
            if (string.Equals(value, GRIGLIAASSOCIATIVA, stringComparison))
            {
                return TipoGUI2.GRIGLIAASSOCIATIVA;
            }
            // Matching is whole-string under the given comparison, so surrounding spaces, as in "
            // Griglia", are not trimmed and cause this exception.
            throw new System.InvalidCastException("il valore " + value + " non è un valore di TitoloGriglia valido per l\'enumerazione TipoGUI2.");
        }
        
        /// <summary>
        /// Same matching as mToEnum, but returns false where mToEnum would throw, for callers that
        /// only need a yes or no.
        /// </summary>
        private static bool mIs(string value, System.StringComparison stringComparison)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            if (string.Equals(value, GRIGLIA, stringComparison))
            {
                return true;
            }
            if (string.Equals(value, GRIGLIAASSOCIATIVA, stringComparison))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Converte il valore corrente da LivelloMeta TitoloGriglia a TipoGUI2.
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value)
        {
            // Ordinal is the default, so matching is exact and case-sensitive.
            return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGriglia(value, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Converte il valore corrente da LivelloMeta TitoloGriglia a TipoGUI2.
        /// </summary>
        public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value, System.StringComparison stringComparison)
        {
            // The null check comes first so Contains is never called on null; null or empty input
            // falls through to mToEnum, which throws InvalidCastException.
            if ((!string.IsNullOrEmpty(value) && value.Contains("|")))
            {
                // Splitting keeps empty pieces, so "Griglia||Griglia" produces an empty middle
                // piece that makes mToEnum throw.
                string[] values = value.Split(new char[] {
                        '|'});
                // Left null until the first piece is parsed, so the first value is taken as is and
                // later ones are ORed onto it.
                TipoGUI2? retValue = default(TipoGUI2?);
                
                foreach (string str in values)
                {
                    TipoGUI2? value0;
                    try
                    {
                        // Any failure on a piece is rethrown below with the whole input and the
                        // failing piece in the message, keeping the original exception as the
                        // inner one.
                        value0 = evvovexLivelloMetaTipoGUI2TitoloGriglia.mToEnum(str, stringComparison);
                    }
                    catch (System.Exception ex)
                    {
                        throw new System.InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + str + " che non corrispone ad un TitoloGriglia valido per l\'enumerazione TipoGUI2.", ex);
                    }
                    // Because pieces are combined with OR, order and repetition do not matter:
                    // "Griglia|Griglia Associativa" and "Griglia Associativa|Griglia|Griglia" give
                    // the same result.
                    if ((retValue.HasValue == false))
                    {
                        retValue = value0;
                    }
                    else
                    {
                        retValue = (retValue.Value | value0.Value);
                    }
                }
                // The input contained "|", so there are at least two pieces, and each one either
                // set retValue or threw; retValue is therefore always set here.
                return retValue.Value;
            }
            // A single title without "|" is parsed directly; null, empty or unknown text throws
            // InvalidCastException.
            return evvovexLivelloMetaTipoGUI2TitoloGriglia.mToEnum(value, stringComparison);
        }
        
        /// <summary>
        /// Converte il valore corrente da LivelloMeta TitoloGriglia a TipoGUI2.
        /// </summary>
        public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGrigliaNullable(this string value)
        {
            // Uses the same Ordinal default as the non-nullable overload.
            return evvovexLivelloMetaTipoGUI2TitoloGriglia.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGrigliaNullable(value, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Converte il valore corrente da LivelloMeta TitoloGriglia a TipoGUI2.
        /// </summary>
        public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGrigliaNullable(this string value, System.StringComparison stringComparison)
        {
            // Only null or empty text maps to null; any other text that is not a valid title still
            // throws, exactly as in the non-nullable method.
            if (string.IsNullOrEmpty(value))
            {
                return default(TipoGUI2?);
            }
            TipoGUI2 retValue = evvovexLivelloMetaTipoGUI2TitoloGriglia.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGriglia(value, stringComparison);
            return retValue;
        }
        
        /// <summary>
        /// Controlla che il valore corrente sia un valore possibile per TipoGUI2.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value)
        {
            return evvovexLivelloMetaTipoGUI2TitoloGriglia.IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(value, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Controlla che il valore corrente sia un valore possibile per TipoGUI2.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value, System.StringComparison stringComparison)
        {
            // Same acceptance rules as the parse method, but every failure becomes false; null and
            // empty are never valid.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            // Text without a separator is checked as one title.
            if (value.Contains("|") == false)
            {
                return evvovexLivelloMetaTipoGUI2TitoloGriglia.mIs(value, stringComparison);
            }
            // Empty pieces are kept, so a leading, trailing or doubled "|" makes the check fail.
            string[] values = value.Split(new char[] {
                        '|'});
            
            foreach (string str in values)
            {
                // Stops at the first invalid piece. Repeated valid titles are accepted, so
                // "Griglia|Griglia" returns true.
                if ((evvovexLivelloMetaTipoGUI2TitoloGriglia.mIs(str, stringComparison) == false))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Controlla che il valore corrente sia un valore possibile per TipoGUI2.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value, TipoGUI2 tipoGUI2)
        {
            // Ordinal default, matching the other single-argument overloads.
            return evvovexLivelloMetaTipoGUI2TitoloGriglia.IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(value, tipoGUI2, System.StringComparison.Ordinal);
        }
        
        /// <summary>
        /// Controlla che il valore corrente sia un valore possibile per TipoGUI2.
        /// </summary>
        public static bool IsfrwsysLivelloMetaTipoGUI2TitoloGriglia(this string value, TipoGUI2 tipoGUI2, System.StringComparison stringComparison)
        {
            // Checks that the text stands for exactly the given tipoGUI2, not merely that it is a
            // valid title. Null or empty text is never a match.
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            if (value.Contains("|") == false)
            {
                // Plain text is compared with the title of tipoGUI2. This call throws
                // InvalidCastException for a member without a title, and that exception is not
                // caught here. A tipoGUI2 whose title is a joined one contains "|", so plain text
                // can never equal it.
                return string.Equals(value, tipoGUI2.ToTitoloGriglia(), stringComparison);
            }
            TipoGUI2 tipoGUI3;
            // Text with "|" is parsed instead of compared as a string, so pieces may appear in any
            // order; parse failures become false rather than an exception.
            try
            {
                tipoGUI3 = evvovexLivelloMetaTipoGUI2TitoloGriglia.ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloGriglia(value, stringComparison);
            }
            catch
            {
                return false;
            }
            // The parsed value must equal tipoGUI2 exactly. "Griglia|Griglia Associativa" matches
            // only GRIGLIA | GRIGLIAASSOCIATIVA, not GRIGLIA alone.
            return (tipoGUI3 == tipoGUI2);
        }
    }
}
