/*
 * Builds and parses names and identifiers from fragments and separators held in Keywords or in the
 * nested Costanti: entity collections, nullable and enum names, associations, multilingual
 * resource IDs, GUI element names and type full names. Nested static classes group the rules by
 * area. Fullname splits a full name into its namespace, its chain of nested classes and its class
 * name. Every Combine method puts those parts back together through ConcatenaValoriConSeparatore,
 * which trims separator repeats from each part and drops parts left empty. Most builders reject
 * null or empty input with ArgumentNullException instead of returning a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex
{
    public static class RegoleNomi
    {
        /// <summary>
        /// Wraps the type name in the collection keyword and angle brackets;
        /// GetNomeTipoDaEntityCollection is the inverse.
        /// </summary>
        public static string GetNomeEntityCollectionT(string nomeType)
        {
            if (string.IsNullOrEmpty(nomeType))
            {
                throw new ArgumentNullException("nomeT");
            }

            return Keywords.ENTITYCOLLECTION + "<" + nomeType + ">";
        }

        /// <summary>
        /// Fails with ArgumentException for any name that IsEntityCollectionName rejects, and that
        /// check itself throws on null or empty input.
        /// </summary>
        public static string GetNomeTipoDaEntityCollection(string nomeEntityCollection)
        {
            if (!IsEntityCollectionName(nomeEntityCollection))
            {
                throw new ArgumentException(nomeEntityCollection + " non è una collezione di entità valida.", "nomeEntityCollection");
            }

            // The +1 skips the '<' after the keyword, and the final -1 drops the closing '>'. For
            // a keyword of length n and a name of length L, the L-n-2 characters starting at index
            // n+1 are returned, so a nested collection yields its inner collection name intact.
            int lunghezzaKeywordEntityCollection = Keywords.ENTITYCOLLECTION.Length + 1;
            return nomeEntityCollection.Substring(lunghezzaKeywordEntityCollection, nomeEntityCollection.Length - lunghezzaKeywordEntityCollection - 1);
        }

        /// <summary>
        /// Only the prefix (keyword plus '&lt;') and the final '&gt;' are checked, so whatever lies
        /// between them is not validated; null or empty input throws instead of returning false.
        /// </summary>
        public static bool IsEntityCollectionName(string nomeEntityCollectionDaVerificare)
        {
            if (string.IsNullOrEmpty(nomeEntityCollectionDaVerificare))
            {
                throw new ArgumentNullException("nomeEntityCollectionDaVerificare");
            }

            if (!nomeEntityCollectionDaVerificare.StartsWith(Keywords.ENTITYCOLLECTION + "<") || !nomeEntityCollectionDaVerificare.EndsWith(">"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first segment of the given default namespace, through
        /// Fullname.Namespace.GetFirstNamespace.
        /// </summary>
        public static string GetNamespaceInternoEdmx(string defaultNamespaceProgetto)
        {
            return RegoleNomi.Fullname.Namespace.GetFirstNamespace(defaultNamespaceProgetto);
        }

        public static string GetNomeTipoNullabile(string nomeTipoDaRendereNullabile)
        {
            if (string.IsNullOrEmpty(nomeTipoDaRendereNullabile))
            {
                throw new ArgumentNullException("nomeTipoDaRendereNullabile");
            }

            return nomeTipoDaRendereNullabile + Keywords.POSTFISSONULLABLE.ToString();
        }

        public static string GetNomeMeta(string nomeEntita)
        {
            if (string.IsNullOrEmpty(nomeEntita))
            {
                throw new ArgumentNullException("nomeEntita");
            }

            return Keywords.META + nomeEntita;
        }

        public static string GetNomeLogicoAttributoEnum(string nomeAttributoConEnumerazione)
        {
            if (string.IsNullOrEmpty(nomeAttributoConEnumerazione))
            {
                throw new ArgumentNullException("nomeAttributoConEnumerazione");
            }

            return nomeAttributoConEnumerazione + Keywords.POSTFISSOENUM;
        }

        /// <summary>
        /// Joins Keywords.FK, the association separator, the start entity, the separator again and
        /// the linking attribute, so each entity and attribute pair gets its own name.
        /// </summary>
        public static string GetNomeUnivocoAssociazione(string nomeEntitaPartenza, string nomeAttributoCollegamento)
        {
            if (string.IsNullOrEmpty(nomeEntitaPartenza))
            {
                throw new ArgumentNullException("nomeEntitaPartenza");
            }

            if (string.IsNullOrEmpty(nomeAttributoCollegamento))
            {
                throw new ArgumentNullException("nomeAttributoCollegamento");
            }

            return Keywords.FK + Keywords.ASSOCIATIONSEPARATOR + nomeEntitaPartenza + Keywords.ASSOCIATIONSEPARATOR + nomeAttributoCollegamento;
        }

        public static string GetNomeAssociazioneRuoloDa(string nomeEntitaInRuoloDa)
        {
            if (string.IsNullOrEmpty(nomeEntitaInRuoloDa))
            {
                throw new ArgumentNullException("nomeEntitaInRuoloDa");
            }
            return "DA_" + nomeEntitaInRuoloDa;
        }

        public static string GetNomeAssociazioneRuoloA(string nomeEntitaInRuoloA)
        {
            if (string.IsNullOrEmpty(nomeEntitaInRuoloA))
            {
                throw new ArgumentNullException("nomeEntitaInRuoloA");
            }

            return "A_" + nomeEntitaInRuoloA;
        }

        /// <summary>
        /// Names the list that mirrors an entity attribute. "Ordine" with attribute "Cliente" gives
        /// "listaOrdine", or "listaOrdineCliente" when the flag is set.
        /// </summary>
        public static string GetNomeLogicoAttributoListaDaAttributoEntita(string nomeEntitaConAttributoEntita, string nomeAttributoEntita, bool haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
        {
            if (string.IsNullOrEmpty(nomeEntitaConAttributoEntita))
            {
                throw new ArgumentNullException("nomeEntitaConAttributoEntita");
            }

            if (string.IsNullOrEmpty(nomeAttributoEntita))
            {
                throw new ArgumentNullException("nomeAttributoEntita");
            }

            // Adding the attribute name makes the list name differ per attribute. Without the
            // flag, every attribute of the same entity maps to the same name.
            if (haDoppioRiferimentoVersoGerarchiaEntitaRiferita)
            {
                return "lista" + nomeEntitaConAttributoEntita + nomeAttributoEntita;
            }

            return "lista" + nomeEntitaConAttributoEntita;
        }

        /// <summary>
        /// Trims separator repeats from both ends of every value, drops the values that end up
        /// empty, and joins the rest with separatore. With ".", the values {"", ".Modelli.", null,
        /// "..", "Dati"} give "Modelli.Dati". A null array gives an empty string. An empty
        /// separator makes the trimming helper throw as soon as a non-empty value is met.
        /// </summary>
        public static string ConcatenaValoriConSeparatore(string[] valori, string separatore)
        {
            if (separatore == null)
            {
                throw new ArgumentNullException("separatore");
            }

            if (valori == null)
            {
                return string.Empty;
            }

            StringBuilder stringBuilder = new StringBuilder();
            int i = 0;
            // The first loop finds the first value that survives trimming and appends it with no
            // separator in front.
            for (; i < valori.Length; i++)
            {
                if (!string.IsNullOrEmpty(valori[i]))
                {
                    string valoreSenzaCaratteriInattesi = RimuoviCaratteriInattesiInizioEFine(valori[i], separatore);
                    if (!string.IsNullOrEmpty(valoreSenzaCaratteriInattesi))
                    {
                        stringBuilder.Append(valoreSenzaCaratteriInattesi);
                        // break skips the for increment, so i is moved here, past the value just
                        // appended, before the second loop starts.
                        i++;
                        break;
                    }
                }
            }

            // Each later surviving value gets one separator in front of it. The result never
            // starts or ends with the separator, and dropped values leave no doubled separator.
            while (i < valori.Length)
            {
                if (!string.IsNullOrEmpty(valori[i]))
                {
                    string valoreSenzaCaratteriInattesi = RimuoviCaratteriInattesiInizioEFine(valori[i], separatore);
                    if (!string.IsNullOrEmpty(valoreSenzaCaratteriInattesi))
                    {
                        stringBuilder.Append(separatore);
                        stringBuilder.Append(valoreSenzaCaratteriInattesi);
                    }
                }
                i++;
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Strips caratteriInattesi from both ends as a whole substring, as many times as it
        /// repeats. With "ab", "ababXab" becomes "X". A value made only of repeats becomes empty,
        /// and null or empty arguments throw.
        /// </summary>
        public static string RimuoviCaratteriInattesiInizioEFine(string valore, string caratteriInattesi)
        {
            if (string.IsNullOrEmpty(valore))
            {
                throw new ArgumentNullException("valore");
            }

            if (string.IsNullOrEmpty(caratteriInattesi))
            {
                throw new ArgumentNullException("caratteriInattesi");
            }

            string valoreSenzaCaratteriInattesi = valore;
            while (valoreSenzaCaratteriInattesi.StartsWith(caratteriInattesi))
            {
                valoreSenzaCaratteriInattesi = valoreSenzaCaratteriInattesi.Remove(0, caratteriInattesi.Length);
            }

            while (valoreSenzaCaratteriInattesi.EndsWith(caratteriInattesi))
            {
                valoreSenzaCaratteriInattesi = valoreSenzaCaratteriInattesi.Remove(valoreSenzaCaratteriInattesi.Length - caratteriInattesi.Length);
            }

            return valoreSenzaCaratteriInattesi;
        }

        /// <summary>
        /// Inserts a space before each uppercase letter, and after a digit, punctuation or
        /// separator character unless both neighbours are numbers. "dataNascita2Bis" gives "data
        /// Nascita2 Bis" and "campo2a" gives "campo2 a". Null or empty input is returned unchanged.
        /// </summary>
        public static string SpaziaStringaCammellizzata(string valore)
        {
            if (string.IsNullOrEmpty(valore))
            {
                return valore;
            }

            char[] caratteriValore = new char[valore.Length];
            caratteriValore = valore.ToCharArray();

            string risultato;

            // The first character is copied as is, so the result never begins with a space and a
            // lowercase start stays lowercase.
            risultato = caratteriValore[0].ToString();

            for (int i = 1; i < caratteriValore.Length; i++)
            {
                char carattereCorrente = caratteriValore[i];

                // "Special" here means digits, other numeric characters, punctuation and
                // separators such as spaces.
                bool carattereCorrenteSpecialeNonNumero =
                        char.IsDigit(caratteriValore[i]) ||
                        char.IsNumber(caratteriValore[i]) ||
                        char.IsPunctuation(caratteriValore[i]) ||
                        char.IsSeparator(caratteriValore[i]);

                bool caratterePrecedenteSpecialeNonNumero = char.IsDigit(caratteriValore[i - 1]) ||
                        char.IsNumber(caratteriValore[i - 1]) ||
                        char.IsPunctuation(caratteriValore[i - 1]) ||
                        char.IsSeparator(caratteriValore[i - 1]);

                // The first test holds for a character that equals its uppercase form and is not
                // special, which covers uppercase letters. The second test holds after a special
                // character, except between two numbers, so "12" stays together while "a-1"
                // becomes "a- 1".
                if ((carattereCorrente == char.ToUpper(carattereCorrente) && !carattereCorrenteSpecialeNonNumero) || (caratterePrecedenteSpecialeNonNumero && !(char.IsNumber(carattereCorrente) && char.IsNumber(caratteriValore[i - 1]))))
                {
                    risultato += " ";
                }
                risultato += carattereCorrente.ToString();
            }

            return risultato;
        }

        public static class Coordinate
        {
            /// <summary>
            /// Packs position and size as x;y!width;height, so 10, 20, 300, 40 gives
            /// "10;20!300;40".
            /// </summary>
            public static string ToStringa(int x, int y, int width, int height)
            {
                return x + ";" + y + "!" + width + ";" + height;
            }
        }

        public static class Multilingua
        {
            /// <summary>
            /// Builds the logical resource name for a language: nomeCompleto, a dot, the language
            /// code from LinguaSigla, then ".resources".
            /// </summary>
            public static string GetLogicalNameResxDaLingua(string nomeCompleto, Lingua? lingua)
            {
                // A missing language is reported as InvalidOperationException, not
                // ArgumentNullException.
                if (lingua == null)
                {
                    throw new InvalidOperationException("Errore imprevisto. Lingua non riconosciuta: " + lingua);
                }

                return nomeCompleto + "." + LinguaSigla.GetSigla(lingua) + ".resources";
            }

            public static class IDRisorsaMultilingua
            {
                /// <summary>
                /// Returns true only on an exact ordinal match with the ID that GetIdRisorsa
                /// rebuilds. A mismatch throws InvalidOperationException naming the expected ID, so
                /// false is never returned.
                /// </summary>
                public static bool VerificaIDRisorsa(string idRisorsa, PrefissoIDRisorse prefisso, string nomeOggetto, PostfissoIdRisorse postfisso)
                {
                    if (string.IsNullOrEmpty(idRisorsa))
                    {
                        throw new ArgumentNullException("idRisorsa");
                    }

                    string idRisorsaAtteso = GetIdRisorsa(prefisso, nomeOggetto, postfisso);

                    if (string.Equals(idRisorsa, idRisorsaAtteso, StringComparison.Ordinal))
                    {
                        return true;
                    }

                    throw new InvalidOperationException("L'ID Risorsa " + idRisorsa + " non è coerente rispetto alla regola di costruzione degli id risorsa multilingua. L'ID atteso è: " + idRisorsaAtteso);
                }

                /// <summary>
                /// The layout is the prefix name, the separator, the object name, the separator and
                /// the postfix name, with both enum values turned into names by their ToNome
                /// helpers.
                /// </summary>
                public static string GetIdRisorsa(PrefissoIDRisorse prefisso, string nomeOggetto, PostfissoIdRisorse postFisso)
                {
                    if (string.IsNullOrEmpty(nomeOggetto))
                    {
                        throw new ArgumentNullException("nomeOggetto");
                    }

                    StringBuilder sb = new StringBuilder(evvovexPrefissoIDRisorseNome.ToNome(prefisso));
                    sb.Append(Keywords.IDRISORSESEPARATORE);
                    sb.Append(nomeOggetto);
                    sb.Append(Keywords.IDRISORSESEPARATORE);
                    sb.Append(evvovexPostfissoIdRisorseNome.ToNome(postFisso));

                    return sb.ToString();
                }

                /// <summary>
                /// The card name comes first, then the field name, the reverse of the argument
                /// order; no argument is checked.
                /// </summary>
                public static string GetIdCampo(string nomeCampo, string nomeScheda)
                {
                    return nomeScheda + Keywords.IDRISORSESEPARATORE + nomeCampo;
                }

                /// <summary>
                /// Uses the same layout as GetIdCampo: the grid name, the separator, then the
                /// column name.
                /// </summary>
                public static string GetIdColonna(string nomeColonna, string nomeGriglia)
                {
                    return nomeGriglia + Keywords.IDRISORSESEPARATORE + nomeColonna;
                }

                public static string GetIdEnumerazione(string fullnameEnumerazione, string valoreEnumerazione)
                {
                    if (string.IsNullOrEmpty(fullnameEnumerazione))
                    {
                        throw new ArgumentNullException("fullnameEnumerazione");
                    }

                    if (string.IsNullOrEmpty(valoreEnumerazione))
                    {
                        throw new ArgumentNullException("valoreEnumerazione");
                    }

                    // The value is appended first. Then every namespace separator and nested-class
                    // separator is replaced with the resource-ID separator, so the whole ID uses a
                    // single separator.
                    return (fullnameEnumerazione + Keywords.IDRISORSESEPARATORE + valoreEnumerazione).Replace(Keywords.NAMESPACESEPARATOR, Keywords.IDRISORSESEPARATORE).Replace(Keywords.NAMESPACENESTEDCLASSEPARATOR, Keywords.IDRISORSESEPARATORE);
                }
            }

            public static class TitoliMultilingua
            {
                /// <summary>
                /// "codiceFiscale" becomes "CodiceFiscale", then "Codice Fiscale", then "Codice
                /// Fiscale:".
                /// </summary>
                public static string GetTitoloEtichetta(string titoloCampo)
                {
                    if (string.IsNullOrEmpty(titoloCampo))
                    {
                        throw new ArgumentNullException("titoloCampo");
                    }

                    // The first letter is raised before spacing because SpaziaStringaCammellizzata
                    // leaves the first character untouched.
                    titoloCampo = Char.ToUpper(titoloCampo[0]).ToString() + titoloCampo.Substring(1);

                    titoloCampo = GetTitoloCampoGenerato(titoloCampo);

                    return titoloCampo + ":";
                }

                public static string GetTitoloCampoGenerato(string nomeAttributo)
                {
                    if (string.IsNullOrEmpty(nomeAttributo))
                    {
                        throw new ArgumentNullException("nomeAttributo");
                    }

                    return RegoleNomi.SpaziaStringaCammellizzata(nomeAttributo);
                }
            }
        }

        public static class NomeElementoFUI
        {
            /// <summary>
            /// The ID is the prefix that LivelloMeta.PrefissoTipoGUI gives for the GUI type,
            /// followed by the field name.
            /// </summary>
            public static string GetIDCampo(LivelloMeta.TipoGUI2? tipoGUI, string nomeCampo)
            {
                if (tipoGUI == null)
                {
                    throw new ArgumentNullException("tipoGUI");
                }

                if (string.IsNullOrEmpty(nomeCampo))
                {
                    throw new ArgumentNullException("nomeCampo");
                }

                return LivelloMeta.PrefissoTipoGUI.GetPrefissoTipoGui(tipoGUI) + nomeCampo;
            }

            /// <summary>
            /// Columns follow exactly the same rule as fields.
            /// </summary>
            public static string GetIDColonna(LivelloMeta.TipoGUI2? tipoGUI, string nomeCampo)
            {
                return GetIDCampo(tipoGUI, nomeCampo);
            }

            public static string GetNomeSchedaDaNomeFinestra(string nomeFinestra)
            {
                // "FUI" is stripped before "UI". In the other order, "ClientiFUI" would lose only
                // "UI" and keep a stray "F". Both "ClientiFUI" and "ClientiUI" give
                // "SchedaClienti". A null name yields just the prefix, because RemoveSuffix
                // returns null and concatenation treats it as empty.
                nomeFinestra = nomeFinestra.RemoveSuffix(RegoleNomi.NomeElementoFUI.Costanti.SUFFISSOFUI);
                nomeFinestra = nomeFinestra.RemoveSuffix(RegoleNomi.NomeElementoFUI.Costanti.SUFFISSOUI);

                return RegoleNomi.NomeElementoFUI.Costanti.PREFISSOSCHEDA + nomeFinestra;
            }

            public static string GetNomeInFinestraDaNomeScheda(string nomeScheda)
            {
                if (string.IsNullOrEmpty(nomeScheda))
                {
                    throw new ArgumentNullException("nomeScheda");
                }

                // "SchedaClienti" gives "SClienti"; a name without the card prefix simply gets "S"
                // in front.
                nomeScheda = nomeScheda.RemovePrefix(RegoleNomi.NomeElementoFUI.Costanti.PREFISSOSCHEDA);

                return RegoleNomi.NomeElementoFUI.Costanti.PREFISSONOMEINFINESTRA + nomeScheda;
            }

            /// <summary>
            /// A name that already starts with "Griglia" is returned unchanged. Otherwise a leading
            /// "DG" is replaced by "Griglia", so "DGOrdini" and "Ordini" both give "GrigliaOrdini".
            /// The name must not be null.
            /// </summary>
            public static string GetNomeGriglia(string nome)
            {
                if (nome.StartsWith(RegoleNomi.NomeElementoFUI.Costanti.PREFISSOGRIGLIA))
                {
                    return nome;
                }

                nome = nome.RemovePrefix(RegoleNomi.NomeElementoFUI.Costanti.PREFISSOCAMPOGRIGLIA);

                return RegoleNomi.NomeElementoFUI.Costanti.PREFISSOGRIGLIA + nome;
            }

            public static string GetNomeRaggruppamentoDaNomeFinestra(string nomeFinestra)
            {
                // Uses the same suffix stripping as GetNomeSchedaDaNomeFinestra, then adds the
                // grouping prefix, so "OrdiniUI" gives "ROrdini".
                nomeFinestra = nomeFinestra.RemoveSuffix(RegoleNomi.NomeElementoFUI.Costanti.SUFFISSOFUI);
                nomeFinestra = nomeFinestra.RemoveSuffix(RegoleNomi.NomeElementoFUI.Costanti.SUFFISSOUI);

                return RegoleNomi.NomeElementoFUI.Costanti.PREFISSORAGGRUPPAMENTO + nomeFinestra;
            }

            public struct Costanti
            {
                /// <summary>
                /// Prefisso dei nomi degli elementi di tipo scheda
                /// </summary>
                public const string PREFISSOSCHEDA = "Scheda";

                /// <summary>
                /// Prefisso dei nomi degli elementi di tipo nome in finestra
                /// </summary>
                public const string PREFISSONOMEINFINESTRA = "S";

                /// <summary>
                /// Prefisso dei nomi degli elementi di tipo griglia
                /// </summary>
                public const string PREFISSOGRIGLIA = "Griglia";

                /// <summary>
                /// Prefix added by GetNomeRaggruppamentoDaNomeFinestra.
                /// </summary>
                public const string PREFISSORAGGRUPPAMENTO = "R";

                /// <summary>
                /// Prefisso dei nomi degli elementi di tipo campo griglia
                /// </summary>
                public const string PREFISSOCAMPOGRIGLIA = "DG";

                /// <summary>
                /// Suffisso della classe UI
                /// </summary>
                public const string SUFFISSOUI = "UI";

                /// <summary>
                /// Suffisso della classe FUI
                /// </summary>
                public const string SUFFISSOFUI = "FUI";
            }
        }

        public static class Fullname
        {
            /// <summary>
            /// Verifica se il fullname contiene classi annidate
            /// </summary>
            /// <param name="fullname">Fullname da verificare</param>
            /// <returns>Restituisce true se il fullname contiene classi annidate</returns>
            public static bool WithNestedClass(string fullname)
            {
                if (string.IsNullOrEmpty(fullname))
                {
                    throw new ArgumentNullException("fullname");
                }

                return fullname.Contains(Keywords.NAMESPACENESTEDCLASSEPARATOR);
            }

            /// <summary>
            /// Estrae il namespace dal fullname
            /// </summary>
            /// <param name="fullname">Fullaname dal quale estrarre il namespace</param>
            /// <returns>Restituisce il namespace estratto dal fullname</returns>
            public static string GetNamespace(string fullname)
            {
                if (string.IsNullOrEmpty(fullname))
                {
                    throw new ArgumentNullException("fullname");
                }

                // Takes everything before the last namespace separator. A name without one makes
                // LastIndexOf return -1, and Substring then throws ArgumentOutOfRangeException.
                return fullname.Substring(0, fullname.LastIndexOf(Keywords.NAMESPACESEPARATOR));
            }

            /// <summary>
            /// Estrae il namespace parziale + l'eventuale carattere di separazione classi annidate dal fullname
            /// </summary>
            /// <param name="fullname">Fullname dal quale estrarre il namepsace + l'eventuale carattere di separazione classi annidate</param>
            /// <returns>Restituisce il namespace parziale + carattere di separazione classi annidate dal fullname</returns>
            public static string GetPartialFullname(string fullname)
            {
                // The returned prefix keeps its trailing separator, so appending a class name
                // directly rebuilds a full name. With no separator at all, the result is empty.
                if (WithNestedClass(fullname))
                {
                    return fullname.Substring(0, fullname.LastIndexOf(Keywords.NAMESPACENESTEDCLASSEPARATOR.ToString()) + 1);
                }

                return fullname.Substring(0, fullname.LastIndexOf(Keywords.NAMESPACESEPARATOR.ToString()) + 1);
            }

            /// <summary>
            /// Estrae il nome della classe dal fullname
            /// </summary>
            /// <param name="fullname">Fullname dal quale estrarre il nome della classe</param>
            /// <returns>Restituisce il nome della classe estratto dal fullname</returns>
            public static string GetClassName(string fullname)
            {
                if (WithNestedClass(fullname))
                {
                    // The last nested separator wins, so only the innermost class name is
                    // returned.
                    return fullname.Substring(fullname.LastIndexOf(Keywords.NAMESPACENESTEDCLASSEPARATOR.ToString()) + 1);
                }

                // Without any separator, LastIndexOf returns -1 and the whole string is taken as
                // the class name.
                return fullname.Substring(fullname.LastIndexOf(Keywords.NAMESPACESEPARATOR.ToString()) + 1);
            }

            /// <summary>
            /// Estrae le classi annidate del fullname
            /// </summary>
            /// <param name="fullname">Fullname dal quale estrarre le classi annidate</param>
            /// <returns>Restituisce le classi annidate estratte dal fullname</returns>
            public static string[] GetNestedClass(string fullname)
            {
                if (WithNestedClass(fullname))
                {
                    // Removes the namespace with its separator, and the innermost class with the
                    // nested separator before it. What is left is the chain of outer classes,
                    // split into one element per level: namespace N, outer classes A and B and
                    // class C yield {"A", "B"}.
                    return
                        fullname.Replace(
                            GetNamespace(fullname) + Keywords.NAMESPACESEPARATOR,
                            string.Empty)
                        .Replace(
                            Keywords.NAMESPACENESTEDCLASSEPARATOR + GetClassName(fullname),
                            string.Empty)
                        .Split(Keywords.NAMESPACENESTEDCLASSEPARATOR);
                }

                // Null, not an empty array, marks a name without nested classes; Combine accepts
                // either.
                return null;
            }

            /// <summary>
            /// Genera la stringa da utilizzare per il fullname da utilizzare in dichiarazione di una istanza dell'oggetto rappresentato dal fullname
            /// </summary>
            /// <param name="fullname">Fullname dal quale generare la stringa per la dichiarazione della stanza dell'oggetto</param>
            /// <returns>Restituisce il fullname pronto per la dichiarazione</returns>
            public static string GetDeclaration(string fullname)
            {
                if (string.IsNullOrEmpty(fullname))
                {
                    throw new ArgumentNullException("fullname");
                }

                // Reflection full names separate nested types with '+', which C# source writes as
                // '.'.
                return fullname.Replace("+", ".");
            }

            public static string GetGlobalDeclaration(string fullname)
            {
                // The global:: qualifier makes the name resolve from the global namespace,
                // whatever usings or clashing names surround it.
                return "global::" + GetDeclaration(fullname);
            }

            /// <summary>
            /// Combina tutte le informazioni in input nell'ordine voluto per creare il fullname di una classe, struttura o enumerazione annidata
            /// </summary>
            /// <param name="nameSpace">Namespace</param>
            /// <param name="nestedClass">Eventuali classi annidate</param>
            /// <param name="className">Nome della classe, struttura o enumerazione</param>
            /// <returns>Restituisce il fullname generato</returns>
            public static string Combine(string nameSpace, string[] nestedClass, string className)
            {
                if (string.IsNullOrEmpty(nameSpace))
                {
                    throw new ArgumentNullException("nameSpace");
                }

                // The single string must be a pure namespace before it is wrapped in an array for
                // the other overload, so a trailing namespace separator or any nested separator is
                // rejected.
                if (nameSpace.EndsWith(Keywords.NAMESPACESEPARATOR.ToString()))
                {
                    throw new ArgumentException("Il namespace non può terminare con il carattere " + Keywords.NAMESPACESEPARATOR, "nameSpace");
                }

                if (nameSpace.Contains(Keywords.NAMESPACENESTEDCLASSEPARATOR.ToString()))
                {
                    throw new ArgumentException("Il namespace non può contenere il carattere " + Keywords.NAMESPACENESTEDCLASSEPARATOR, "nameSpace");
                }

                return Combine(new string[] { nameSpace }, nestedClass, className);
            }

            /// <summary>
            /// Combina tutte le informazioni in input nell'ordine voluto per creare il fullname di una classe, struttura o enumerazione annidata
            /// </summary>
            /// <param name="nameSpace">Namespace</param>
            /// <param name="nestedClass">Eventuali classi annidate</param>
            /// <param name="className">Nome della classe, struttura o enumerazione</param>
            /// <returns>Restituisce il fullname generato</returns>
            public static string Combine(string[] nameSpace, string[] nestedClass, string className)
            {
                if (nameSpace == null)
                {
                    throw new ArgumentNullException("nameSpace");
                }

                if (string.IsNullOrEmpty(className))
                {
                    throw new ArgumentNullException("className");
                }

                // The namespace parts are trimmed and joined. If every part is null or empty after
                // trimming, no namespace can be built and the call fails.
                string valoreNamespace = RegoleNomi.ConcatenaValoriConSeparatore(nameSpace, Keywords.NAMESPACESEPARATOR.ToString());
                if (string.IsNullOrEmpty(valoreNamespace))
                {
                    throw new InvalidOperationException("Impossibile combinare il namespace correttamente per i valori.");
                }

                string valoreClassiAnnidate = RegoleNomi.ConcatenaValoriConSeparatore(nestedClass, Keywords.NAMESPACENESTEDCLASSEPARATOR.ToString());
                // Null or all-empty nested classes leave out the nested separator. With parts
                // {"Root", "Sub"}, nested classes {"Outer"} and class "C", the result is Root, Sub
                // and Outer joined by the namespace separator, then the nested separator and C.
                if (string.IsNullOrEmpty(valoreClassiAnnidate))
                {
                    return valoreNamespace + Keywords.NAMESPACESEPARATOR + className;
                }

                return valoreNamespace + Keywords.NAMESPACESEPARATOR + valoreClassiAnnidate + Keywords.NAMESPACENESTEDCLASSEPARATOR + className;
            }

            public static string Combine(string defaultNamespace, string sottopath, string[] nestedClass, string nomeClasse)
            {
                // The sub-path becomes a sub-namespace after the default one. An empty sub-path is
                // dropped by ConcatenaValoriConSeparatore, which leaves just the default
                // namespace.
                return Combine(new string[] { defaultNamespace, RegoleNomi.Fullname.Namespace.GetSottoNamespaceDaSottoPath(sottopath) }, nestedClass, nomeClasse);
            }

            public static class Namespace
            {
                public static string GetFirstNamespace(string nameSpace)
                {
                    if (string.IsNullOrEmpty(nameSpace))
                    {
                        throw new ArgumentNullException("nameSpace");
                    }

                    // Returns the text before the first namespace separator, or the whole name
                    // when it has none.
                    return nameSpace.Contains(Keywords.NAMESPACESEPARATOR) ? nameSpace.Substring(0, nameSpace.IndexOf(Keywords.NAMESPACESEPARATOR)) : nameSpace;
                }

                /// <summary>
                /// Converte un sottopath in un sottonamespace
                /// </summary>
                public static string GetSottoNamespaceDaSottoPath(string sottoPath)
                {
                    if (string.IsNullOrEmpty(sottoPath))
                    {
                        // A null or empty sub-path yields an empty string, which the joining
                        // callers then drop.
                        return string.Empty;
                    }

                    // Only the current platform's directory separator is converted to the
                    // namespace separator, and spaces become underscores. After that, one leading
                    // and one trailing separator are removed, so a sub-path that starts with a
                    // directory separator gives no empty first segment.
                    return RemoveNamespaceSeparatorChar(sottoPath.Replace(
                        System.IO.Path.DirectorySeparatorChar, Keywords.NAMESPACESEPARATOR).Replace(' ', '_'));
                }

                public static string RemoveNamespaceSeparatorChar(string nameSpace)
                {
                    // At most one character is removed at each end, unlike
                    // RimuoviCaratteriInattesiInizioEFine, which loops; the input must not be
                    // null.
                    if (nameSpace.StartsWith(Keywords.NAMESPACESEPARATOR.ToString()))
                    {
                        nameSpace = nameSpace.Remove(0, 1);
                    }
                    if (nameSpace.EndsWith(Keywords.NAMESPACESEPARATOR.ToString()))
                    {
                        nameSpace = nameSpace.Remove(nameSpace.Length - 1);
                    }

                    return nameSpace;
                }

                public static string Combine(string defaultNamespace, string subPath)
                {
                    if (string.IsNullOrEmpty(defaultNamespace))
                    {
                        throw new ArgumentNullException("defaultNamespace");
                    }

                    // Joining through ConcatenaValoriConSeparatore drops an empty sub-namespace
                    // and trims separators, so no separator is left dangling.
                    return ConcatenaValoriConSeparatore(new string[] { defaultNamespace, GetSottoNamespaceDaSottoPath(subPath) }, Keywords.NAMESPACESEPARATOR.ToString());
                }
            }
        }
    }
}
