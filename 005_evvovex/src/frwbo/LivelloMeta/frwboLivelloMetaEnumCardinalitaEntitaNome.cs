/*
 * Maps EnumCardinalitaEntita values to the names "Bassa" and "Alta" and back, accepting combined
 * values written as names separated by "|". The private mToNome, mToEnum and mIs handle one exact
 * member or one name each; the public methods build on them, splitting strings on "|" or breaking
 * a value into the members listed in ValoriConvertibili. Unknown or empty names throw
 * InvalidCastException when parsing but only give false from the Is… checks, and Ordinal,
 * case-sensitive comparison is the default.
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
public static class frwboLivelloMetaEnumCardinalitaEntitaNome
    {

public const string_a Bassa = "Bassa";
public const string_a Alta = "Alta";

/// <summary>
/// Order matters to ToNome, which tests members in this sequence when a value is not a single
/// member.
/// </summary>
public static EnumCardinalitaEntita[] ValoriConvertibili = new EnumCardinalitaEntita[]{
            EnumCardinalitaEntita.Bassa
,            EnumCardinalitaEntita.Alta
        };

public static string_a[] Nome = new string_a[]{
            "Bassa"
,            "Alta"
        };
        // Bassa = Bassa
        // Alta = Alta
// da private string mToNome(EnumCardinalitaEntita enumCardinalitaEntita) a string ToNome(this EnumCardinalitaEntita enumCardinalitaEntita)
private static string_a mToNome(EnumCardinalitaEntita enumCardinalitaEntita) {

        // Returns null for anything that is not exactly Bassa or Alta, which tells ToNome to
        // decompose the value.
        switch (enumCardinalitaEntita) {
        case EnumCardinalitaEntita.Bassa:
            return Bassa;
        case EnumCardinalitaEntita.Alta:
            return Alta;
            default:
                return null;
        }
    }
public static string_a ToNome(this EnumCardinalitaEntita enumCardinalitaEntita) {
        var result = mToNome(enumCardinalitaEntita);
        if (result != null) return result;
        // Members overlapping the value are pushed in array order, leaving the last match on top;
        // a zero-valued member never passes the & test.
        var typesStack = new Stack<EnumCardinalitaEntita>(2);
        foreach (var t in ValoriConvertibili)
            if ((enumCardinalitaEntita & t) != 0)
                typesStack.Push(t);
        // The value shares no bit with Bassa or Alta, so no name can be formed.
        if (typesStack.Count == 0)
            throw new InvalidCastException("Tipo " + enumCardinalitaEntita.ToString() + " non riconosciuto.");
        var sb = new StringBuilder(typesStack.Count);
        // The popped top member supplies the first name and is gone from the stack, so the loop
        // below does not repeat it.
        while (typesStack.Count > 0) {
            var t1 = mToNome(typesStack.Pop());
            if (t1 != null) {
                sb.Append(t1);
                break;
            }
        }
        // The stack enumerates from top to bottom, so a value matched by both members reads
        // "Alta|Bassa".
        foreach (var t2 in typesStack) {
            // Every remaining element is a single member, so this call resolves directly in
            // mToNome.
            var t = ToNome(t2);
            if (t != null) {
                sb.Append("|");
                sb.Append(t);
            }
        }
        return sb.ToString();
    }
// da public static string_a ToNome(this EnumCardinalitaEntita? enumCardinalitaEntita) a string_a enumCardinalitaEntita.ToNome()
public static string_a ToNome(this EnumCardinalitaEntita? enumCardinalitaEntita) {
        // A missing value gives null rather than an exception.
        if (!enumCardinalitaEntita.HasValue) return null;
        return ToNome((EnumCardinalitaEntita)enumCardinalitaEntita);
    }
private static EnumCardinalitaEntita mToEnum(string_a value, StringComparison stringComparison) {
        // Null or empty text cannot name a member; the Nullable parser filters these out first and
        // returns null.
        if (string.IsNullOrEmpty(value))
            throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore Nome per l'enumerazione EnumCardinalitaEntita.");
        if (string.Equals(value, Bassa, stringComparison))
            return EnumCardinalitaEntita.Bassa;
        if (string.Equals(value, Alta, stringComparison))
            return EnumCardinalitaEntita.Alta;
        // Any text that is neither name under the chosen comparison fails here.
        throw new InvalidCastException("il valore " + value + " non è un valore di Nome valido per l'enumerazione EnumCardinalitaEntita.");
    }
/// <summary>
/// Mirrors mToEnum but answers false instead of throwing.
/// </summary>
private static boolean mIs(string_a value, StringComparison stringComparison) {
        if (string.IsNullOrEmpty(value))
            return false;
        if (string.Equals(value, Bassa, stringComparison))
            return true;
        if (string.Equals(value, Alta, stringComparison))
            return true;
        return false;
    }
public static EnumCardinalitaEntita ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value) {
        // Ordinal makes "bassa" invalid; pass a case-insensitive comparison to accept it.
        return ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNome(value, StringComparison.Ordinal);
    }
public static EnumCardinalitaEntita ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, StringComparison stringComparison) {
        // Text without "|" skips splitting and goes straight to mToEnum, which throws on null,
        // empty or unknown input.
        if (!string.IsNullOrEmpty(value) && value.Contains("|")) {
            var x = value.Split('|');
            EnumCardinalitaEntita? result = null;
            foreach (var t in x) {
                EnumCardinalitaEntita? s;
                try {
                    // Empty pieces from "Bassa|" or "Bassa||Alta" are rejected here as well.
                    s = mToEnum(t, stringComparison);
                } catch (Exception ex) {
                    // The message names the whole input and the bad piece, and the original
                    // exception is kept as inner exception.
                    throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + t + " che non corrispone ad un Nome valido per l'enumerazione EnumCardinalitaEntita.", ex);
                }

                // Pieces are ORed together, so "Alta|Bassa" and "Bassa|Alta" parse to the same
                // value and duplicates have no effect.
                if (result == null)
                    result = s;
                else
                    result = result | s;
            }
            // Split always returns at least one piece, so result is set at this point.
            return (EnumCardinalitaEntita)result;
        }
        return mToEnum(value, stringComparison);
    }
public static EnumCardinalitaEntita? ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNomeNullable(this string_a value) {
        return ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNomeNullable(value, StringComparison.Ordinal);
    }
public static EnumCardinalitaEntita? ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNomeNullable(this string_a value, StringComparison stringComparison) {
        // Only null or empty map to null; other bad text still throws.
        if (string.IsNullOrEmpty(value)) return null;
        return ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNome(value, stringComparison);
    }
// da public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwboLivelloMetaEnumCardinalitaEntitaNome
public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value) {
        return IsfrwboLivelloMetaEnumCardinalitaEntitaNome(value, StringComparison.Ordinal);
    }
public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, StringComparison stringComparison) {
        if (string.IsNullOrEmpty(value)) return false;
        // Each piece must be a valid name, so an empty piece from a stray "|" makes the answer
        // false.
        if (value.Contains("|")) {
            var _values = value.Split('|');
            foreach (var _v in _values) {
                if (!mIs(_v, stringComparison)) return false;
            }
            return true;
        }
        return mIs(value, stringComparison);
    }
// da public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, EnumCardinalitaEntita enumCardinalitaEntita, StringComparison stringComparison = StringComparison.Ordinal) a boolean value.IsfrwboLivelloMetaEnumCardinalitaEntitaNome
public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, EnumCardinalitaEntita enumCardinalitaEntita) {
        return IsfrwboLivelloMetaEnumCardinalitaEntitaNome(value, enumCardinalitaEntita, StringComparison.Ordinal);
    }
public static boolean IsfrwboLivelloMetaEnumCardinalitaEntitaNome(this string_a value, EnumCardinalitaEntita enumCardinalitaEntita, StringComparison stringComparison) {
    if (string.IsNullOrEmpty(value)) return false;
        // Combined text is compared as a parsed flag value, so the order of names is irrelevant
        // and a parse failure means no match.
        if (value.Contains("|")) {
            EnumCardinalitaEntita ret;
            try {
                ret = ToEnumFromfrwboLivelloMetaEnumCardinalitaEntitaNome(value, stringComparison);
            } catch {
                return false;
            }
            return (ret == enumCardinalitaEntita);
        }
        // Plain text is matched against ToNome of the target, which for a combined target contains
        // "|" and so cannot equal it; ToNome throws if the target overlaps neither member.
        return string.Equals(value, ToNome(enumCardinalitaEntita), stringComparison);
    }
}
}
