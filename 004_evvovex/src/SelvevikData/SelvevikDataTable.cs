/*
 * Defines a table made of a column collection and a row collection, with change tracking, a single
 * integer primary key, filtered and sorted selection, CSV dumping and custom serialization. Most
 * row access first goes through CheckRows, which widens existing rows when columns were added
 * after them. Select parses a filter into OR groups of AND conditions checked per row, takes a
 * shortcut through the primary key index for a lone XOID equality, and sorts with the nested
 * comparer on at most two columns. Serialization stores the name, columns, key and rows, and the
 * deserializing constructor links the rows to the new table again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace evvovex.SelvevikData {

	[Serializable]
	public class SelvevikDataTable : IEnumerable<SelvevikDataRow>, ISerializable {
		SelvevikDataColumnCollection mColumns;
		SelvevikDataRowCollection mRows;
		SelvevikDataColumn[] mPrimaryKey;
		System.Collections.Hashtable mExtendedProperties;
		SelvevikDataView mDefaultView;

		/// <summary>
		/// Set during the deserializing constructor so CheckRows does not touch rows before they
		/// are linked to this table.
		/// </summary>
		internal bool IsDeserializing;

		public SelvevikDataTable() : this("") {}

		public SelvevikDataTable(string tableName) {
			TableName = tableName;
			// Columns are created before rows because the row collection's constructor reads them
			// to find an auto-increment column.
			mColumns = new SelvevikDataColumnCollection(this);
			mRows = new SelvevikDataRowCollection(this);
			mPrimaryKey = null;
		}

		public string TableName { get;  set; }

		public evvovex.SelvevikData.SelvevikDataView DefaultView {
			get {
				if (mDefaultView == null) {
					mDefaultView = new SelvevikDataView(this);
				}
				return mDefaultView;
			}
		}

		public SelvevikDataColumnCollection Columns {
			get {
				return mColumns;
			}
		}

		/// <summary>
		/// Reading Rows first widens the rows to the current column count through CheckRows.
		/// </summary>
		public SelvevikDataRowCollection Rows {
			get {
				CheckRows();
				return mRows;
			}
		}

		public System.Collections.Hashtable ExtendedProperties {
			get {
				if (mExtendedProperties == null) {
					mExtendedProperties = new System.Collections.Hashtable();
				}
				return mExtendedProperties;
			}
		}

		/// <summary>
		/// Only a single column of type int is accepted as the key. Its ordinal is passed to the
		/// rows to build the lookup index, and anything else throws NotSupportedException.
		/// </summary>
		public SelvevikDataColumn[] PrimaryKey {
			get {
				return mPrimaryKey;
			}
			set {
				// This branch resets only mPrimaryKey; the row collection keeps its key column and
				// index.
				if (value == null || value.Length == 0) {
					mPrimaryKey = null;
				} else if (value.Length == 1 && value[0] != null && value[0].DataType == typeof(int)) {
					mPrimaryKey = value;
					mRows.SetPrimaryKey(value[0].Ordinal);
				} else {
					throw new NotSupportedException("Primary key not supported");
				}
			}
		}

		/// <summary>
		/// Stores the key columns without rebuilding any index, since the row collection restores
		/// its own index from the serialized data.
		/// </summary>
		private void SetPKDeserialization(SelvevikDataColumn[] pk) {
			mPrimaryKey = pk;
		}

		public IEnumerator<SelvevikDataRow> GetEnumerator() {
			CheckRows();
			return mRows.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}

		public SelvevikDataRow NewRow() {
			return new SelvevikDataRow(this);
		}

		public void Clear() {
			mRows.Clear();
		}

		/// <summary>
		/// Only the first row's width is checked, and if it has fewer items than there are columns,
		/// every row gets UpdateColumn. Example: adding a fourth column to a table whose rows hold
		/// 3 items gives 3 &lt; 4, so all rows are updated.
		/// </summary>
		void CheckRows() {
			if (!IsDeserializing && mRows != null && mColumns != null && mRows.Count > 0 && mRows[0].ItemArray.Length < mColumns.Count) {
				foreach (SelvevikDataRow dr in mRows) {
					dr.UpdateColumn();
				}
			}
		}

		/// <summary>
		/// Rows are copied by item array and added through Rows.Add, so each copy is in Added
		/// state. The key is set after the rows, so its index is built over all of them.
		/// </summary>
		public SelvevikDataTable Copy() {
			SelvevikDataTable res = new SelvevikDataTable(TableName);
			foreach (SelvevikDataColumn dc in Columns) {
				res.Columns.Add(dc.Clone());
			}
			foreach (SelvevikDataRow dr in Rows) {
				SelvevikDataRow newRow = res.NewRow();
				newRow.ItemArray = dr.ItemArray;
				res.Rows.Add(newRow);
			}
			// The source table's key column objects are assigned here, and only their ordinal is
			// used for the index.
			res.PrimaryKey = PrimaryKey;
			return res;
		}

		/// <summary>
		/// Copies the column layout and the key without any rows.
		/// </summary>
		public SelvevikDataTable Clone() {
			SelvevikDataTable res = new SelvevikDataTable(TableName);
			foreach (SelvevikDataColumn dc in Columns) {
				res.Columns.Add(dc.Clone());
			}
			res.PrimaryKey = PrimaryKey;
			return res;
		}

		public void AcceptChanges() {
			CheckRows();
			// Iterates a snapshot, so the loop is unaffected if a row's AcceptChanges changes the
			// collection.
			foreach (SelvevikDataRow dr in mRows.ToArray()) {
				dr.AcceptChanges();
			}
		}

		/// <summary>
		/// Returns the rows that are neither Detached nor Unchanged, in collection order.
		/// </summary>
		public List<SelvevikDataRow> GetChanges() {
			CheckRows();
			List<SelvevikDataRow> changes = new List<SelvevikDataRow>();
			foreach (SelvevikDataRow dr in mRows) {
				if (dr.RowState != DataRowState.Detached && dr.RowState != DataRowState.Unchanged) {
					changes.Add(dr);
				}
			}
			return changes;
		}

		public List<SelvevikDataRow> GetChanges(DataRowState rowState) {
			CheckRows();
			List<SelvevikDataRow> changes = new List<SelvevikDataRow>();
			foreach (SelvevikDataRow dr in mRows) {
				if (dr.RowState == rowState) {
					changes.Add(dr);
				}
			}
			return changes;
		}

		public SelvevikDataRow[] Select() {
			return Select(string.Empty, string.Empty, DataViewRowState.CurrentRows);
		}

		public SelvevikDataRow[] Select(string filterExpression) {
			return Select(filterExpression, string.Empty, DataViewRowState.CurrentRows);
		}

		public SelvevikDataRow[] Select(string filterExpression, string sort) {
			return Select(filterExpression, sort, DataViewRowState.CurrentRows);
		}

		/// <summary>
		/// Example: "Nome = 'a' and Eta &gt; 3 or XOID = 5" splits into two OR groups, one with the
		/// texts "Nome = 'a'" and "Eta &gt; 3" and one with "XOID = 5", and each text then becomes
		/// one FiltroSingolo.
		/// </summary>
		public SelvevikDataRow[] Select(string filterExpression, string sort, DataViewRowState recordStates) {
			CheckRows();
			// Only flat filters are parsed, so any parenthesis throws.
			if (filterExpression != null && filterExpression.IndexOfAny(new char[] { '(', ')' }) > -1) {
				throw new Exception("Filtri complessi con parantesi non supportati");
			}
			AlberoFiltri Albero = new AlberoFiltri();
			if (!string.IsNullOrEmpty(filterExpression)) {
				// Only the three casings listed are recognised as connectors, and each needs a
				// space on both sides.
				foreach (string singoloOR in filterExpression.Split(new string[]{ " or ", " OR ", " Or " }, StringSplitOptions.RemoveEmptyEntries)) {
					List<FiltroSingolo> singoloAND = new List<FiltroSingolo>();
					foreach (string singoloAND2 in singoloOR.Split(new string[]{ " and ", " AND ", " And " }, StringSplitOptions.RemoveEmptyEntries)) {
						string operatore = string.Empty;
						// The first entry of FiltroSingolo.Operatori found anywhere in the text is
						// used, so the order of that list decides between operators that contain
						// one another.
						foreach (string sTest in FiltroSingolo.Operatori) {
							if (singoloAND2.Contains(sTest)) {
								operatore = sTest;
								break;
							}
						}
						if (string.IsNullOrEmpty(operatore)) {
							throw new Exception("Operatore non trovato");
						}
						// Splitting into at most two parts cuts only at the first occurrence of
						// the operator, so the right operand may contain it again.
						string[] parametri = singoloAND2.Split(new string[] { operatore }, 2, StringSplitOptions.RemoveEmptyEntries);
						if (parametri.Length < 2) {
							throw new Exception("Impossibile determinare il filtro: " + singoloAND2);
						}
						string str1 = parametri[0].Trim();
						string str2 = parametri[1].Trim();
						// Each operand is flagged as a column reference when the table has a
						// column of that name.
						singoloAND.Add(new FiltroSingolo() { Operando1 = str1, Operatore = operatore, Operando2 = str2, IsOperando1DC = Columns.Contains(str1), IsOperando2DC = Columns.Contains(str2) });
					}
					Albero.GruppiOR.Add(singoloAND);
				}
			}
			// A single condition "XOID = value" on an existing XOID column, with a primary key
			// set, is answered by an index lookup instead of a scan; the row found must still
			// match recordStates.
			if (Albero.GruppiOR.Count == 1 && Albero.GruppiOR[0].Count == 1 && Albero.GruppiOR[0][0].Operando1 == "XOID" && Albero.GruppiOR[0][0].Operatore == "=" && Albero.GruppiOR[0][0].IsOperando1DC && Rows.PrimaryKeyDC != null) {
				SelvevikDataRow rFast = Rows.Find((int)Albero.GruppiOR[0][0].ConvertValue(Albero.GruppiOR[0][0].Operando2, typeof(int)));
				if (rFast != null && rFast.IsRowsState(recordStates)) {
					return new SelvevikDataRow[] { rFast };
				} else {
					return new SelvevikDataRow[0];
				}
			}
			// Otherwise every row is scanned, checked first by state and then by the parsed filter
			// when one was given.
			List<SelvevikDataRow> rows = new List<SelvevikDataRow>();
			foreach (SelvevikDataRow dr in mRows) {
				if (dr.IsRowsState(recordStates)) {
					if (string.IsNullOrEmpty(filterExpression) || Albero.Evaluate(dr)) {
						rows.Add(dr);
					}
				}
			}
			// Sorting happens only when a sort string is given; otherwise collection order is
			// kept.
			if (!string.IsNullOrEmpty(sort)) {
				rows.Sort(new DataRowCompare(this, sort));
			}
			return rows.ToArray();
		}

		/// <summary>
		/// Writes a semicolon-separated file: a header of quoted column names plus "RowsState",
		/// then one line per row from ToStringCSV. With no path, DumpDT.csv in the install folder
		/// is used, and any existing file is deleted first.
		/// </summary>
		public void DumpCSV(string path = "") {
			if (string.IsNullOrEmpty(path)) {
				path = ImpostazioniApplicazione.CartellaInstallazione + @"\DumpDT.csv";
			}
			if (File.Exists(path)) {
				File.Delete(path);
			}
			StringBuilder sb = new StringBuilder();
			foreach(SelvevikDataColumn Column in Columns) {
				if(sb.Length > 0) {
					sb.Append(";");
				}
				sb.Append("\"" + Column.ColumnName + "\"");
			}
			if (sb.Length > 0) {
				sb.Append(";");
			}
			sb.Append("\"RowsState\"");
			sb.AppendLine();
			foreach(SelvevikDataRow Row in Rows) {
				sb.AppendLine(Row.ToStringCSV());
			}
			File.WriteAllText(path, sb.ToString());
		}

		public void BeginLoadData(){

        }
		public void EndLoadData() {

		}

		/// <summary>
		/// Reads the columns, then the key, then the rows, and finally links the rows to this
		/// instance, with IsDeserializing kept true in the meantime.
		/// </summary>
		protected SelvevikDataTable(SerializationInfo info, StreamingContext context) {
			IsDeserializing = true;
			TableName = info.GetString("TableName");
			mColumns = (SelvevikDataColumnCollection)info.GetValue("Columns", typeof(SelvevikDataColumnCollection));
			SetPKDeserialization((SelvevikDataColumn[])info.GetValue("PrimaryKey", typeof(SelvevikDataColumn[])));
			mRows = (SelvevikDataRowCollection)info.GetValue("Rows", typeof(SelvevikDataRowCollection));
			mRows.SetTableDeserialized(this);
			IsDeserializing = false;
		}

		/// <summary>
		/// The keys written here must match the ones read by the protected constructor.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("TableName", TableName);
			info.AddValue("Columns", Columns);
			info.AddValue("PrimaryKey", PrimaryKey);
			info.AddValue("Rows", Rows);
		}

		internal static readonly SelvevikDataColumn[] zeroColumns = new SelvevikDataColumn[0];
		internal static readonly SelvevikDataRow[] zeroRows = new SelvevikDataRow[0];

		/// <summary>
		/// Compares rows on one or two columns given as "Col [asc|desc][, Col [asc|desc]]"; for
		/// example "Nome desc, Eta" sorts by Nome descending and then by Eta ascending.
		/// </summary>
		class DataRowCompare : IComparer<SelvevikDataRow> {
			bool isSort1ASC;
			bool isSort2ASC;
			Type type1;
			Type type2;
			string col1Sort = string.Empty;
			string col2Sort = string.Empty;

			/// <summary>
			/// Each part picks its direction by searching for " asc" and then " desc", defaulting
			/// to ascending. The text before that word is the column name, which must exist.
			/// </summary>
			public DataRowCompare(SelvevikDataTable dt, string sort) {
				if (string.IsNullOrEmpty(sort)) {
					throw new Exception("Ordinamento non dichiarato");
				}
				string[] sorts = sort.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
				if(sorts.Length > 2) {
					throw new Exception("Sort massimo 2 campi");
				}
				int i = 0;
				foreach(string s in sorts) {
					i++;
					if (i == 1) {
						int index = s.ToLower().IndexOf(" asc");
						if (index == -1) {
							index = s.ToLower().IndexOf(" desc");
							if (index == -1) {
								isSort1ASC = true;
							} else {
								isSort1ASC = false;
							}
						} else {
							isSort1ASC = true;
						}
						if(index == -1) {
							col1Sort = s.Trim();
						} else {
							col1Sort = s.Substring(0, index).Trim();
						}
						SelvevikDataColumn dc = dt.Columns[col1Sort];
						if (dc == null) {
							throw new Exception("Colonna ordinamento non trovata: " + col1Sort);
						}
						type1 = dc.DataType;
					} else {
						int index = s.ToLower().IndexOf(" asc");
						if (index == -1) {
							index = s.ToLower().IndexOf(" desc");
							if (index == -1) {
								isSort2ASC = true;
							} else {
								isSort2ASC = false;
							}
						} else {
							isSort2ASC = true;
						}
						if (index == -1) {
							col2Sort = s.Trim();
						} else {
							col2Sort = s.Substring(0, index).Trim();
						}
						SelvevikDataColumn dc = dt.Columns[col2Sort];
						if (dc == null) {
							throw new Exception("Colonna ordinamento non trovata: " + col2Sort);
						}
						type2 = dc.DataType;
					}
				}
			}

			/// <summary>
			/// The second column is compared only on a tie in the first, and each direction is
			/// applied by negating that column's result.
			/// </summary>
			public int Compare(SelvevikDataRow row1, SelvevikDataRow row2) {
				int result1 = CompareCol(type1, col1Sort, row1, row2);
				if (!isSort1ASC) {
					result1 *= -1;
				}
				if(result1 == 0 && !string.IsNullOrEmpty(col2Sort)) {
					int result2 = CompareCol(type2, col2Sort, row1, row2);
					if (!isSort2ASC) {
						result2 *= -1;
					}
					return result2;
				}
				return result1;
			}

			/// <summary>
			/// Null and DBNull sort before any value, so in descending order they come last. Known
			/// types are compared after casting and other types fall back to IComparable, while
			/// values that are not comparable count as equal.
			/// </summary>
			int CompareCol(Type type, string col, SelvevikDataRow row1, SelvevikDataRow row2) {
				bool isNull1 = row1[col] == DBNull.Value || row1[col] == null;
				bool isNull2 = row2[col] == DBNull.Value || row2[col] == null;
				if (isNull1 || isNull2) {
					return isNull1 == isNull2 ? 0 : (isNull1 ? -1 : 1);
				} else if (type == typeof(string)) {
					return ((string)row1[col]).CompareTo((string)row2[col]);
				} else if (type == typeof(int)) {
					return ((int)row1[col]).CompareTo((int)row2[col]);
				} else if (type == typeof(long)) {
					return ((long)row1[col]).CompareTo((long)row2[col]);
				} else if (type == typeof(decimal)) {
					return ((decimal)row1[col]).CompareTo((decimal)row2[col]);
				} else if (type == typeof(float)) {
					return ((float)row1[col]).CompareTo((float)row2[col]);
				} else if (type == typeof(double)) {
					return ((double)row1[col]).CompareTo((double)row2[col]);
				} else if (type == typeof(bool)) {
					return ((bool)row1[col]).CompareTo((bool)row2[col]);
				} else if (type == typeof(char)) {
					return ((char)row1[col]).CompareTo((char)row2[col]);
				} else if (type == typeof(DateTime)) {
					return ((DateTime)row1[col]).CompareTo((DateTime)row2[col]);
				} else {
					var c1 = row1[col] as IComparable;
					if (c1 != null) {
						return c1.CompareTo(row2[col]);
					} else {
						return 0;
					}
				}
			}
		}
	}
}
