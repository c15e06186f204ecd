/*
 * Keeps a table's columns in an ArrayList in ordinal order, plus a dictionary from name to index
 * for lookups by name. Each Add appends the column, records its index under its name, sets its
 * Ordinal and Table, and then asks the table's rows to CheckAutoIncrement. Remove takes the column
 * out of the list, rebuilds the dictionary, renumbers the ordinals, and shifts each row's values
 * left while keeping the row's state.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace evvovex.SelvevikData
{
    [Serializable]
    public class SelvevikDataColumnCollection:IEnumerable
    {
        private SelvevikDataTable mTable;
        private Dictionary<string, int> mColumnIndexes;
        private System.Collections.ArrayList mColumn;

        public SelvevikDataColumnCollection(SelvevikDataTable table)
        {
            this.mTable = table;
            this.mColumnIndexes = new Dictionary<string, int>();
            this.mColumn = new ArrayList();
        }

        public int Count
        {
            // The dictionary and the list always grow and shrink together, so either gives the
            // same count.
            get { return this.mColumnIndexes.Count; }
        }


        public int IndexOf(string columnName)
        {
            // An unknown name throws KeyNotFoundException instead of returning -1; GetIndex
            // behaves the same way.
            return mColumnIndexes[columnName];
        }

        public int GetIndex(string columnName)
        {
            return mColumnIndexes[columnName];
        }

        public SelvevikDataColumn this[int index]
        {
            get 
            {
                return (SelvevikDataColumn)mColumn[index]; 
            }
        }

        public SelvevikDataColumn this[string name]
        {
            get 
            {
                return (SelvevikDataColumn) mColumn[mColumnIndexes[name]]; 
            }
        }



        public SelvevikDataColumn Add(string columnName)
        {
            return Add(columnName, typeof(string));
        }

        /// <summary>
        /// Tries random names from "C0" to "C999" until one is not taken.
        /// </summary>
        public SelvevikDataColumn Add()
        {
            Random r = new Random();
            string nome;
            do
                nome = "C" + r.Next(0,1000).ToString();
            while (Contains(nome));
            return Add(nome, typeof(string));
        }


        public SelvevikDataColumn Add(string columnName, Type columnType)
        {
            SelvevikDataColumn c = new SelvevikDataColumn(columnName, columnType);
            // The dictionary is updated first, so a duplicate name throws ArgumentException before
            // the list or the column is changed.
            mColumnIndexes.Add(columnName, mColumn.Count);
            int i = mColumn.Add(c);
            c.Ordinal = i;
            c.Table = mTable;

            mTable.Rows.CheckAutoIncrement();

            return c;
        }

        public void Add(SelvevikDataColumn column)
        {
            mColumnIndexes.Add(column.ColumnName, mColumn.Count);
            int i = mColumn.Add(column);
            column.Ordinal = i;
            column.Table = mTable;

            mTable.Rows.CheckAutoIncrement();
        }


        public bool Contains(string name)
        {
            return mColumnIndexes.ContainsKey(name);
        }

        public void Remove(SelvevikDataColumn column)
        {
            // column.Ordinal still holds the old index after renumbering, because the removed
            // column is no longer in the list, so the row loop below uses the right position.
            mColumn.RemoveAt(column.Ordinal);

            mColumnIndexes.Clear();
            for (int i = 0; i < mColumn.Count; i++)
            {
                ((SelvevikDataColumn)mColumn[i]).Ordinal = i;
                mColumnIndexes.Add(((SelvevikDataColumn)mColumn[i]).ColumnName, i);
            }

            // Example: with columns A, B, C, removing B (ordinal 1) turns a row [a, b, c] into [a,
            // c, c] and then [a, c]. The ItemArray setter requires the new length to match
            // Columns.Count, which already counts one less.
            foreach (SelvevikDataRow r in mTable.Rows)
            {
                Object[] t = r.ItemArray;
                for(int i=column.Ordinal;i < t.Length - 1;i++)
                    t[i] = t[i + 1];
                Array.Resize(ref t, t.Length - 1);
                // Dropping a column is no change to the row: it keeps its state.
                DataRowState stato = r.RowState;
                r.ItemArray = t;
                r.RowState = stato;

            }
            mTable.Rows.CheckAutoIncrement();
        }

        public void Remove(string name)
        {
             SelvevikDataColumn c = (SelvevikDataColumn)mColumn[mColumnIndexes[name]];
            Remove(c);
        }

        public void RemoveAt(int index)
        {
            SelvevikDataColumn c = (SelvevikDataColumn)mColumn[index];
            Remove(c);
        }

        public IEnumerator GetEnumerator()
        {
            return mColumn.GetEnumerator();
        }

    }   


}
