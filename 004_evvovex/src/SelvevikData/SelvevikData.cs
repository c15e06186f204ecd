/*
 * Filters and sorts the rows of a SelvevikDataTable. FiltroSingolo evaluates one comparison
 * between column values or literals, and AlberoFiltri combines many comparisons as an OR of AND
 * groups. SelvevikDataView caches the array returned by Table.Select for its RowFilter, Sort and
 * RowStateFilter. It re-runs Select when the table's rows were edited after the cached result or
 * any of those three settings changed, so its indexer, Count and ToTable read the same cached
 * array until then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace evvovex.SelvevikData
{
    /// <summary>
    /// One comparison "Operando1 Operatore Operando2". Each operand is either a column name, when
    /// its IsOperandoXDC flag is set, or a literal kept as text until Evaluate learns the type to
    /// convert it to.
    /// </summary>
    internal struct FiltroSingolo
    {
        public string Operando1;
        public bool IsOperando1DC;
        public string Operatore;
        public string Operando2;
        public bool IsOperando2DC;
        /// <summary>
        /// Each multi-character operator comes before every shorter operator that is its prefix,
        /// e.g. "&lt;&gt;" before "&lt;" and "&gt;", and "is not" before "is". Both spellings of
        /// the compound forms ("&gt;=" and "=&gt;") are listed because Evaluate treats them as the
        /// same operator.
        /// </summary>
        public static readonly string[] Operatori = new string[10] { "<>", ">=", "<=", "=>", "=<", "=", ">", "<", "is not", "is" };

        /// <summary>
        /// Converte una stringa nel tipo specificato
        /// </summary>
        public object ConvertValue(string stringVal, Type type)
        {
            //Elimino eventuali apici
            stringVal = stringVal.Trim('\'');
            // With "is" or "is not", an empty or "null" literal (any case) becomes null before the
            // type is looked at, so "Col is null" works for a column of any type.
            if ((this.Operatore == "is") || (Operatore == "is not"))
            {
                if ((stringVal == string.Empty) || (stringVal.ToLower() == "null"))
                    return null;
            }
            if (type == typeof(String))
                return stringVal;
            // Integers, bool, char and DateTime parse with the current culture, while decimal,
            // float and double use the invariant culture, so "3.5" means three and a half in any
            // locale; malformed text throws from Convert.
            if (type == typeof(Int32))
                return Convert.ToInt32(stringVal);
            if (type == typeof(Int64))
                return Convert.ToInt64(stringVal);
            if (type == typeof(Decimal))
                return Convert.ToDecimal(stringVal, CultureInfo.InvariantCulture);
            if (type == typeof(float))
                return Convert.ToSingle(stringVal, CultureInfo.InvariantCulture);
            if (type == typeof(double))
                return Convert.ToDouble(stringVal, CultureInfo.InvariantCulture);
            if (type == typeof(bool))
                return Convert.ToBoolean(stringVal);
            if (type == typeof(char))
                return Convert.ToChar(stringVal);
            if (type == typeof(DateTime))
                return Convert.ToDateTime(stringVal);
            // Enums are written as their integer value: "2" becomes the value 2 of the target enum
            // type, through Enum.ToObject.
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt32(stringVal));
            // Any other column type, for example Guid, makes the filter throw instead of falling
            // back to a string comparison.
            throw new Exception("Tipo non gestito: " + type.FullName);
        }

        /// <summary>
        /// Resolves both operands to values of one shared type, then applies the operator. The type
        /// comes from a column operand, so a literal is always converted to that column's type, and
        /// two literals are compared as strings. Example: "Eta &gt;= 18" on an int column reads
        /// row["Eta"], converts "18" to 18 and returns (int)op1 &gt;= 18.
        /// </summary>
        public bool Evaluate(SelvevikDataRow row)
        {
            object op1, op2;
            Type opType = null;
            if (IsOperando1DC)
            {
                op1 = row[this.Operando1];
                opType = row.Table.Columns[this.Operando1].DataType;
            }
            else
                op1 = this.Operando1;

            if (IsOperando2DC)
            {
                op2 = row[this.Operando2];
                // When only the second operand is a column, the first literal is re-parsed into
                // that column's type, so "18 < Eta" behaves like "Eta > 18". Two column operands
                // must have exactly the same DataType, otherwise the filter throws.
                if (opType == null)
                {
                    opType = row.Table.Columns[this.Operando2].DataType;
                    //Il primo operando è stato letto come stringa, occorre cambiarlo
                    op1 = ConvertValue(this.Operando1, opType);
                }
                else if (opType != row.Table.Columns[this.Operando2].DataType)
                    throw new Exception("Tipo " + this.Operando1 + " diverso da tipo " + this.Operando2);
            }
            else
            {
                if (opType != null)
                    op2 = ConvertValue(this.Operando2, opType);
                else
                    op2 = this.Operando2;
            }

            //Se non sappiamo il tipo lo consideriamo stringa
            if (opType == null)
                opType = typeof(String);
            // "is" is true only when both sides are null or DBNull, so "Col is null" matches
            // missing values; "is not" is true when either side holds a value.
            if (this.Operatore == "is")
                return ((op1 == null) || (op1 == DBNull.Value)) && ((op2 == null) || (op2 == DBNull.Value));
            if (this.Operatore == "is not")
                return ((op1 != null) && (op1 != DBNull.Value)) || ((op2 != null) && (op2 != DBNull.Value));
            // For every other operator a null on either side gives false, so both "Col = x" and
            // "Col <> x" leave out rows where Col is null.
            if ((op1 == null) || (op1 == DBNull.Value) || (op2 == null) || (op2 == DBNull.Value)) //Se uno dei due operandi è null...
                return false;

            if (this.Operatore == "=")
            {
                // Strings are compared case-sensitively with the culture-aware string.Compare;
                // value types go through object.Equals on the boxed values.
                if (opType == typeof(String))
                    return string.Compare((string)op1, (string)op2, false) == 0;
                if (opType.IsValueType)
                    return object.Equals(op1, op2);
                return op1 == op2;
            }
            if (this.Operatore == "<>")
            {
                if (opType == typeof(String))
                    return string.Compare((string)op1, (string)op2, false) != 0;
                if (opType.IsValueType)
                    return !object.Equals(op1, op2);
                return op1 != op2;
            }

            // Ordering operators work only for int, long, decimal, float, double and DateTime;
            // strings and other types reach the final throw. Each cast unboxes, so the stored
            // column value must be exactly the column's type.
            if (opType == typeof(int))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (int)op1 >= (int)op2;
                    case "<=":
                    case "=<":
                        return (int)op1 <= (int)op2;
                    case ">":
                        return (int)op1 > (int)op2;
                    case "<":
                        return (int)op1 < (int)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            if (opType == typeof(long))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (long)op1 >= (long)op2;
                    case "<=":
                    case "=<":
                        return (long)op1 <= (long)op2;
                    case ">":
                        return (long)op1 > (long)op2;
                    case "<":
                        return (long)op1 < (long)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            if (opType == typeof(decimal))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (decimal)op1 >= (decimal)op2;
                    case "<=":
                    case "=<":
                        return (decimal)op1 <= (decimal)op2;
                    case ">":
                        return (decimal)op1 > (decimal)op2;
                    case "<":
                        return (decimal)op1 < (decimal)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            if (opType == typeof(float))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (float)op1 >= (float)op2;
                    case "<=":
                    case "=<":
                        return (float)op1 <= (float)op2;
                    case ">":
                        return (float)op1 > (float)op2;
                    case "<":
                        return (float)op1 < (float)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            if (opType == typeof(double))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (double)op1 >= (double)op2;
                    case "<=":
                    case "=<":
                        return (double)op1 <= (double)op2;
                    case ">":
                        return (double)op1 > (double)op2;
                    case "<":
                        return (double)op1 < (double)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            if (opType == typeof(DateTime))
            {
                switch (this.Operatore)
                {
                    case ">=":
                    case "=>":
                        return (DateTime)op1 >= (DateTime)op2;
                    case "<=":
                    case "=<":
                        return (DateTime)op1 <= (DateTime)op2;
                    case ">":
                        return (DateTime)op1 > (DateTime)op2;
                    case "<":
                        return (DateTime)op1 < (DateTime)op2;
                    default:
                        throw new Exception("Impossibile determinare l'operatore di filtro: " + this.Operatore);
                }
            }
            throw new Exception("Tipo non gestito: " + opType.FullName + " per l'operatore " + this.Operatore);
        }
    }

    /// <summary>
    /// Filter in disjunctive form: the conditions inside each inner list are ANDed and the lists
    /// are ORed, so [[A,B],[C]] means (A and B) or C.
    /// </summary>
    internal class AlberoFiltri
    {
        public List<List<FiltroSingolo>> GruppiOR { get; private set; }

        public AlberoFiltri()
        {
            this.GruppiOR = new List<List<FiltroSingolo>>();
        }

        public bool Evaluate(SelvevikDataRow row)
        {
            // No groups means no filter, so every row passes.
            if (this.GruppiOR.Count == 0)
                return true;
            foreach (List<FiltroSingolo> list in this.GruppiOR) //Devo trovare almeno un gruppo che rispetti tutte le condizioni
            {
                // An empty group leaves allok true, so it matches every row and makes the whole
                // tree true. The inner loop stops at the first failing condition and the outer
                // loop at the first satisfied group, so later conditions are never evaluated and
                // cannot throw.
                bool allok = true; //ipotizzo che sia soddisfatto
                foreach (FiltroSingolo filtro in list)
                {
                    allok = filtro.Evaluate(row);
                    if (!allok)
                        break;
                }
                if (allok)
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Contiene delle righe di un DataTable con la possibilità di ordinamento personalizzato e filtro.
    /// </summary>
    [Serializable]
    public class SelvevikDataView : IEnumerable
    {
        public DataViewRowState RowStateFilter { get; set; }
        public string Sort { get; set; }
        public string RowFilter { get; set; }
        /// <summary>
        /// Must be set before any member that reads rows is used; the parameterless constructor
        /// leaves it null.
        /// </summary>
        public SelvevikDataTable Table { get; set; }

        /// <summary>
        /// Cached output of Table.Select. mLastResultTime records when it was computed and is
        /// compared with the table's Rows.LastEdit.
        /// </summary>
        private SelvevikDataRow[] mLastResult;
        private DateTime mLastResultTime;
        /// <summary>
        /// The last-used settings are not serialized, so a deserialized view starts with null or
        /// default values here. These differ from any non-null RowFilter or Sort, which forces a
        /// fresh Select on first access.
        /// </summary>
        [NonSerialized]
        private string mLastRowFilter;
        [NonSerialized]
        private string mLastSort;
        [NonSerialized]
        private DataViewRowState mLastRowStateFilter;

        public SelvevikDataView()
            : this(null, string.Empty, string.Empty, DataViewRowState.CurrentRows)
        {
        }

        public SelvevikDataView(SelvevikDataTable table)
            : this(table, string.Empty, string.Empty, DataViewRowState.CurrentRows)
        {
        }

        /// <summary>
        /// Starts with no cached result, so the first read always runs Select.
        /// </summary>
        public SelvevikDataView(SelvevikDataTable table, string rowFilter, string sort, DataViewRowState rowState)
        {
            this.Table = table;
            this.RowFilter = rowFilter;
            this.Sort = sort;
            this.RowStateFilter = rowState;
            this.mLastResult = null;
            this.mLastResultTime = DateTime.MinValue;
        }

        /// <summary>
        /// Mi assicuro che l'ultimo risultato sia aggiornato
        /// </summary>
        private void CheckLastResult()
        {
            // Recomputes when there is no cache, when rows were edited after the cache time, or
            // when RowFilter, Sort or RowStateFilter differ from the values used last time.
            // Otherwise every reader shares the same array.
            if ((mLastResult == null) || (mLastResultTime < this.Table.Rows.LastEdit) || (mLastRowFilter != this.RowFilter) || (mLastSort != this.Sort) || (mLastRowStateFilter != this.RowStateFilter))
            {
                mLastResult = this.Table.Select(this.RowFilter, this.Sort, this.RowStateFilter);
                mLastResultTime = DateTime.Now;
                mLastRowFilter = this.RowFilter;
                mLastSort = this.Sort;
                mLastRowStateFilter = this.RowStateFilter;
            }
        }

        #region IEnumerable Members
        /// <summary>
        /// Drops the cache first, so each enumeration runs a fresh Select even when nothing
        /// changed. The enumerator walks that fixed array, so rows added or removed later do not
        /// change an enumeration already under way.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            //Ricalcolo comunque l'ordinamento
            mLastResult = null;
            CheckLastResult();
            return mLastResult.GetEnumerator();
        }
        #endregion

        #region Membri di IEnumerable
        /// <summary>
        /// Accedo ad una riga e ne ritorno l'interfaccia ISelvevikDataRowView
        /// </summary>        
        public ISelvevikDataRowView this[int index]
        {
            get
            {
                CheckLastResult();
                // The index refers to the filtered and sorted result, not to the table; an index
                // out of range throws IndexOutOfRangeException from the array.
                return mLastResult[index]; //restituisco l'interfaccia pubblica
            }
        }

        /// <summary>
        /// Ritorna il numero di righe
        /// </summary>
        public int Count
        {
            get
            {
                CheckLastResult();
                // Reading Count runs a full Select whenever the cache is stale.
                return this.mLastResult.Length;
            }
        }

        /// <summary>
        /// Ritorna un DataTable contenente i dati della vista. Cicla su questa vista, clonando le righe.
        /// </summary>
        public SelvevikDataTable ToTable()
        {
            // Builds a separate table: the source columns are cloned first, then the view's rows
            // are added in view order, with their values copied through ItemArray into new rows.
            SelvevikDataTable result = new SelvevikDataTable(this.Table.TableName);
            foreach (SelvevikDataColumn col in this.Table.Columns)
                result.Columns.Add(col.Clone());
            CheckLastResult(); //per sicurezza
            foreach (SelvevikDataRow row in mLastResult)
            {
                SelvevikDataRow newRow = result.NewRow();
                newRow.ItemArray = row.ItemArray; //uso questo, in modo da clonare i valori
                result.Rows.Add(newRow);
            }
            result.PrimaryKey = this.Table.PrimaryKey;
            return result;
        }
        #endregion
    }
}
