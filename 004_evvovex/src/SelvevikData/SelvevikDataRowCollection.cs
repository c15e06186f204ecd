/*
 * Keeps a table's rows in order and supports an optional auto-increment column. It also keeps an
 * optional map from an integer primary key to row position, and serializes the rows in a compact
 * custom form. Add, InsertAt, Remove and RemoveAt keep that map aligned with the list and stamp
 * LastEdit. GetObjectData writes a text header of column type names followed by one delimited line
 * per row. Values of object-typed columns go instead into a separate binary-formatted dictionary,
 * and the deserializing constructor reads both back. After deserialization the owning table must
 * call SetTableDeserialized, because that constructor leaves mTable and each row's Table unset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace evvovex.SelvevikData {

	/// <summary>
	/// Implements ISerializable so the binary formatter goes through GetObjectData and the
	/// protected constructor instead of copying the fields one by one.
	/// </summary>
	[Serializable]
	public class SelvevikDataRowCollection : IEnumerable<SelvevikDataRow>, ISerializable {

		SelvevikDataTable mTable;
		/// <summary>
		/// A row's place in this list is the position stored in mPrimaryKeyIndex, so any change to
		/// the list must be followed by an index update.
		/// </summary>
		List<SelvevikDataRow> mRows;
		/// <summary>
		/// Next value given to an auto-increment column; it starts at 0 and only ever increases,
		/// and Clear leaves it unchanged.
		/// </summary>
		int mAutoIncrement;
		/// <summary>
		/// Ordinal of the first column flagged AutoIncrement, or null if there is none.
		/// </summary>
		int? mAutoIncrementDC;
		int? mPrimaryKeyDC;
		/// <summary>
		/// Maps a primary key value to a row position; it is null when no key is set, and keys are
		/// always cast to int.
		/// </summary>
		Dictionary<int, int> mPrimaryKeyIndex;

		/// <summary>
		/// Values are written with ToString and no escaping, so these sequences must not occur
		/// inside a value if the text is to split back into the same fields.
		/// </summary>
		const string SepValue = "<;|;>";
		const string SepRow = "<r&n>";
		const string NullValue = "<null>";

		/// <summary>
		/// CheckAutoIncrement reads mTable.Columns, so the table must create its column collection
		/// before this collection.
		/// </summary>
		public SelvevikDataRowCollection(SelvevikDataTable table) {
			mTable = table;
			mRows = new List<SelvevikDataRow>();
			mAutoIncrement = 0;
			mPrimaryKeyIndex = null;
			CheckAutoIncrement();
			LastEdit = DateTime.Now;
		}

		/// <summary>
		/// Rebuilds the rows from the text written by GetObjectData plus the binary dictionary of
		/// object-typed values; mTable stays null until SetTableDeserialized is called.
		/// </summary>
		protected SelvevikDataRowCollection(SerializationInfo info, StreamingContext context) {
			mAutoIncrement = info.GetInt32("mAutoIncrement");
			mAutoIncrementDC = (int?)info.GetValue("mAutoIncrementDC", typeof(int?));
			mPrimaryKeyDC = (int?)info.GetValue("mPrimaryKeyDC", typeof(int?));
			mPrimaryKeyIndex = (Dictionary<int, int>)info.GetValue("mPrimaryKeyIndex", typeof(Dictionary<int, int>));
			string rowString = info.GetString("RowString");
			byte[] buff = (byte[])info.GetValue("colonnePolimorfiche", typeof(byte[]));
			MemoryStream mem = new MemoryStream(buff);
			BinaryFormatter Formatter = new BinaryFormatter();
			mem.Position = 0;
			Dictionary<int, Dictionary<int, object>> colonnePolimorfiche = (Dictionary<int, Dictionary<int, object>>)Formatter.Deserialize(mem);
			LastEdit = DateTime.Now;
			// Entry 0 is the header of type names and each later entry is one row, so rows.Length
			// - 1 is the row count.
			string[] rows = rowString.Split(new string[] { SepRow }, StringSplitOptions.RemoveEmptyEntries);
			mRows = new List<SelvevikDataRow>(rows.Length - 1);
			// The header begins with two DataRowState names for the two state fields, so types[v]
			// lines up with field v of every row line.
			string[] typesString = rows[0].Split(new string[] { SepValue }, StringSplitOptions.RemoveEmptyEntries);
			Type[] types = new Type[typesString.Length];
			for (int i = 0; i < types.Length; i++) {

                types[i] = Type.GetType(typesString[i]);
            }
			// Example: the line "4<;|;>2<;|;>7<;|;>abc" under the header types DataRowState,
			// DataRowState, Int32, String gives the states Added and Unchanged and the item array
			// {7, "abc"}; field v lands in item v - 2.
			for (int r = 1; r < rows.Length; r++) {
				// None instead of RemoveEmptyEntries keeps empty fields, which hold the place of
				// object-typed values and of empty strings.
				string[] values = rows[r].Split(new string[] { SepValue }, StringSplitOptions.None);
				object[] row = new object[values.Length - 2];
				for (int v = 2; v < values.Length; v++) {
					// Object-typed columns wrote an empty field and put the real value in
					// colonnePolimorfiche under the column ordinal and row index. Those values are
					// read back from there unless the field is the null marker, and a type name
					// that Type.GetType could not resolve also takes this branch.
					if ((types[v] == null || types[v] == typeof(object)) && values[v] != NullValue) {
						row[v - 2] = colonnePolimorfiche[v - 2][r - 1];
                    } else {
						row[v - 2] = ConvertValue(values[v], types[v]);
					}
				}
				// Fields 0 and 1 are the current and the original row state, stored as integers.
				SelvevikDataRow rowResult = new SelvevikDataRow((DataRowState)ConvertValue(values[0], typeof(int)), (DataRowState)ConvertValue(values[1], typeof(int)), row);
				mRows.Add(rowResult);
            }
		}
		
		/// <summary>
		/// Writes the key settings as plain values and the rows as one string: a header of two
		/// DataRowState names and the column types, then one SepRow-terminated line per row.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context) {
			info.AddValue("mAutoIncrement", mAutoIncrement);
			info.AddValue("mAutoIncrementDC", mAutoIncrementDC);
			info.AddValue("mPrimaryKeyDC", mPrimaryKeyDC);
			info.AddValue("mPrimaryKeyIndex", mPrimaryKeyIndex);
			StringBuilder sb = new StringBuilder();
			Dictionary<int, Dictionary<int, object>> colonnePolimorfiche = new Dictionary<int, Dictionary<int, object>>();
			sb.Append(typeof(DataRowState).FullName);
			sb.Append(SepValue);
			sb.Append(typeof(DataRowState).FullName);
			foreach (SelvevikDataColumn dc in mTable.Columns) {
				sb.Append(SepValue);
                // Types from mscorlib are written by full name and all others by
                // assembly-qualified name, so Type.GetType can resolve both when reading.
                if (dc.DataType.Module.Name == "mscorlib.dll")
                    sb.Append(dc.DataType.FullName);
                else
                    sb.Append(dc.DataType.AssemblyQualifiedName);

                // Columns of type object get a side dictionary, since their values cannot be
                // rebuilt from ToString text.
                if (dc.DataType == typeof(object)) {
					colonnePolimorfiche.Add(dc.Ordinal, new Dictionary<int, object>());
				}
			}
			sb.Append(SepRow);
			for (int i = 0; i < mRows.Count; i++) {
				SerializeRow(mRows[i], i, sb,  colonnePolimorfiche);
			}
			info.AddValue("RowString", sb.ToString());
			// The side values are binary-serialized into a byte array stored under its own key.
			MemoryStream mem = new MemoryStream();
			BinaryFormatter Formatter = new BinaryFormatter();
			Formatter.Serialize(mem, colonnePolimorfiche);
			mem.Position = 0;
			byte[] buff = new byte[mem.Length];
			mem.Read(buff, 0, buff.Length);
			info.AddValue("colonnePolimorfiche", buff);
		}

		/// <summary>
		/// Appends one row line: current state, original state, then each item. An item is written
		/// as its text or the null marker, or as an empty field when it goes into
		/// colonnePolimorfiche under its column index c and indexRow.
		/// </summary>
		public void SerializeRow(SelvevikDataRow row, int indexRow, StringBuilder sb, Dictionary<int, Dictionary<int, object>> colonnePolimorfiche) {
			sb.Append((int)row.RowState);
			sb.Append(SepValue);
			sb.Append((int)row.OriginalRowState);
			int c = 0;
			foreach (object o in row.ItemArray) {
				sb.Append(SepValue);
				if (o == null || o == DBNull.Value) {
					sb.Append(NullValue);
				} else {
					Dictionary<int, object> values;
					if (colonnePolimorfiche.TryGetValue(c, out values)) {
						values.Add(indexRow, o);
                    } else if (o.GetType().IsEnum) {
                        sb.Append(((int)o).ToString());
                    } else {
						sb.Append(o.ToString());
					}
				}
				c++;
			}
			sb.Append(SepRow);
		}

		/// <summary>
		/// Parses one text field back to the column type. The null marker, a null string or an
		/// empty field for any non-string type gives DBNull.Value, so an empty string survives only
		/// in string columns, and types outside this list throw.
		/// </summary>
		public object ConvertValue(string stringVal, Type type) {
			if (stringVal == null || stringVal == NullValue || (stringVal.Length == 0 && type != typeof(string))) {
				return DBNull.Value;
			}
			if (type == typeof(string) || type == typeof(object)) {
				return stringVal;
			} else if (type == typeof(int)) {
				return Convert.ToInt32(stringVal);
			} else if (type == typeof(long)) {
				return Convert.ToInt64(stringVal);
			} else if (type == typeof(decimal)) {
				return Convert.ToDecimal(stringVal);
			} else if (type == typeof(float)) {
				return Convert.ToSingle(stringVal);
			} else if (type == typeof(double)) {
				return Convert.ToDouble(stringVal);
			} else if (type == typeof(bool)) {
				return Convert.ToBoolean(stringVal);
			} else if (type == typeof(char)) {
				return Convert.ToChar(stringVal);
			} else if (type == typeof(DateTime)) {
				return Convert.ToDateTime(stringVal);
			} else if (type == typeof(byte)) {
				return Convert.ToByte(stringVal);
			} else if (type == typeof(sbyte)) {
				return Convert.ToSByte(stringVal);
			} else if (type == typeof(short)) {
				return Convert.ToInt16(stringVal);
			} else if (type == typeof(ushort)) {
				return Convert.ToUInt16(stringVal);
			} else if (type == typeof(uint)) {
				return Convert.ToUInt32(stringVal);
			} else if (type == typeof(ulong)) {
				return Convert.ToUInt64(stringVal);
			} else if (type == typeof(Guid)) {
				return new Guid(stringVal);
			} else if (type == typeof(TimeSpan)) {
				return TimeSpan.Parse(stringVal);
			} else if (type.IsEnum) {
				return Enum.ToObject(type, Convert.ToInt32(stringVal));
			} else {
				throw new Exception("Tipo non gestito: " + type.FullName);
			}
		}

		/// <summary>
		/// Called by the table after deserialization to give this collection and every row their
		/// owning table back.
		/// </summary>
		internal void SetTableDeserialized(SelvevikDataTable table) {
			mTable = table;
			foreach (SelvevikDataRow dr in mRows) {
				dr.Table = table;
			}
		}

		/// <summary>
		/// Only the first auto-increment column found is used; later ones are ignored.
		/// </summary>
		internal void CheckAutoIncrement() {
			mAutoIncrementDC = null;
			foreach (SelvevikDataColumn dc in mTable.Columns) {
				if (dc.AutoIncrement) {
					mAutoIncrementDC = dc.Ordinal;
					return;
				}
			}
		}

		/// <summary>
		/// An ordinal builds a fresh index over all current rows, while null drops the index, after
		/// which Find and FindIndex throw.
		/// </summary>
		internal void SetPrimaryKey(int? indexDC) {
			mPrimaryKeyDC = indexDC;
			if (mPrimaryKeyDC != null) {
				mPrimaryKeyIndex = new Dictionary<int, int>();
				RebuildIndex();
			} else {
				mPrimaryKeyIndex = null;
			}
		}

		/// <summary>
		/// The key is indexed at mRows.Count before the row is appended, which is exactly its new
		/// position. A duplicate key makes Dictionary.Add throw before the row is added, but after
		/// any auto-increment value was assigned.
		/// </summary>
		public void Add(SelvevikDataRow newRow) {
			if (mAutoIncrementDC != null) {
				if (newRow[(int)mAutoIncrementDC] == DBNull.Value || newRow[(int)mAutoIncrementDC] == null) {
					newRow[(int)mAutoIncrementDC] = mAutoIncrement++;
				}
			}
			if (mPrimaryKeyDC != null) {
				mPrimaryKeyIndex.Add((int)newRow[(int)mPrimaryKeyDC], mRows.Count);
			}
			newRow.RowState = DataRowState.Added;
			mRows.Add(newRow);
			LastEdit = DateTime.Now;
		}

		/// <summary>
		/// Copies one value per table column from values, so values must have at least as many
		/// entries as the table has columns.
		/// </summary>
		public SelvevikDataRow Add(params object[] values) {
			SelvevikDataRow row = mTable.NewRow();
			for (int i = 0; i < mTable.Columns.Count; i++) {
				row[i] = values[i];
			}
			Add(row);
			return row;
		}


		/// <summary>
		/// Inserting shifts later positions, so the whole index is rebuilt rather than one entry
		/// added; a duplicate key throws during that rebuild after the row is already in the list.
		/// </summary>
		public void InsertAt(SelvevikDataRow newRow, int position) {
			if (mAutoIncrementDC != null) {
				if (newRow[(int)mAutoIncrementDC] == DBNull.Value || newRow[(int)mAutoIncrementDC] == null) {
					newRow[(int)mAutoIncrementDC] = mAutoIncrement++;
				}
			}
			newRow.RowState = DataRowState.Added;
			mRows.Insert(position, newRow);
			RebuildIndex();
			LastEdit = DateTime.Now;
		}

		/// <summary>
		/// The row is marked Detached and taken out of the list, and the index is then rebuilt
		/// because positions after it move down by one.
		/// </summary>
		public void Remove(SelvevikDataRow row) {
			row.RowState = DataRowState.Detached;
			mRows.Remove(row);
			if (mPrimaryKeyDC != null && mPrimaryKeyIndex != null && mPrimaryKeyIndex.ContainsKey((int)row[(int)mPrimaryKeyDC])) {
				mPrimaryKeyIndex.Remove((int)row[(int)mPrimaryKeyDC]);
			}
			RebuildIndex();
			LastEdit = DateTime.Now;
		}

		public void RemoveAt(int index) {
			SelvevikDataRow row = mRows[index];
			if (mPrimaryKeyDC != null && mPrimaryKeyIndex != null && mPrimaryKeyIndex.ContainsKey((int)row[(int)mPrimaryKeyDC])) {
				mPrimaryKeyIndex.Remove((int)row[(int)mPrimaryKeyDC]);
			}
			row.RowState = DataRowState.Detached;
			mRows.RemoveAt(index);
			RebuildIndex();
			LastEdit = DateTime.Now;
		}

		/// <summary>
		/// Reads every row's key again in list order, so each insert or removal costs one pass over
		/// all rows.
		/// </summary>
		void RebuildIndex() {
			if (mPrimaryKeyDC != null) {
				mPrimaryKeyIndex.Clear();
				for (int i = 0; i < mRows.Count; i++) {
					mPrimaryKeyIndex.Add((int)mRows[i][(int)mPrimaryKeyDC], i);
				}
			}
		}

		public DateTime LastEdit { get; internal set; }

		/// <summary>
		/// A new empty list replaces the old one, and the auto-increment counter is kept, so new
		/// rows go on numbering after the last value given.
		/// </summary>
		public void Clear() {
			mRows = new List<SelvevikDataRow>();
			if (mPrimaryKeyIndex != null) {
				mPrimaryKeyIndex.Clear();
			}
			LastEdit = DateTime.Now;
		}

		public int Count {
			get {
				return mRows.Count;
			}
		}

		public int? PrimaryKeyDC {
			get {
				return mPrimaryKeyDC;
			}
		}

		/// <summary>
		/// Returns null for an unknown key, but throws MissingPrimaryKeyException when no key
		/// column is set.
		/// </summary>
		public SelvevikDataRow Find(int key) {
			if (mPrimaryKeyDC != null && mPrimaryKeyIndex != null) {
				if (mPrimaryKeyIndex.TryGetValue(key, out int indexRow)) {
					return mRows[indexRow];
				} else {
					return null;
				}
			} else {
				throw new MissingPrimaryKeyException("No primary key defined");
			}
		}

		/// <summary>
		/// With deletedRow false, a row in Deleted state counts as not found and -1 is returned.
		/// </summary>
		public int FindIndex(int key, bool deletedRow = true) {
			if (mPrimaryKeyDC != null && mPrimaryKeyIndex != null) {
				if (mPrimaryKeyIndex.TryGetValue(key, out int indexRow) && (deletedRow || mRows[indexRow].RowState != DataRowState.Deleted)) {
					return indexRow;
				} else {
					return -1;
				}
			} else {
				throw new MissingPrimaryKeyException("No primary key defined");
			}
		}

		public SelvevikDataRow this[int i] {
			get {
				return mRows[i];
			}
		}

		public IEnumerator<SelvevikDataRow> GetEnumerator() {
			return mRows.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() {
			return GetEnumerator();
		}

		public SelvevikDataRow[] ToArray() {
			return mRows.ToArray();
		}
	}

	/// <summary>
	/// Thrown by Find and FindIndex when the collection has no primary key set.
	/// </summary>
	[Serializable]
	public class MissingPrimaryKeyException : Exception {
		public MissingPrimaryKeyException() : base() { }
		public MissingPrimaryKeyException(string s) : base(s) { }
	}
}
