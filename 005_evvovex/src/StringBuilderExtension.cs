/*
 * Appends collections of text to a target StringBuilder, and keeps one-level and two-level
 * dictionaries of StringBuilders keyed by name. Every AppendStringBuilder overload drains its
 * source: once the contents are copied, it clears the list or dictionary, so a source cannot be
 * reused afterwards. A null or empty source is left untouched. The dictionary helpers never store
 * a builder whose text is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace evvovex
{
    public static class StringBuilderExtension
    {
        public static void AppendStringBuilder(this StringBuilder destinazione, Dictionary<string, StringBuilder> dictionaryStringBuilderSorgente)
        {
            if (destinazione == null)
            {
                throw new ArgumentNullException("stringBuilderDestinazione");
            }

            if (dictionaryStringBuilderSorgente != null && dictionaryStringBuilderSorgente.Count > 0)
            {
                // Values are copied in the order the dictionary enumerates them; null or empty
                // builders are skipped.
                foreach (StringBuilder stringBuilder in dictionaryStringBuilderSorgente.Values)
                {
                    if (stringBuilder != null && stringBuilder.Length > 0)
                    {
                        destinazione.Append(stringBuilder.ToString());
                    }
                }
                // Clearing empties the caller's dictionary; the builders themselves are not
                // modified here.
                dictionaryStringBuilderSorgente.Clear();
            }
        }

        public static void AppendStringBuilder(this StringBuilder stringBuilderDestinazione, List<StringBuilder> listStringBuilderSorgente)
        {
            if (stringBuilderDestinazione == null)
            {
                throw new ArgumentNullException("stringBuilderDestinazione");
            }

            if (listStringBuilderSorgente != null && listStringBuilderSorgente.Count > 0)
            {
                // Works like the dictionary overload, but the output follows list order.
                foreach (StringBuilder stringBuilder in listStringBuilderSorgente)
                {
                    if (stringBuilder != null && stringBuilder.Length > 0)
                    {
                        stringBuilderDestinazione.Append(stringBuilder.ToString());
                    }
                }
                listStringBuilderSorgente.Clear();
            }
        }

        /// <summary>
        /// Indents each item with align and puts the separator plus a line break between items.
        /// Items "a" and "b" with align "  " and separator "," give "  a," then a new line, then "
        /// b", with no trailing separator or line break.
        /// </summary>
        public static void AppendStringBuilder(this StringBuilder stringBuilderDestinazione, List<StringBuilder> listaStringBuilderSorgente, string align, string separator)
        {
            if (stringBuilderDestinazione == null)
            {
                throw new ArgumentNullException("stringBuilder");
            }

            if (listaStringBuilderSorgente != null && listaStringBuilderSorgente.Count > 0)
            {
                bool first = true;
                foreach (StringBuilder stringBuilder in listaStringBuilderSorgente)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        stringBuilderDestinazione.AppendLine(separator);
                    }
                    stringBuilderDestinazione.Append(align);
                    // A null item still gets its align and separator, so the layout keeps one slot
                    // per item.
                    if (stringBuilder != null)
                    {
                        stringBuilderDestinazione.Append(stringBuilder.ToString());
                    }
                    else
                    {
                        stringBuilderDestinazione.Append(string.Empty);
                    }
                }
                listaStringBuilderSorgente.Clear();
            }
        }

        /// <summary>
        /// Uses the same layout as the StringBuilder-list overload, for plain strings.
        /// </summary>
        public static void AppendStringBuilder(this StringBuilder stringBuilderDestinazione, List<string> listaStringSorgente, string align, string separator)
        {
            if (stringBuilderDestinazione == null)
            {
                throw new ArgumentNullException("stringBuilder");
            }

            if (listaStringSorgente != null && listaStringSorgente.Count > 0)
            {
                bool first = true;
                foreach (string str in listaStringSorgente)
                {
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        stringBuilderDestinazione.AppendLine(separator);
                    }
                    stringBuilderDestinazione.Append(align);
                    if (str != null)
                    {
                        stringBuilderDestinazione.Append(str);
                    }
                    else
                    {
                        stringBuilderDestinazione.Append(string.Empty);
                    }
                }
                listaStringSorgente.Clear();
            }
        }

        public static void AddOrReplace(this Dictionary<string, StringBuilder> dizionario, string key, StringBuilder value)
        {
            if (dizionario == null)
            {
                throw new ArgumentNullException("stringBuilder");
            }

            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }

            // An empty value is ignored rather than stored, so an existing entry under key is kept
            // instead of replaced.
            if (string.IsNullOrEmpty(value.ToString()))
            {
                return;
            }

            // The indexer adds a new key or overwrites an existing one, where Dictionary.Add would
            // throw on a duplicate.
            dizionario[key] = value;
        }

        public static void AddOrReplace(this Dictionary<string, Dictionary<string, StringBuilder>> nomeDizionario, string chiave1, string chiave2, StringBuilder stringBuilder)
        {
            if (stringBuilder == null)
            {
                throw new ArgumentNullException("stringBuilder");
            }

            if (string.IsNullOrEmpty(chiave1))
            {
                throw new ArgumentNullException("chiave1");
            }

            if (string.IsNullOrEmpty(chiave2))
            {
                throw new ArgumentNullException("chiave2");
            }

            // The empty check comes before the lookup, so an empty builder never creates an inner
            // dictionary for chiave1.
            if (string.IsNullOrEmpty(stringBuilder.ToString()))
            {
                return;
            }

            Dictionary<string, StringBuilder> dizionarioDaChiave;
            // The inner dictionary for chiave1 is created on first use and reused by every later
            // call with the same chiave1.
            if (!nomeDizionario.TryGetValue(chiave1, out dizionarioDaChiave))
            {
                dizionarioDaChiave = new Dictionary<string, StringBuilder>();
                nomeDizionario[chiave1] = dizionarioDaChiave;
            }

            dizionarioDaChiave[chiave2] = stringBuilder;
        }

        public static void Add(this Dictionary<string, Dictionary<string, StringBuilder>> nomeDizionario, string chiave1, string chiave2, StringBuilder stringBuilder)
        {
            if (stringBuilder == null)
            {
                throw new ArgumentNullException("stringBuilder");
            }

            if (string.IsNullOrEmpty(chiave1))
            {
                throw new ArgumentNullException("chiave1");
            }

            if (string.IsNullOrEmpty(chiave2))
            {
                throw new ArgumentNullException("chiave2");
            }

            if (string.IsNullOrEmpty(stringBuilder.ToString()))
            {
                return;
            }

            Dictionary<string, StringBuilder> dizionarioDaChiave;
            if (!nomeDizionario.TryGetValue(chiave1, out dizionarioDaChiave))
            {
                dizionarioDaChiave = new Dictionary<string, StringBuilder>();
                nomeDizionario[chiave1] = dizionarioDaChiave;
            }

            // Dictionary.Add throws ArgumentException if chiave2 already exists under chiave1;
            // AddOrReplace would overwrite it.
            dizionarioDaChiave.Add(chiave2, stringBuilder);
        }
    }
}
