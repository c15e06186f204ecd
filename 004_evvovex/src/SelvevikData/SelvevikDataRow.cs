/*
 * A row of a SelvevikDataTable, using the RowState and row-version model from System.Data. The
 * current values sit in an array indexed by column ordinal. Original values are kept only for the
 * columns changed since the last AcceptChanges, in a dictionary keyed by index. Setters, Delete,
 * AcceptChanges and RejectChanges move RowState between Detached, Added, Unchanged, Modified and
 * Deleted. OriginalRowState keeps the state a row had before Delete, so RejectChanges can restore
 * it. Edits made through the indexer or Delete stamp the table's Rows.LastEdit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Text;

namespace evvovex.SelvevikData
{
    [Serializable]
    public class SelvevikDataRow:ISelvevikDataRowView,ISerializable
    {    
        private object[] mValori;

        /// <summary>
        /// Holds only the columns written since the last accept. A missing key means the original
        /// value equals the current one.
        /// </summary>
        private Dictionary<int,object> mValoriOriginali;

        public SelvevikDataTable Table {
            get;
            internal set; }

        public DataRowState RowState {
            get;
            internal set; }

        /// <summary>
        /// Holds the state before the last Delete, and after AcceptChanges the accepted state.
        /// </summary>
        internal DataRowState OriginalRowState
        {
            get;
            private set; 
        }

        internal SelvevikDataRow(SelvevikDataTable table)
        {
            Table = table;
            // Every cell starts as DBNull.Value, and both states start as Detached.
            mValori = new object[table.Columns.Count];
            mValoriOriginali = new Dictionary<int, object>();
            for (int i = 0; i < table.Columns.Count; i++)
                mValori[i] = DBNull.Value;
            RowState = DataRowState.Detached;
            OriginalRowState = DataRowState.Detached;
        }

        /// <summary>
        /// Takes the given array itself, not a copy, and leaves Table null.
        /// </summary>
        internal SelvevikDataRow(DataRowState rowState,DataRowState originalRowState ,object[] item)
        {
            mValori = item;
            mValoriOriginali = new Dictionary<int, object>();
            RowState = rowState;
            OriginalRowState = originalRowState;
        }


        /// <summary>
        /// Table is not restored and no original values come back, so a deserialized Modified row
        /// can no longer restore its earlier values.
        /// </summary>
        protected SelvevikDataRow(SerializationInfo info, StreamingContext context)
        {
            RowState         = (DataRowState)info.GetValue("RowState", typeof(DataRowState));
            OriginalRowState = (DataRowState)info.GetValue("OriginalRowState", typeof(DataRowState));
            mValori          = (object[])info.GetValue("mValori", typeof(object[]));
            mValoriOriginali = new Dictionary<int, object>();

    
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("RowState", RowState);
            info.AddValue("OriginalRowState", OriginalRowState);
            info.AddValue("mValori", mValori);

        }

        internal void UpdateColumn()
        {
            // The array only grows. The added slots hold null, not DBNull.Value, and it never
            // shrinks.
            if (Table.Columns.Count > mValori.Length)
                Array.Resize<object>(ref mValori, Table.Columns.Count);
        }

        public object this[string columnName]
        {
            get
            {
                // An unknown name throws KeyNotFoundException from the column collection.
                int i = Table.Columns.GetIndex(columnName);
                return mValori[i];
            }
            set
            {
                int i = Table.Columns.GetIndex(columnName);
                this[i] = value;
            }
        }

        public object this[SelvevikDataColumn column]
        {
            get
            {
                return mValori[column.Ordinal];
            }
            set
            {
                this[column.Ordinal] = value;
            }
        }

        public object this[int columnIndex]
        {
            get
            {
                return mValori[columnIndex]; 
            }
            set 
            {
                // The first write to a column of an Unchanged or Modified row saves the value it
                // replaces, and later writes keep that first saved value. Example: an Unchanged
                // row with 5 in column 0, set to 7 and then to 9, has original 5, current 9 and
                // state Modified. Added and Detached rows keep no originals.
                if (RowState == DataRowState.Unchanged || RowState == DataRowState.Modified)
                {
                    if (!mValoriOriginali.ContainsKey(columnIndex))
                    {
                        mValoriOriginali.Add(columnIndex, mValori[columnIndex]);
                    }
                }

                mValori[columnIndex] = value; 
                if (RowState == DataRowState.Unchanged)
                    RowState = DataRowState.Modified;
                if (Table != null)
                    Table.Rows.LastEdit = DateTime.Now;
            }
        }

        public object this[int columnIndex,DataRowVersion version]
        {
            get
            {
                // Original gives the saved value when one exists, otherwise the current one; every
                // other version gives the current value.
                if (version == DataRowVersion.Original)
                {
                    object value;
                    if (mValoriOriginali.TryGetValue(columnIndex, out value))
                        return value;
                    else
                        return mValori[columnIndex];
                }
                else
                    return mValori[columnIndex];
            }
           
        }

        public object this[SelvevikDataColumn column, DataRowVersion version]
        {
            get
            {
                int i = column.Ordinal;
                return this[i, version];
            }
        }

        public object this[string columnName, DataRowVersion version]
        {
            get
            {
                int i = Table.Columns.GetIndex(columnName);
                return this[i, version];
            }

        }

        public void Delete()
        {
            // Deleting a Detached row does nothing. Otherwise the state before deletion is saved
            // so RejectChanges can return to it.
            if (RowState != DataRowState.Detached)
            {
                OriginalRowState = RowState;
                RowState = DataRowState.Deleted;
                if (Table != null)
                    Table.Rows.LastEdit = DateTime.Now;
            }
        }

        public void AcceptChanges()
        {
            // Added and Modified rows become Unchanged and drop their saved originals. A Deleted
            // row is removed from the table's rows but keeps RowState Deleted and its originals.
            if (RowState == DataRowState.Added || RowState == DataRowState.Modified)
                RowState = DataRowState.Unchanged;
            else if (RowState == DataRowState.Deleted)
                Table.Rows.Remove(this);

            if (RowState != DataRowState.Deleted)
                mValoriOriginali.Clear();

            OriginalRowState = RowState;
        }

        public void RejectChanges()
        {
            // A deleted row first gets back its saved state, and the checks below then apply to
            // that state. Example: a Modified row that is deleted and then rejected goes back to
            // Modified, then to Unchanged with its original values.
            if (RowState == DataRowState.Deleted)
                RowState = OriginalRowState;

            if (RowState == DataRowState.Added)
                Table.Rows.Remove(this);
            else if (RowState == DataRowState.Modified)
            {
                RowState = DataRowState.Unchanged;
                foreach (KeyValuePair<int, object> value in mValoriOriginali)
                    this.mValori[value.Key] = value.Value;
            }

            if (RowState != DataRowState.Deleted)
                mValoriOriginali.Clear();
        }

        public object[] ItemArray
        {
            get
            {
                // Returns the live array, so writes into it skip change tracking and do not touch
                // LastEdit.
                return mValori;
            }
            set
            { 
                // The new array must have exactly one entry per column.
                if (value.Length != Table.Columns.Count)
                     throw new Exception("ItemArray Dimension not equal to DataColumn dimension");

                if (RowState == DataRowState.Unchanged || RowState == DataRowState.Modified)
                {
                    // Saves the old value of every column that has no saved value yet. Unlike the
                    // indexer, this setter does not update LastEdit.
                    for (int i = 0; i < mValori.Length && i < value.Length; i++)
                    {
                        if (!mValoriOriginali.ContainsKey(i))
                            mValoriOriginali.Add(i, mValori[i]);
                    }
                }
                     
                // The row keeps the caller's array itself, not a copy.
                mValori = value;             
                if (RowState == DataRowState.Unchanged)
                    RowState = DataRowState.Modified;
            }
        }


        public object[] ToArray()
        {
            return mValori;
        }

        /// <summary>
        /// The cast unboxes directly, so a DBNull cell, or a boxed int read as long, throws
        /// InvalidCastException.
        /// </summary>
        public T Field<T>(string columnName)
        {
            return (T)this[columnName];
        }

        public SelvevikDataRow Row
        {
            get
            {
                return this;
            }
        }

        public SelvevikDataView DataView
        {
            get
            {
                return Table.DefaultView;
            }
        }

        public void BeginEdit()
        {
        }

        public void EndEdit()
        {
        }

        internal int GetRecordFromVersion(DataRowVersion version)
        {
           return 1;
        }

        /// <summary>
        /// The switch matches exact values of DataViewRowState, which is a flags enum.
        /// ModifiedCurrent and ModifiedOriginal both mean Modified, and OriginalRows means any
        /// state but Added. Combinations such as Added | Deleted, and None, match no case and
        /// return true.
        /// </summary>
        public bool IsRowsState(DataViewRowState recordStates)
        {
            SelvevikDataRow dr = this;

            switch (recordStates)
            {
                case DataViewRowState.Added:
                    return dr.RowState == DataRowState.Added;

                case DataViewRowState.CurrentRows:
                    return dr.RowState != DataRowState.Deleted;

                case DataViewRowState.Deleted:
                    return dr.RowState == DataRowState.Deleted;

                case DataViewRowState.ModifiedCurrent:
                case DataViewRowState.ModifiedOriginal:
                    return dr.RowState == DataRowState.Modified;

                case DataViewRowState.Unchanged:
                    return dr.RowState == DataRowState.Unchanged;

                case DataViewRowState.OriginalRows:
                    return dr.RowState != DataRowState.Added;

                default:
                    return true;
            }
        }

        /// <summary>
        /// Joins the values with '|', writes null as "null" and ends with the state name, e.g. [1,
        /// "a"] in state Modified gives "1|a|Modified". An empty row gives just the state name.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (object o in mValori)
            {
                if (sb.Length > 0)
                    sb.Append("|");
                if (o == null)
                    sb.Append("null");
                else
                    sb.Append(o.ToString());
            }
            if (sb.Length > 0)
                sb.Append("|");
            sb.Append(RowState.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Writes the numeric RowState and OriginalRowState, then each value, all quoted and
        /// separated by ';'. Example: a Modified row accepted as Unchanged, with values 5 and null,
        /// gives "16";"2";"5";"null".
        /// </summary>
        public string ToStringCSV()
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("\"" + (int)RowState + "\"");
            sb.Append(";");
            sb.Append("\"" + (int)OriginalRowState + "\""); 
            
            foreach (object o in mValori)
            {

                sb.Append(";");
                if (o == null)
                    sb.Append("\"null\"");
                else
                    sb.Append("\"" + o.ToString() + "\"");
            }
            return sb.ToString();
        }

    }

  


}
