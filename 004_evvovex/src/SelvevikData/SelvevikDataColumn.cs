/*
 * Describes one column of a SelvevikDataTable: its name, caption, type, position and
 * auto-increment settings, plus a bag of extended properties created on first access. The column
 * collection sets Ordinal and Table when the column is added. Custom serialization writes only the
 * name, type, caption, ordinal and table, so the auto-increment settings and the extended
 * properties are not carried through it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace evvovex.SelvevikData
{
    [Serializable]
    public class SelvevikDataColumn: ISerializable
    {
        // Fields
        private Hashtable mExtendedProperties;

        // Methods
        public SelvevikDataColumn()
        {
            // A column made this way has an empty name and holds strings.
            this.ColumnName = "";
            this.DataType = typeof(string);
        }

        public SelvevikDataColumn(string columnName): this(columnName, typeof(string))
        {
        }

        public SelvevikDataColumn(string columnName, Type dataType)
        {
            ColumnName = columnName;
            this.DataType = dataType;
        }

        // Properties
        public SelvevikDataTable Table { get; internal set; }

        public int Ordinal { get; internal set; }

        public Type DataType { get; set; }

        public string Caption { get; set; }

        public string ColumnName { get; set; }

        public bool AutoIncrement { get; set; }

        public int AutoIncrementStep { get; set; }

        /// <summary>
        /// Always false; no column computes its values here.
        /// </summary>
        public bool Computed
        {
            get
            {
                return false;
            }
        }

        public Hashtable ExtendedProperties
        {
            get
            {
                // Created on first read, so columns that never use extended properties never
                // allocate the table.
                if (this.mExtendedProperties == null)
                {
                    this.mExtendedProperties = new Hashtable();
                }
                return this.mExtendedProperties;
            }
        }


        /// <summary>
        /// Copies the settings but not Table or the extended properties, so the clone belongs to no
        /// table until a collection adds it and sets Table and Ordinal again.
        /// </summary>
        public SelvevikDataColumn Clone()
        {
            return new SelvevikDataColumn() { ColumnName = this.ColumnName, Caption = this.Caption, DataType = this.DataType, Ordinal = this.Ordinal, AutoIncrement = this.AutoIncrement, AutoIncrementStep = this.AutoIncrementStep };
        }

        /// <summary>
        /// The fields read here are the same five that GetObjectData writes; AutoIncrement and
        /// AutoIncrementStep come back as false and 0.
        /// </summary>
        protected SelvevikDataColumn(SerializationInfo info,StreamingContext context)
        {
            ColumnName = info.GetString("ColumnName");
            Caption    = info.GetString("Caption");
            Ordinal    = info.GetInt32("Ordinal");
            DataType   = (Type)info.GetValue("DataType",typeof(Type));
            Table      = (SelvevikDataTable)info.GetValue("Table",typeof(SelvevikDataTable));

        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ColumnName", ColumnName);
            info.AddValue("DataType", DataType);
            info.AddValue("Caption", Caption);
            info.AddValue("Ordinal", Ordinal);
            info.AddValue("Table",Table);

        }

    }

}
