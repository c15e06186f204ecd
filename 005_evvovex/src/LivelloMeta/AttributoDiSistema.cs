/*
 * Describes a fixed set of system attributes as parallel lookup tables, each indexed by the
 * integer value of AttributoDiSistema. The tables hold the logical name, a data-side name, the key
 * flag, the type name, the mandatory flag, the physical column name, state participation, the
 * enumeration flag and the enumeration type. Each static class pairs one table with extension
 * methods for the plain and the nullable enum. The nullable overloads return null for a missing
 * value, except the key and mandatory flags, which return false. AttributoDiSistemaMetaBoData.Get
 * reads each of these lookups for one attribute and assembles a MetaBODataAttributo from them. It
 * adds a string-length constraint only for the selector.
 */
using System;

namespace evvovex.LivelloMeta
{
    public static class AttributoDiSistemaNomeLogico
	{
        /// <summary>
        /// Compile-time constants, so they can appear in attribute arguments and switch cases; the
        /// nome table below is built from them in the same order.
        /// </summary>
        public struct Const
        {
            public const string OID             = "OID";
            public const string TimeStamp       = "TimeStamp";
            public const string Selettore       = "Selettore";
            public const string UtenteCreazione = "UtenteCreazione";
            public const string UtenteUltimaModifica = "UtenteUltimaModifica";
            public const string DataCreazione   = "DataCreazione";
            public const string DataUltimaModifica = "DataUltimaModifica";
            public const string StatoEntita     = "StatoEntita";
        }
        /// <summary>
        /// Entry i is the logical name of (AttributoDiSistema)i, as Values and ToEnum assume; the
        /// per-attribute tables in the other classes here all keep the same eight-slot order, so
        /// reordering one of them makes lookups for the same enum value disagree.
        /// </summary>
        static readonly string[] nome = new string[] { 
            Const.OID,                      //0    
            Const.TimeStamp,                //1      
            Const.Selettore,                //2    
            Const.UtenteCreazione,          //3      
            Const.UtenteUltimaModifica,     //4      
            Const.DataCreazione,            //5      
            Const.DataUltimaModifica,       //6      
            Const.StatoEntita               //7      
        };

        /// <summary>
        /// True when value equals any logical name, ignoring case; null never equals a name, so
        /// Is(null) is false.
        /// </summary>
        public static  bool Is(string value)
		{
            return ToEnum(value) != null;
		}
        public static bool Is(string value,AttributoDiSistema tipologia)
		{
            // Compares only with the single name at the tipologia slot; an enum value outside 0 to
            // 7 throws IndexOutOfRangeException on the array access.
            return string.Equals(value, nome[(int)tipologia], StringComparison.OrdinalIgnoreCase);
		}
        public static  string[] Nomi()
		{
			// Returns the shared static array itself, not a copy, so writing into it changes what
			// every later lookup in this class sees.
			return nome;
		}
        public static  AttributoDiSistema[] Values()
		{
            // Produces the enum values by casting positions 0 to 7, so the result follows table
            // order and its length follows the table, not the enum declaration.
            AttributoDiSistema[] values = new AttributoDiSistema[nome.Length];
            for (int i = 0; i < nome.Length; i++)
            {
                values[i] = (AttributoDiSistema)i;
            }
            return values;
		}
        public static AttributoDiSistema? ToEnum(string value)
        {
            // Defaults to OrdinalIgnoreCase: "timestamp" skips "OID" at index 0, matches
            // "TimeStamp" at index 1 and returns that enum value.
            return ToEnum(value, StringComparison.OrdinalIgnoreCase);
        }
        public static  AttributoDiSistema? ToEnum(string value,StringComparison stringComparison)
        {
            for (int i = 0; i < AttributoDiSistemaNomeLogico.nome.Length; i++)
            {
                // Linear scan; the first equal entry wins, and a null or unknown value falls
                // through to the null result.
                if (string.Equals(value, AttributoDiSistemaNomeLogico.nome[i], stringComparison))
                {
                    return new AttributoDiSistema?((AttributoDiSistema)i);
                }
            }
            return null;
        }
        /// <summary>
        /// Direct index into nome; out-of-range enum values throw rather than return null.
        /// </summary>
        public static string GetNomeLogico(this AttributoDiSistema enumeration)
        {
            return nome[(int)enumeration];
        }
        public static string GetNomeLogico(this AttributoDiSistema? enumeration)
        {
            // Null in gives null out, so callers can chain this on an optional attribute without
            // checking first.
            if (enumeration == null)
            {
                return null;
            }
            return nome[(int)enumeration.Value];
        }
	}

    /// <summary>
    /// ritorna il nome logico per la data
    /// </summary>
    public static class AttributoDiSistemaNomeLogicoData
    {
        /// <summary>
        /// Same positions as the logical-name table, except slot 0, which holds "Serial" instead of
        /// "OID", and slot 7, which is string.Empty; slots 1 to 6 reuse the same constants.
        /// </summary>
        static readonly string[] nome = new string[] { 
            "Serial",				            //0  
            AttributoDiSistemaNomeLogico.Const.TimeStamp,                //1      
            AttributoDiSistemaNomeLogico.Const.Selettore,                //2    
            AttributoDiSistemaNomeLogico.Const.UtenteCreazione,          //3      
            AttributoDiSistemaNomeLogico.Const.UtenteUltimaModifica,     //4      
            AttributoDiSistemaNomeLogico.Const.DataCreazione,            //5      
            AttributoDiSistemaNomeLogico.Const.DataUltimaModifica,       //6      
            string.Empty
        };



        public static bool Is(string value)
        {
            return ToEnum(value) != null;
        }
        public static bool Is(string value, AttributoDiSistema tipologia)
        {
            // Checks against this table, so Is("Serial", slot 0) is true while Is("OID", slot 0)
            // is false, the reverse of AttributoDiSistemaNomeLogico.Is.
            return string.Equals(value, nome[(int)tipologia], StringComparison.OrdinalIgnoreCase);
        }
        public static string[] Nomi()
        {
            return nome;
        }
        public static AttributoDiSistema[] Values()
        {
            // Still yields eight values because the table keeps all eight slots, including the
            // last.
            AttributoDiSistema[] values = new AttributoDiSistema[nome.Length];
            for (int i = 0; i < nome.Length; i++)
            {
                values[i] = (AttributoDiSistema)i;
            }
            return values;
        }
        public static AttributoDiSistema? ToEnum(string value)
        {
            return ToEnum(value, StringComparison.OrdinalIgnoreCase);
        }
        public static AttributoDiSistema? ToEnum(string value, StringComparison stringComparison)
        {
            for (int i = 0; i < AttributoDiSistemaNomeLogicoData.nome.Length; i++)
            {
                // First match wins, as in AttributoDiSistemaNomeLogico.ToEnum, but against the
                // data-side names.
                if (string.Equals(value, AttributoDiSistemaNomeLogicoData.nome[i], stringComparison))
                {
                    return new AttributoDiSistema?((AttributoDiSistema)i);
                }
            }
            return null;
        }
        public static string GetNomeLogicoData(this AttributoDiSistema enumeration)
        {
            return nome[(int)enumeration];
        }
        public static string GetNomeLogicoData(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return nome[(int)enumeration.Value];
        }
	}

    public static class AttributoDiSistemaIsChiave
    {
        /// <summary>
        /// Only slot 0 is a key, so GetIsChiave is true for the first attribute and false for the
        /// other seven.
        /// </summary>
        static readonly bool[] isChiave = new bool[]{
            true,//serial
			false,//timestamp
			false,//selettore
			false,//utentecreazione
			false,//utenteultimamodifica
			false,//datacreazione
			false,//dataultimamodifica
			false//statoEntita
		};
        public static bool Is(bool value, AttributoDiSistema attributoDiSistema)
        {
            // Answers whether the supplied flag agrees with the table, not whether the attribute
            // is a key: Is(false, slot 1) is true because slot 1 holds false.
            return value == AttributoDiSistemaIsChiave.isChiave[(int)attributoDiSistema];
        }
        public static bool[] Chiavi()
        {
            // Hands out the shared array, so changes through it affect GetIsChiave and Is.
            return AttributoDiSistemaIsChiave.isChiave;
        }
        public static bool GetIsChiave(this AttributoDiSistema enumeration)
        {
            return isChiave[(int)enumeration];
        }
        public static bool GetIsChiave(this AttributoDiSistema? enumeration)
        {
            // A missing attribute counts as not a key and yields false, not null, unlike most
            // nullable overloads in this file.
            if (enumeration == null)
            {
                return false;
            }
            return isChiave[(int)enumeration.Value];
        }
	}

    public static class AttributoDiSistemaTipo
    {
        /// <summary>
        /// Type names come from TipoAttributoNome.GetNome, so renaming a type there changes both
        /// what GetTipo returns and what ToEnum here accepts; slots 0, 3, 4 and 7 all hold the same
        /// Int name.
        /// </summary>
        static readonly string[] tipo = new string[] {
			TipoAttributoNome.GetNome(TipoAttributo.Int),//serial
			TipoAttributoNome.GetNome(TipoAttributo.Long),//timestamp
			TipoAttributoNome.GetNome(TipoAttributo.String),//selettore
			TipoAttributoNome.GetNome(TipoAttributo.Int),//utentecreazione
			TipoAttributoNome.GetNome(TipoAttributo.Int),//utenteultimamodifica
			TipoAttributoNome.GetNome(TipoAttributo.Datetime),//datacreazione
			TipoAttributoNome.GetNome(TipoAttributo.Datetime),//dataultimamodifica
            TipoAttributoNome.GetNome(TipoAttributo.Int)//statoEntita
		};
        public static bool Is(string value)
        {
            return ToEnum(value) != null;
        }
        public static bool Is(string value, AttributoDiSistema tipologia)
        {
            // Case-insensitive comparison against the one type name at the given slot; attributes
            // that share a type name all match the same string.
            return string.Equals(value, tipo[(int)tipologia], StringComparison.OrdinalIgnoreCase);
        }
        public static string[] Tipi()
        {
            return tipo;
        }
        public static AttributoDiSistema? ToEnum(string value)
        {
            return ToEnum(value, StringComparison.OrdinalIgnoreCase);
        }
        public static AttributoDiSistema? ToEnum(string value,StringComparison stringComparison)
        {
            // Because several attributes share a type name, the scan returns the first holder: the
            // Int name maps back to slot 0 even when it came from slot 3 or 7, and the Datetime
            // name maps to slot 5, never 6.
            for (int i = 0; i < AttributoDiSistemaTipo.tipo.Length; i++)
            {
                if (string.Equals(value, AttributoDiSistemaTipo.tipo[i], stringComparison))
                {
                    return new AttributoDiSistema?((AttributoDiSistema)i);
                }
            }
            return null;
        }
        public static string GetTipo(this AttributoDiSistema enumeration)
        {
            return tipo[(int)enumeration];
        }
        public static string GetTipo(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return tipo[(int)enumeration.Value];
        }
	}

    public static class AttributoDiSistemaIsObbligatorio
    {
        /// <summary>
        /// Every attribute except the one in slot 7 is mandatory.
        /// </summary>
        static readonly bool[] isObbligatorio = new bool[]{
			true,//serial
			true,//timestamp
			true,//selettore
			true,//utentecreazione
			true,//utenteultimamodifica
			true,//datacreazione
			true,//dataultimamodifica
			false//statoentita
		};
        public static bool Is(bool value, AttributoDiSistema attributoDiSistema)
        {
            // Same agreement test as AttributoDiSistemaIsChiave.Is: Is(true, slot 0) is true, and
            // Is(true, slot 7) is false.
            return value == AttributoDiSistemaIsObbligatorio.isObbligatorio[(int)attributoDiSistema];
        }
        public static bool[] Obbligatori()
        {
            return AttributoDiSistemaIsObbligatorio.isObbligatorio;
        }
        public static bool GetIsObbligatorio(this AttributoDiSistema enumeration)
        {
            return isObbligatorio[(int)enumeration];
        }

        public static bool GetIsObbligatorio(this AttributoDiSistema? enumeration)
        {
            // A missing attribute counts as not mandatory and yields false instead of null.
            if (enumeration == null)
            {
                return false;
            }
            return isObbligatorio[(int)enumeration.Value];
        }
        
	}

    public static class AttributoDiSistemaNomeFisico
    {
        /// <summary>
        /// Names with an upper-case initial; OID maps to "Id" and TimeStamp to "TimeStmp", so for
        /// these two the physical name differs from the logical one beyond case.
        /// </summary>
        private struct ConstMaiuscolo
        {
            public const string OID = "Id";
            public const string TimeStamp = "TimeStmp";
            public const string Selettore = "Selettore";
            public const string UtenteCreazione = "UtenteCreazione";
            public const string UtenteUltimaModifica = "UtenteUltimaModifica";
            public const string DataCreazione = "DataCreazione";
            public const string DataUltimaModifica = "DataUltimaModifica";
            public const string StatoEntita = "";
        }
        /// <summary>
        /// Same names as ConstMaiuscolo, with only the first letter lowered.
        /// </summary>
        private struct ConstMinuscolo
        {
            public const string OID = "id";
            public const string TimeStamp = "timeStmp";
            public const string Selettore = "selettore";
            public const string UtenteCreazione = "utenteCreazione";
            public const string UtenteUltimaModifica = "utenteUltimaModifica";
            public const string DataCreazione = "dataCreazione";
            public const string DataUltimaModifica = "dataUltimaModifica";
            public const string StatoEntita = "";
        }
        /// <summary>
        /// Row chosen by the integer value of InizialeNomeFisico, column by AttributoDiSistema; row
        /// 0 holds the upper-case-initial names and row 1 the lower-case ones, matching the order
        /// "maiuscola", "minuscola" in InizialeNomeFisicoNome.
        /// </summary>
        static readonly string[][] nomeFisico = new string[][]{
            new string[]{
                ConstMaiuscolo.OID,
                ConstMaiuscolo.TimeStamp,
                ConstMaiuscolo.Selettore,
                ConstMaiuscolo.UtenteCreazione,
                ConstMaiuscolo.UtenteUltimaModifica,
                ConstMaiuscolo.DataCreazione,
                ConstMaiuscolo.DataUltimaModifica,
                ConstMaiuscolo.StatoEntita
            },
            new string[]{
                ConstMinuscolo.OID,
                ConstMinuscolo.TimeStamp,
                ConstMinuscolo.Selettore,
                ConstMinuscolo.UtenteCreazione,
                ConstMinuscolo.UtenteUltimaModifica,
                ConstMinuscolo.DataCreazione,
                ConstMinuscolo.DataUltimaModifica,
                ConstMinuscolo.StatoEntita
            },
		};
        public static bool Is(string value, AttributoDiSistema attributoDiSistema, InizialeNomeFisico inizialeNomeFisico)
        {
            // Since the two rows differ only in the case of the first letter and the comparison
            // ignores case, the chosen row never changes the result; a row index outside 0 or 1
            // still throws.
            return string.Equals(value, nomeFisico[(int)inizialeNomeFisico][(int)attributoDiSistema], StringComparison.OrdinalIgnoreCase);
        }
        public static string[] NomeFisico(InizialeNomeFisico inizialeNomeFisico)
        {
            // Returns the shared row array, not a copy.
            return AttributoDiSistemaNomeFisico.nomeFisico[(int)inizialeNomeFisico];
        }
        public static string GetNomeFisico(this AttributoDiSistema enumeration, InizialeNomeFisico inizialeNomeFisico)
        {
            // Row first, then column: GetNomeFisico(TimeStamp, row 1) reads nomeFisico[1][1] and
            // returns "timeStmp".
            return nomeFisico[(int)inizialeNomeFisico][(int)enumeration];
        }

        public static string GetNomeFisico(this AttributoDiSistema? enumeration, InizialeNomeFisico inizialeNomeFisico)
        {
            if (enumeration == null)
            {
                return null;
            }
            return nomeFisico[(int)inizialeNomeFisico][(int)enumeration.Value];
        }
	}

    /// <summary>
    /// Every system attribute reports the nativo tipologia; the enum value is never read, and the
    /// nullable overloads only check that it is present.
    /// </summary>
    public static class AttributoDiSistemaTipologiaAttributoBo2
    {
        public static TipologiaAttributoBo2 GetTipologiaAttributoBo2(this AttributoDiSistema enumeration)
        {
            return TipologiaAttributoBo2.nativo;
        }
        public static string GetTipologiaAttributoBo2Nome(this AttributoDiSistema enumeration)
        {
            return TipologiaAttributoBo2Nome.GetNome(TipologiaAttributoBo2.nativo);
        }
        public static TipologiaAttributoBo2? GetTipologiaAttributoBo2(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return TipologiaAttributoBo2.nativo;
        }
        public static string GetTipologiaAttributoBo2Nome(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return TipologiaAttributoBo2Nome.GetNome(TipologiaAttributoBo2.nativo);
        }
    }

    public static class AttributoDiSistemaIsChiaveLogica
    {
        /// <summary>
        /// Constant: no system attribute is treated as a logical key.
        /// </summary>
        public static bool IsChiaveLogica(this AttributoDiSistema enumeration)
        {
            return false;
        }
        /// <summary>
        /// Null for a missing attribute, otherwise the same constant false.
        /// </summary>
        public static bool? IsChiaveLogica(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return false;
        }
    }

    public static class AttributoDiSistemaIsUnivoco
    {
        /// <summary>
        /// Constant: no system attribute is treated as unique.
        /// </summary>
        public static bool IsUnivoco(this AttributoDiSistema enumeration)
        {
            return false;
        }
        public static bool? IsUnivoco(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return false;
        }
    }

    public static class AttributoDiSistemaIsDetailAUno
    {
        /// <summary>
        /// Constant false for every system attribute.
        /// </summary>
        public static bool IsDetailAUno(this AttributoDiSistema enumeration)
        {
            return false;
        }
        public static bool? IsDetailAUno(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return false;
        }
    }

    public static class AttributoDiSistemaIsDisabilitaSerializzazione
    {
        /// <summary>
        /// Constant false, so serialization stays enabled for every system attribute.
        /// </summary>
        public static bool IsDisabilitaSerializzazione(this AttributoDiSistema enumeration)
        {
            return false;
        }
        public static bool? IsDisabilitaSerializzazione(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return false;
        }
    }

    public static class AttributoDiSistemaIsPartecipaStato
    {
        /// <summary>
        /// Same pattern as isObbligatorio: the first seven attributes participate in state, and
        /// slot 7 does not.
        /// </summary>
        static readonly bool[] isPartecipaStato = new bool[] {
			true,//serial
			true,//timestamp
			true,//selettore
			true,//utentecreazione
			true,//utenteultimamodifica
			true,//datacreazione
			true,//dataultimamodifica
			false//statoentita
		};
        public static bool IsPartecipaStato(this AttributoDiSistema enumeration)
        {
            return isPartecipaStato[(int)enumeration];
        }
        public static bool? IsPartecipaStato(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return isPartecipaStato[(int)enumeration.Value];
        }
	}

    public static class AttributoDiSistemaIsEnumerazione
    {
        /// <summary>
        /// Only slot 7 is an enumeration; it is also the only slot with a non-empty entry in both
        /// tipoEnumerazione tables below.
        /// </summary>
        static readonly bool[] isEnumerazione = new bool[] {
			false,//serial
			false,//timestamp
			false,//selettore
			false,//utentecreazione
			false,//utenteultimamodifica
			false,//datacreazione
			false,//dataultimamodifica
			true//statoentita
		};
        public static bool IsEnumerazione(this AttributoDiSistema enumeration)
        {
            return isEnumerazione[(int)enumeration];
        }
        public static bool? IsEnumerazione(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return isEnumerazione[(int)enumeration.Value];
        }
    }

    public static class AttributoDiSistemaIsUtilizzatrice
    {
        /// <summary>
        /// Constant false for every system attribute.
        /// </summary>
        public static bool IsUtilizzatrice(this AttributoDiSistema enumeration)
        {
            return false;
        }
        public static bool? IsUtilizzatrice(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return false;
        }
    }

    public static class AttributoDiSistemaAttributoEntitaOggetto
    {
        /// <summary>
        /// Constant empty string; the nullable overload differs only by returning null for a
        /// missing attribute.
        /// </summary>
        public static string GetAttributoEntitaOggetto(this AttributoDiSistema enumeration)
        {
            return string.Empty;
        }
        public static string GetAttributoEntitaOggetto(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return string.Empty;
        }
    }

    public static class AttributoDiSistemaAttributoEntitaUtilizzatrice
    {
        /// <summary>
        /// Constant empty string, mirroring GetAttributoEntitaOggetto.
        /// </summary>
        public static string GetAttributoEntitaUtilizzatrice(this AttributoDiSistema enumeration)
        {
            return string.Empty;
        }
        public static string GetAttributoEntitaUtilizzatrice(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return string.Empty;
        }
    }

    public static class AttributoDiSistemaTipoEnumerazioneBO
    {
        /// <summary>
        /// Only slot 7 names an enumeration type. This BO table is separate from the BO2 table
        /// below, and Get reads only the BO2 one.
        /// </summary>
        static readonly string[] tipoEnumerazione = new string[] {
			string.Empty,//serial
			string.Empty,//timestamp
			string.Empty,//selettore
			string.Empty,//utentecreazione
			string.Empty,//utenteultimamodifica
			string.Empty,//datacreazione
			string.Empty,//dataultimamodifica
			"frwbo.enumStatoEntita"//statoEntita
		};
        public static string GetTipoEnumerazioneBO(this AttributoDiSistema enumeration)
        {
            return tipoEnumerazione[(int)enumeration];
        }
        public static string GetTipoEnumerazioneBO(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            // Delegates to the non-nullable overload, so the table is indexed in one place.
            return GetTipoEnumerazioneBO(enumeration.Value);
        }
	}

    public static class AttributoDiSistemaTipoEnumerazioneBO2
    {
        /// <summary>
        /// Same shape as the BO table but with the BO2 type name for slot 7;
        /// AttributoDiSistemaMetaBoData.Get copies this value into tipoEnumerazione.
        /// </summary>
        static readonly string[] tipoEnumerazione = new string[] {
			string.Empty,//serial
			string.Empty,//timestamp
			string.Empty,//selettore
			string.Empty,//utentecreazione
			string.Empty,//utenteultimamodifica
			string.Empty,//datacreazione
			string.Empty,//dataultimamodifica
			"frwbo2.EnumStatoOggettoEntita"//statoEntita
		};
        public static string GetTipoEnumerazioneBO2(this AttributoDiSistema enumeration)
        {
            return tipoEnumerazione[(int)enumeration];
        }
        public static string GetTipoEnumerazioneBO2(this AttributoDiSistema? enumeration)
        {
            if (enumeration == null)
            {
                return null;
            }
            return GetTipoEnumerazioneBO2(enumeration.Value);
        }
    }

    /// <summary>
    /// Obsolete with error set to true, so any reference to this class or its members is a compile
    /// error; the message points callers to AttributoDiSistemaNomeLogico.
    /// </summary>
    [Obsolete("Utilizzare AttributoDiSistemaNomeLogico.is ",true)]
	public static class AttributoDiSistemaVerifiche
	{
		[Obsolete("Utilizzare AttributoDiSistemaNomeLogico.is ",true)]
		public static bool Is(string nomeAttributo)
		{
            // Walks the enum's declared values and compares with default ordinal, case-sensitive
            // equality, unlike AttributoDiSistemaNomeLogico.Is, which ignores case.
            foreach (var attributo in Enum.GetValues(typeof(AttributoDiSistema)))
            {
                if (string.Equals(((AttributoDiSistema)attributo).GetNomeLogico(), nomeAttributo))
                {
                    return true;
                }
            }
		    return false;
		}
		[Obsolete("Utilizzare AttributoDiSistemaNomeLogico.is ",true)]	
		public static bool Is(MetaBODataAttributo attributo)
		{
			return AttributoDiSistemaVerifiche.Is(attributo.nomeAttributo);
		}
		[Obsolete("Utilizzare AttributoDiSistemaNomeLogico.is ",true)]	
		public static bool Is(AttributoDiSistema attributoDiSistema, MetaBODataAttributo attributo)
		{
			return AttributoDiSistemaVerifiche.Is(attributoDiSistema, attributo.nomeAttributo);
		}
		[Obsolete("Utilizzare AttributoDiSistemaNomeLogico.is ",true)]	
		public static bool Is(AttributoDiSistema attributoDiSistema, string nomeLogicoAttributo)
		{
			// Uses current-culture, case-insensitive comparison, so the result can depend on the
			// thread's culture.
			if (string.Equals(attributoDiSistema.GetNomeLogico(), nomeLogicoAttributo, StringComparison.CurrentCultureIgnoreCase))
			{
				return true;
			}
			return false;
		}
	}

    public static class AttributoDiSistemaMetaBoData
    {
        /// <summary>
        /// Restituisce un MetaBoDataAttributo relativo a un attributo di sistema
        /// </summary>
        /// <param name="attributoScelto"></param>
        /// <param name="inizialeNomefisico"></param>
        /// <returns></returns>
        public static MetaBODataAttributo Get(AttributoDiSistema attributoScelto, InizialeNomeFisico inizialeNomefisico)
        {
            // The selector needs a length for its constraint, so this overload throws for it;
            // callers pass a capacity through the three-argument overload instead.
            if (attributoScelto == AttributoDiSistema.Selettore)
            {
                throw new Exception("Impossibile utilizzare questo metodo per un attributo di tipo selettore");
            }
            // Zero capacity is passed but unused, since only the selector branch reads it.
            return Get(attributoScelto, inizialeNomefisico, 0);
        }

        
        /// <summary>
        /// restituisce un metaBODataAttributo relativo al attributo di sistema
        /// </summary>
        /// <param name="attributoScelto"></param>
        /// <param name="inizialeNomefisico"></param>
        /// <param name="capacitaSelettore">Utlizzato per aggiungere un selettore del campo</param>
        /// <returns></returns>
        public static MetaBODataAttributo Get(AttributoDiSistema attributoScelto, InizialeNomeFisico inizialeNomefisico,int capacitaSelettore)
        {
            // Each field comes from the matching lookup class above, all indexed by
            // attributoScelto; for StatoEntita the enumeration type is the BO2 name, not the BO
            // one.
            MetaBODataAttributo attributoToReturn = new MetaBODataAttributo();
            attributoToReturn.nomeAttributo = attributoScelto.GetNomeLogico();
            attributoToReturn.tipologiaAttributo = attributoScelto.GetTipologiaAttributoBo2Nome();
            attributoToReturn.tipo = attributoScelto.GetTipo();
            attributoToReturn.isPartecipaStato = attributoScelto.IsPartecipaStato();
            attributoToReturn.isObbligatorio = attributoScelto.GetIsObbligatorio();
            attributoToReturn.isChiaveLogica = attributoScelto.IsChiaveLogica();
            attributoToReturn.isUnivoco = attributoScelto.IsUnivoco();
            attributoToReturn.isEnumerazione = attributoScelto.IsEnumerazione();
            attributoToReturn.tipoEnumerazione = attributoScelto.GetTipoEnumerazioneBO2();
            attributoToReturn.isUtilizzatrice = attributoScelto.IsUtilizzatrice();
            attributoToReturn.attributoEntitaOggetto = attributoScelto.GetAttributoEntitaOggetto();
            attributoToReturn.attributoEntitaUtilizzatrice = attributoScelto.GetAttributoEntitaUtilizzatrice();
            // The initial only changes the first letter: OID yields "Id" for row 0 and "id" for
            // row 1.
            attributoToReturn.nomeFisico = attributoScelto.GetNomeFisico(inizialeNomefisico);
            attributoToReturn.isChiave = attributoScelto.GetIsChiave();
          
            // Only the selector gets a value constraint: Get(Selettore, row, 50) attaches a
            // MetaBODataVincoloStringa with lunghezza 50 and modalitaCheck "Pre"; for other
            // attributes Item is left as the constructor set it.
            if (attributoScelto == AttributoDiSistema.Selettore)
            {
                MetaBODataVincoloStringa vincolo = new MetaBODataVincoloStringa();
                vincolo.lunghezza = capacitaSelettore;
                vincolo.modalitaCheck = "Pre";
                attributoToReturn.Item = vincolo;
            }
            return attributoToReturn;
        }
    }
}
