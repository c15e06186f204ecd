/*
 * Maps each TipoAttributo to the names it takes in different layers: its own name, nullability,
 * the C# declaration, a meta name and a type name, SQL and SSDL column types per database version,
 * and a CSDL type. Each table is indexed by the enum's integer value, so all of them hold eleven
 * entries in one shared order. The declaration, meta and type-name lookups first consult
 * TipoAttributoIsNullable and pass the base name to RegoleNomi.GetNomeTipoNullabile only when both
 * the type and the caller allow null. The SQL and SSDL lookups turn a VersioneDB into a row index
 * first and throw for versions they do not list.
 */
using System;
using System.Linq;

namespace evvovex.LivelloMeta
{
    public static class TipoAttributoNome
    {
        /// <summary>
        /// Entry i is the name of (TipoAttributo)i; its eleven slots line up with every other table
        /// in this file, and Nomi hands out this same array.
        /// </summary>
        static string[] nomeAttributo = new string[]
        {
            "int",
            "long",
            "decimal",
            "bool",
            "DateTime",
            "string",
            "text",
            "textUnicode",
            "byte[]",
            "NullableInt32",
            "NullableDateTime"
        };
        public static bool Is(string nomeTipoAttributo)
        {
            // True for any listed name, ignoring case; null or an unknown name gives false.
            if (TipoAttributoNome.ToEnum(nomeTipoAttributo) != null)
            {
                return true;
            }
            return false;
        }
        public static bool Is(string nomeTipoAttributo, TipoAttributo tipoAttributo)
        {
            // Case-insensitive, so "datetime" matches the slot holding "DateTime".
            return string.Equals(nomeTipoAttributo, TipoAttributoNome.nomeAttributo[(int)tipoAttributo], StringComparison.OrdinalIgnoreCase);
        }
        public static string[] Nomi()
        {
            return TipoAttributoNome.nomeAttributo;
        }
        public static string[] NomiOrder()
        {
            // Orders with the default string comparer, which is culture-sensitive rather than
            // ordinal, so upper-case names are not pushed ahead of all lower-case ones.
            var q = from o in nomeAttributo orderby o select o;
            // Copies the sorted sequence into a new array of the same length, so callers can
            // change the result without touching nomeAttributo.
            string[] array = new string[TipoAttributoNome.nomeAttributo.Length];
            int i = 0;
            foreach (var valore in q)
            {
                array[i] = valore;
                i++;
            }
            return array;
        }
        public static TipoAttributo[] Values()
        {
            // Casts positions 0 to 10, so the values follow table order.
            TipoAttributo[] array = new TipoAttributo[TipoAttributoNome.nomeAttributo.Length];
            for (int i = 0; i < TipoAttributoNome.nomeAttributo.Length; i++)
            {
                array[i] = (TipoAttributo)i;
            }
            return array;
        }
        public static TipoAttributo? ToEnum(string nomeTipoAttributo)
        {
            return TipoAttributoNome.ToEnum(nomeTipoAttributo, StringComparison.OrdinalIgnoreCase);
        }
        public static TipoAttributo? ToEnum(string nomeTipoAttributo, StringComparison stringComparison)
        {
            for (int i = 0; i < TipoAttributoNome.nomeAttributo.Length; i++)
            {
                // Linear scan; the first match wins, and null or an unknown name returns null.
                if (string.Equals(nomeTipoAttributo, TipoAttributoNome.nomeAttributo[i], stringComparison))
                {
                    return new TipoAttributo?((TipoAttributo)i);
                }
            }
            return null;
        }
        public static string GetNome(this TipoAttributo enumeration)
        {
            return TipoAttributoNome.nomeAttributo[(int)enumeration];
        }
        public static string GetNome(this TipoAttributo? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return TipoAttributoNome.nomeAttributo[(int)enumeration.Value];
        }
    }

    public static class TipoAttributoIsNullable
    {
        /// <summary>
        /// False only for the string, text and binary slots, which are reference types in C#; the
        /// value types and the two Nullable slots are true.
        /// </summary>
        static readonly bool[] isNullable = new bool[]{
            true,//Int
            true,//Long
            true,//Decimal
            true,//Bool
            true,//Datetime
            false,//String
            false,//Text
            false,//TextUnicode
            false,//Binary
            true,//NullableInt32
            true,//NullableDateTime
        };
        /// <summary>
        /// Same lookup as IsNullable, for callers that do not use the extension form.
        /// </summary>
        public static bool Get(TipoAttributo tipoAttributo)
        {
            return isNullable[(int)tipoAttributo];
        }
        public static bool IsNullable(this TipoAttributo enumeration)
        {
            return isNullable[(int)enumeration];
        }
        public static bool? IsNullable(this TipoAttributo? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return isNullable[(int)enumeration.Value];
        }
    }

    public static class TipoAttributoDichiarazione
    {
        /// <summary>
        /// Text and TextUnicode both declare as string, and the two Nullable slots declare as their
        /// base types; nullability is added by GetNomeDichiarazione, not stored here.
        /// </summary>
        static readonly string[] dichiarazioni = new string[] { 
			"int",						//Int
			"long",						//Long
			"decimal",					//Decimal
			"bool",						//Bool
			"DateTime",					//DateTime
			"string",					//String
			"string",					//Text
			"string",					//TextUnicode
			"byte[]",					//Binary
			"int",						//NullableInt32
			"DateTime",					//NullableDateTime
		};
        public static string GetNomeDichiarazione(this TipoAttributo enumeration, bool IsNullable)
        {
            // Both conditions are needed: String with IsNullable true still returns "string"
            // because its table flag is false, and Int with IsNullable false returns plain "int".
            if ((enumeration.IsNullable()) && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(dichiarazioni[(int)enumeration]);
            }
            return dichiarazioni[(int)enumeration];
        }

        public static string GetNomeDichiarazione(this TipoAttributo? enumeration, bool IsNullable)
        {
            if (enumeration == null)
            {
                return null;
            }
            if (enumeration.Value.IsNullable() && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(dichiarazioni[(int)enumeration.Value]);
            }
            return dichiarazioni[(int)enumeration.Value];
        }
    }

    public static class TipoAttributoNomeMeta
    {
        /// <summary>
        /// Meta names mix CLR names such as Int32 and Int64 with C# keywords such as decimal and
        /// bool; NullableInt32 shares "Int32" with Int.
        /// </summary>
        static readonly string[] nomeMeta = new string[] { 
			"Int32",					//Int
			"Int64",					//Long
			"decimal",						//Decimal
			"bool",						//Bool
			"DateTime",					//DateTime
			"string",					//String
			"string",					//Text
			"string",					//TextUnicode
			"byte[]",					//Binary
			"Int32",					//NullableInt32
			"DateTime",					//NullableDateTime
		};
        public static string GetNomeMetaTipoAttributo(this TipoAttributo enumeration, bool IsNullable)
        {
            if ((enumeration.IsNullable()) && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(nomeMeta[(int)enumeration]);
            }
            else
            {
                return nomeMeta[(int)enumeration];
            }
        }
        public static string GetNomeMetaTipoAttributo(this TipoAttributo? enumeration, bool IsNullable)
        {
            if (enumeration == null)
            {
                return null;
            }
            // Same nullability test as the non-nullable overload, written as a static call.
            if (TipoAttributoIsNullable.IsNullable(enumeration.Value) && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(nomeMeta[(int)enumeration.Value]);
            }
            else
            {
                return nomeMeta[(int)enumeration.Value];
            }
        }
    }

    public static class TipoAttributoNomeType
    {
        /// <summary>
        /// Type names use the framework spelling, so they differ from nomeMeta for Decimal, Bool
        /// and the string types; Bool is "Boolean" here and "bool" there.
        /// </summary>
        static readonly string[] metaType = new string[] { 
			"Int32",					//Int
			"Int64",					//Long
			"Decimal",					//Decimal
			"Boolean",					//Bool
			"DateTime",					//DateTime
			"String",					//String
			"String",					//Text
			"String",					//TextUnicode
			"Byte[]",					//Binary 
			"Int32",					//NullableInt32
			"DateTime",					//NullableDateTime
		};
        public static string GetNomeType(this TipoAttributo enumeration, bool IsNullable)
        {
            if ((enumeration.IsNullable()) && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(metaType[(int)enumeration]);
            }
            return metaType[(int)enumeration];
        }
        public static string GetNomeType(this TipoAttributo? enumeration, bool IsNullable)
        {
            if (enumeration == null)
            {
                return null;
            }
            if (TipoAttributoIsNullable.IsNullable(enumeration.Value) && IsNullable)
            {
                return RegoleNomi.GetNomeTipoNullabile(metaType[(int)enumeration.Value]);
            }
            return metaType[(int)enumeration.Value];
        }
    }

    public static class TipoAttributoSQL
    {
        /// <summary>
        /// One row per database family, with eleven columns in TipoAttributo order; GetIndicedb
        /// picks the row.
        /// </summary>
        static readonly string[][] sql = new string[][] { 
			new string[]{/*SQLServer2000e2005*/   "int",		"bigint",		"decimal",		"bit",		"datetime",		"varchar",		"text",		 "ntext",	"image",	"int",	"datetime" },
			new string[]{/*SQLServer2008*/   	  "int",		"bigint",		"decimal",		"bit",		"datetime",		"varchar",		"varchar(MAX)",		 "nvarchar(MAX)",	"image",	"int",	"datetime"},
            new string[]{/*MySQL*/                "int",		"bigint",		"decimal",		"bit",		"datetime",		"varchar",		"text",		"text",	"blob",	"int",	"datetime"}
	    };

        /// <summary>
        /// Restitusice l'indice per la matrice TipoAttributoSQL.sql
        /// in base al valore di versioneDB
        /// </summary>
        /// <param name="versioneDB"></param>
        /// <returns></returns>
        private static int GetIndicedb(VersioneDB versioneDB)
        {
            // SQLServer2000 and SQLServer2005 share row 0, and any other VersioneDB value throws;
            // adding a version needs both a new case here and a new row in sql.
            switch (versioneDB)
            {
                case VersioneDB.MySQL:
                    return 2;
                case VersioneDB.SQLServer2000:
                case VersioneDB.SQLServer2005:
                    return 0;
                case VersioneDB.SQLServer2008:
                    return 1;
                default:
                    throw new Exception("Versione " + versioneDB+" non riconosciuta.");
            }
        }

        public static string GetNomeSQL(this TipoAttributo enumeration, VersioneDB versioneDB)
        {
            // The row is chosen before the column: Text gives "text" on SQLServer2005 (row 0) and
            // "varchar(MAX)" on SQLServer2008 (row 1).
            return sql[GetIndicedb(versioneDB)][(int)enumeration];
        }

        public static string GetNomeSQL(this TipoAttributo? enumeration,VersioneDB versioneDB)
        {
            // A null type returns null before the version is checked, so an unlisted version does
            // not throw on this path.
            if (enumeration == null)
            {
                return null;
            }
            return sql[GetIndicedb(versioneDB)][(int)enumeration.Value];
        }

    }

    public static class TipoAttributoSsdl
    {
        /// <summary>
        /// Same layout as TipoAttributoSQL.sql, but "max" is written in lower case and MySQL Bool
        /// is "boolean" where the SQL table has "bit".
        /// </summary>
        static readonly string[][] ssdl = new string[][] { 
                new string[]{/*SQLServer2000e2005*/  "int",	 "bigint",	"decimal",	"bit",	"datetime",	"varchar",	"text",	"ntext",	"image",	"int",	"datetime" },//SQLServer2000e2005
                new string[]{/*SQLServer2008*/       "int",	 "bigint",	"decimal",	"bit",	"datetime",	"varchar",	"varchar(max)",	"nvarchar(max)",	"image",	"int",	"datetime" },//SQLServer2008
                new string[]{/*MySQL*/               "int",	 "bigint",	"decimal",	"boolean",	"datetime",	"varchar",	"text",	"text",	"blob",	"int",	"datetime" },//mySql
	    };

        /// <summary>
        /// Restitusice l'indice per la matrice TipoAttributoSsdl.ssdl
        /// in base al valore di versioneDB
        /// </summary>
        /// <param name="versioneDB"></param>
        /// <returns></returns>
        private static int GetIndicedb(VersioneDB versioneDB)
        {
            // Same version-to-row mapping as TipoAttributoSQL.GetIndicedb but a separate copy, so
            // the two switches have to change together.
            switch (versioneDB)
            {
                case VersioneDB.MySQL:
                    return 2;
                case VersioneDB.SQLServer2000:
                case VersioneDB.SQLServer2005:
                    return 0;
                case VersioneDB.SQLServer2008:
                    return 1;
                default:
                    throw new Exception("Versione " + versioneDB + " non riconosciuta.");
            }
        }

        public static string GetNomeSsdl(this TipoAttributo enumeration, VersioneDB versioneDB)
        {
            return ssdl[GetIndicedb(versioneDB)][(int)enumeration];
        }

        public static string GetNomeSsdl(this TipoAttributo? enumeration,VersioneDB versioneDB)
        {
            if (enumeration == null)
            {
                return null;
            }
            return ssdl[GetIndicedb(versioneDB)][(int)enumeration.Value];
        }
    }

    public static class TipoAttributoCsdl
    {
        /// <summary>
        /// A single row with no version; Binary maps to "Binary" here, while the other tables use
        /// "byte[]", "Byte[]" or an SQL binary type.
        /// </summary>
        static readonly string[] csdl = new string[] { 
			"Int32",					//Int
			"Int64",					//Long
			"Decimal",					//Decimal
			"Boolean",					//Bool
			"DateTime",					//DateTime
			"String",					//String
			"String",					//Text
			"String",					//TextUnicode
			"Binary",					//Binary 
			"Int32",					//NullableInt32
			"DateTime"					//NullableDateTime
		};
        public static string GetNomeCsdl(this TipoAttributo enumeration)
        {
            return csdl[(int)enumeration];
        }
        public static string GetNomeCsdl(this TipoAttributo? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return csdl[(int)enumeration.Value];
        }
    }
}
