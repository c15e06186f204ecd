/*
 * Maps TipologiaEntita values to the names "Normale", "Associativa" and "Detail" and back, with
 * combined values written as names separated by "|". The private mToNome, mToEnum and mIs each
 * work on one exact member or name, and the public methods add the "|" handling by splitting text
 * or by testing the value against each member in ValoriConvertibili. Parsing throws
 * InvalidCastException for unknown or empty names while the Is… checks return false for them, and
 * comparisons default to case-sensitive Ordinal.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using string_a = System.String;
using boolean = System.Boolean;

//ATTENZIONE: AUTOGENERATO NON MODIFICARE

namespace frwbo.LivelloMeta
{
public static class frwboLivelloMetaTipologiaEntitaNome
    {

public const string_a Normale = "Normale";
public const string_a Associativa = "Associativa";
public const string_a Detail = "Detail";

/// <summary>
/// The sequence here fixes the order in which ToNome tests members, and so the order of names in a
/// combined result.
/// </summary>
public static TipologiaEntita[] ValoriConvertibili = new TipologiaEntita[]{
            TipologiaEntita.Normale
,            TipologiaEntita.Associativa
,            TipologiaEntita.Detail
        };

public static string_a[] Nome = new string_a[]{
            "Normale"
,            "Associativa"
,            "Detail"
        };
        // Normale = Normale
        // Associativa = Associativa
        // Detail = Detail
// da private string mToNome(TipologiaEntita tipologiaEntita) a string ToNome(this TipologiaEntita tipologiaEntita)
private static string_a mToNome(TipologiaEntita tipologiaEntita) {

        // Anything other than an exact member returns null, which ToNome takes as a signal to
        // decompose the value.
        switch (tipologiaEntita) {
        case TipologiaEntita.Normale:
            return Normale;
        case TipologiaEntita.Associativa:
            return Associativa;
        case TipologiaEntita.Detail:
            return Detail;
            default:
                return null;
        }
    }
public static string_a ToNome(this TipologiaEntita tipologiaEntita) {
        var result = mToNome(tipologiaEntita);
        if (result != null) return result;
        // Members whose bits overlap the value are pushed in array order, so the last match sits
        // on top; a zero-valued member never passes the & test.
        var typesStack = new Stack<TipologiaEntita>(3);
        foreach (var t in ValoriConvertibili)
            if ((tipologiaEntita & t) != 0)
                typesStack.Push(t);
        // No member shares a bit with the value, so no name exists for it.
        if (typesStack.Count == 0)
            throw new InvalidCastException("Tipo " + tipologiaEntita.ToString() + " non riconosciuto.");
        var sb = new StringBuilder(typesStack.Count);
        // The popped top member gives the first name and leaves the stack, so the following loop
        // does not write it again.
        while (typesStack.Count > 0) {
            var t1 = mToNome(typesStack.Pop());
            if (t1 != null) {
                sb.Append(t1);
                break;
            }
        }
        // Stack enumeration runs top to bottom, so a value matched only by Normale and Detail
        // becomes "Detail|Normale".
        foreach (var t2 in typesStack) {
            // Each element is a single member, so this recursive call returns straight from
            // mToNome.
            var t = ToNome(t2);
            if (t != null) {
                sb.Append("|");
                sb.Append(t);
            }
        }
        return sb.ToString();
    }
// da public static string_a ToNome(this TipologiaEntita? tipologiaEntita) a string_a tipologiaEntita.ToNome()
public static string_a ToNome(this TipologiaEntita? tipologiaEntita) {
        // Null input gives null rather than an exception.
        if (!tipologiaEntita.HasValue) return null;
        return ToNome((TipologiaEntita)tipologiaEntita);
    }
private static TipologiaEntita mToEnum(string_a value, StringComparison stringComparison) {
        // Null or empty text names no member; the Nullable parser catches these first and returns
        // null.
        if (string.IsNullOrEmpty(value))
            throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione TipologiaEntita.");
        if (string.Equals(value, Normale, stringComparison))
            return TipologiaEntita.Normale;
        if (string.Equals(value, Associativa, stringComparison))
            return TipologiaEntita.Associativa;
        if (string.Equals(value, Detail, stringComparison))
            return TipologiaEntita.Detail;
        // Reached by any text matching none of the three names under the given comparison.
        throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione TipologiaEntita.");
    }
/// <summary>
/// Same checks as mToEnum, but answers false so that callers need no try/catch.
/// </summary>
private static boolean mIs(string_a value, StringComparison stringComparison) {
        if (string.IsNullOrEmpty(value))
            return false;
        if (string.Equals(value, Normale, stringComparison))
            return true;
        if (string.Equals(value, Associativa, stringComparison))
            return true;
        if (string.Equals(value, Detail, stringComparison))
            return true;
        return false;
    }
public static TipologiaEntita ToEnumFromfrwboLivelloMetaTipologiaEntitaNome(this string_a value) {
        // Ordinal is case-sensitive, so "detail" fails unless another comparison is passed.
        return ToEnumFromfrwboLivelloMetaTipologiaEntitaNome(value, StringComparison.Ordinal);
    }
public static TipologiaEntita ToEnumFromfrwboLivelloMetaTipologiaEntitaNome(this string_a value, StringComparison stringComparison) {
        // Text without "|" goes directly to mToEnum, which throws for null, empty or unknown
        // input.
        if (!string.IsNullOrEmpty(value) && value.Contains("|")) {
            var x = value.Split('|');
            TipologiaEntita? result = null;
            foreach (var t in x) {
                TipologiaEntita? s;
                try {
                    // Empty pieces, as in "Normale|" or "Normale||Detail", also fail here.
                    s = mToEnum(t, stringComparison);
                } catch (Exception ex) {
                    // The message names the whole input and the failing piece, keeping the
                    // original exception as inner exception.
                    throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + t + " che non corrispone ad un Nome valido per l'enumerazione TipologiaEntita.", ex);
                }

                // Pieces are ORed together, so the order of names does not change the result and a
                // repeated name adds nothing.
                if (result == null)
                    result = s;
                else
                    result = result | s;
            }
            // Split returns at least one piece, so result has a value here.
            return (TipologiaEntita)result;
        }
        return mToEnum(value, stringComparison);
    }
public static TipologiaEntita? ToEnumFromfrwboLivelloMetaTipologiaEntitaNomeNullable(this string_a value) {
        return ToEnumFromfrwboLivelloMetaTipologiaEntitaNomeNullable(value, StringComparison.Ordinal);
    }
public static TipologiaEntita? ToEnumFromfrwboLivelloMetaTipologiaEntitaNomeNullable(this string_a value, StringComparison stringComparison) {
        // Only null or empty give null; other invalid text still throws.
        if (string.IsNullOrEmpty(value)) return null;
        return ToEnumFromfrwboLivelloMetaTipologiaEntitaNome(value, stringComparison);
    }
// da public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwboLivelloMetaTipologiaEntitaNome
public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value) {
        return IsfrwboLivelloMetaTipologiaEntitaNome(value, StringComparison.Ordinal);
    }
public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value, StringComparison stringComparison) {
        if (string.IsNullOrEmpty(value)) return false;
        // Every piece must be a known name, so a leading, trailing or doubled "|" yields false.
        if (value.Contains("|")) {
            var _values = value.Split('|');
            foreach (var _v in _values) {
                if (!mIs(_v, stringComparison)) return false;
            }
            return true;
        }
        return mIs(value, stringComparison);
    }
// da public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value, TipologiaEntita tipologiaEntita, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwboLivelloMetaTipologiaEntitaNome
public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value, TipologiaEntita tipologiaEntita) {
        return IsfrwboLivelloMetaTipologiaEntitaNome(value, tipologiaEntita, StringComparison.Ordinal);
    }
public static boolean IsfrwboLivelloMetaTipologiaEntitaNome(this string_a value, TipologiaEntita tipologiaEntita, StringComparison stringComparison) {
    if (string.IsNullOrEmpty(value)) return false;
        // Combined text is parsed and compared as flags, so name order is irrelevant and a parse
        // failure means no match.
        if (value.Contains("|")) {
            TipologiaEntita ret;
            try {
                ret = ToEnumFromfrwboLivelloMetaTipologiaEntitaNome(value, stringComparison);
            } catch {
                return false;
            }
            return (ret == tipologiaEntita);
        }
        // Plain text is compared with ToNome of the target; a combined target produces a
        // "|"-joined name this text cannot equal, and ToNome throws for a target that overlaps no
        // member.
        return string.Equals(value, ToNome(tipologiaEntita), stringComparison);
    }
}
}
