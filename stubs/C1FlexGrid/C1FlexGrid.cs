// Stand-in for the third-party C1FlexGrid grid control (namespace C1.Win.C1FlexGrid): only the
// members Utility.FormInstall calls, on a WinForms DataGridView. Grid row indices count the fixed
// (header) rows first, as the original does; column names are matched without regard to case.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum SelectionModeEnum { Row }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class Column
    {
        internal readonly DataGridViewColumn Colonna;
        private readonly C1FlexGrid mGriglia;
        private IDictionary mDataMap;

        internal Column(C1FlexGrid griglia, DataGridViewColumn colonna) { mGriglia = griglia; Colonna = colonna; }

        public string Name { get { return Colonna.Name; } }
        public string Caption { get { return Colonna.HeaderText; } set { Colonna.HeaderText = value; } }
        public bool Visible { get { return Colonna.Visible; } set { Colonna.Visible = value; mGriglia.AggiornaUltimaColonna(); } }
        public int Width { get { return Colonna.Width; } set { Colonna.Width = Math.Max(value, Colonna.MinimumWidth); } }
        /// <summary>Cell values are keys of the map; the grid shows the mapped text.</summary>
        public IDictionary DataMap { get { return mDataMap; } set { mDataMap = value; mGriglia.Vista.Invalidate(); } }
    }

    public class ColumnCollection : IEnumerable
    {
        private readonly C1FlexGrid mGriglia;
        internal readonly List<Column> Colonne = new List<Column>();
        internal ColumnCollection(C1FlexGrid griglia) { mGriglia = griglia; }

        public Column this[string nome]
        {
            get { return Colonne.Find(c => string.Equals(c.Name, nome, StringComparison.OrdinalIgnoreCase)); }
        }
        public IEnumerator GetEnumerator() { return Colonne.GetEnumerator(); }
    }

    public class Row
    {
        private readonly C1FlexGrid mGriglia;
        private readonly int mIndice;
        internal Row(C1FlexGrid griglia, int indice) { mGriglia = griglia; mIndice = indice; }

        public object this[string colonna]
        {
            get { return mGriglia[mIndice, colonna]; }
            set { mGriglia[mIndice, colonna] = value; }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid mGriglia;
        private int mFixed = 1;
        internal RowCollection(C1FlexGrid griglia) { mGriglia = griglia; }

        /// <summary>Header rows come first; only the rows after them hold data.</summary>
        public int Fixed { get { return mFixed; } set { mFixed = value; } }

        public int Count
        {
            get { return mFixed + mGriglia.Vista.Rows.Count; }
            set
            {
                int dati = Math.Max(0, value - mFixed);
                while (mGriglia.Vista.Rows.Count > dati) mGriglia.Vista.Rows.RemoveAt(mGriglia.Vista.Rows.Count - 1);
                while (mGriglia.Vista.Rows.Count < dati) mGriglia.Vista.Rows.Add();
            }
        }

        public int DefaultSize
        {
            get { return mGriglia.Vista.RowTemplate.Height; }
            set { mGriglia.Vista.RowTemplate.Height = value; }
        }

        public Row this[int indice] { get { return new Row(mGriglia, indice); } }

        public void Move(int indiceDa, int indiceA)
        {
            DataGridViewRow riga = mGriglia.Vista.Rows[indiceDa - mFixed];
            mGriglia.Vista.Rows.RemoveAt(indiceDa - mFixed);
            mGriglia.Vista.Rows.Insert(indiceA - mFixed, riga);
        }
    }

    public class C1FlexGrid : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Vista = new DataGridView();
        private readonly ColumnCollection mCols;
        private readonly RowCollection mRows;
        private bool mExtendLastCol;
        private string mColumnInfo;

        public event EventHandler SelChange;
        public event RowColEventHandler CellButtonClick;
        public event RowColEventHandler SetupEditor;

        public C1FlexGrid()
        {
            mCols = new ColumnCollection(this);
            mRows = new RowCollection(this);
            Vista.Dock = DockStyle.Fill;
            Vista.AllowUserToAddRows = false;
            Vista.AllowUserToDeleteRows = false;
            Vista.RowHeadersVisible = false;
            Vista.MultiSelect = false;
            Vista.CurrentCellChanged += (s, e) => SelChange?.Invoke(this, EventArgs.Empty);
            Vista.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Vista.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    CellButtonClick?.Invoke(this, new RowColEventArgs(e.RowIndex + mRows.Fixed, e.ColumnIndex));
            };
            Vista.EditingControlShowing += (s, e) =>
            {
                // Editor is never cleared when editing ends, so it keeps the last editing control,
                // whereas C1FlexGrid gives null when no cell is being edited.
                Editor = e.Control;
                SetupEditor?.Invoke(this, new RowColEventArgs(Vista.CurrentCell.RowIndex + mRows.Fixed, Vista.CurrentCell.ColumnIndex));
            };
            Vista.CellFormatting += (s, e) =>
            {
                IDictionary mappa = mCols.Colonne[e.ColumnIndex].DataMap;
                if (mappa != null && e.Value != null && mappa.Contains(e.Value))
                {
                    e.Value = mappa[e.Value];
                    e.FormattingApplied = true;
                }
            };
            Controls.Add(Vista);
        }

        public ColumnCollection Cols { get { return mCols; } }
        public RowCollection Rows { get { return mRows; } }
        /// <summary>
        /// AllowDelete and AllowDragging are only stored: the grid never lets the user delete rows
        /// or drag columns or rows, whereas C1FlexGrid acts on both settings.
        /// </summary>
        public bool AllowDelete { get; set; }
        public AllowDraggingEnum AllowDragging { get; set; }
        public AllowResizingEnum AllowResizing
        {
            // Rows and Both read back as None or Columns, so the getter does not always return
            // what was set, unlike C1FlexGrid.
            get { return Vista.AllowUserToResizeColumns ? AllowResizingEnum.Columns : AllowResizingEnum.None; }
            set
            {
                Vista.AllowUserToResizeColumns = value == AllowResizingEnum.Columns || value == AllowResizingEnum.Both;
                Vista.AllowUserToResizeRows = value == AllowResizingEnum.Rows || value == AllowResizingEnum.Both;
            }
        }
        /// <summary>
        /// The setting has no getter and its value is ignored: every assignment selects full rows,
        /// whereas C1FlexGrid offers other selection modes as well.
        /// </summary>
        public SelectionModeEnum SelectionMode
        {
            set { Vista.SelectionMode = DataGridViewSelectionMode.FullRowSelect; }
        }
        /// <summary>Cell styles are not reproduced by this stand-in: the text is only kept.</summary>
        public string StyleInfo { get; set; }
        /// <summary>The editing control of the cell being edited.</summary>
        public Control Editor { get; private set; }

        public bool ExtendLastCol
        {
            get { return mExtendLastCol; }
            set { mExtendLastCol = value; AggiornaUltimaColonna(); }
        }

        /// <summary>
        /// Column layout: "count,fixedCols,...,Columns:i{Name:"X";Caption:"Y";Width:n;DataType:System.Int32;
        /// Visible:False;ComboList:"...";}" with one entry per column, tab separated. A ComboList of
        /// "..." makes a cell button column that raises CellButtonClick.
        /// </summary>
        public string ColumnInfo
        {
            get { return mColumnInfo; }
            set
            {
                mColumnInfo = value;
                Vista.Columns.Clear();
                mCols.Colonne.Clear();
                // Only the text after "Columns:" is read, so the leading count and fixed-column
                // figures are ignored and no fixed column exists. Column indices start at the
                // first listed column, unlike C1FlexGrid, where fixed columns come first.
                int inizio = value.IndexOf("Columns:", StringComparison.Ordinal);
                foreach (string voce in value.Substring(inizio + 8).Split(new[] { '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    Dictionary<string, string> prop = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string corpo = voce.Substring(voce.IndexOf('{') + 1).TrimEnd('}');
                    foreach (string coppia in corpo.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int dp = coppia.IndexOf(':');
                        prop[coppia.Substring(0, dp)] = coppia.Substring(dp + 1).Trim('"');
                    }
                    string tipo, testo;
                    Type tipoDati = prop.TryGetValue("DataType", out tipo) ? Type.GetType(tipo) : null;
                    DataGridViewColumn colonna;
                    if (prop.TryGetValue("ComboList", out testo) && testo == "...")
                        colonna = new DataGridViewButtonColumn { Text = "...", UseColumnTextForButtonValue = true };
                    else if (tipoDati == typeof(bool))
                        colonna = new DataGridViewCheckBoxColumn();
                    else
                        colonna = new DataGridViewTextBoxColumn();
                    colonna.Name = prop.TryGetValue("Name", out testo) ? testo : string.Empty;
                    colonna.HeaderText = prop.TryGetValue("Caption", out testo) ? testo : colonna.Name;
                    colonna.ValueType = tipoDati;
                    colonna.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (prop.TryGetValue("Width", out testo)) colonna.Width = int.Parse(testo);
                    if (prop.TryGetValue("Visible", out testo)) colonna.Visible = bool.Parse(testo);
                    if (prop.TryGetValue("AllowEditing", out testo)) colonna.ReadOnly = !bool.Parse(testo);
                    Vista.Columns.Add(colonna);
                    mCols.Colonne.Add(new Column(this, colonna));
                }
                AggiornaUltimaColonna();
            }
        }

        /// <summary>The current row in grid numbering, -1 when there is none.</summary>
        public int Row
        {
            get { return Vista.CurrentCell == null ? -1 : Vista.CurrentCell.RowIndex + mRows.Fixed; }
            set
            {
                if (value < mRows.Fixed || value >= mRows.Count) { Vista.CurrentCell = null; return; }
                foreach (DataGridViewColumn c in Vista.Columns)
                {
                    if (c.Visible) { Vista.CurrentCell = Vista.Rows[value - mRows.Fixed].Cells[c.Index]; break; }
                }
            }
        }

        /// <summary>Reads or writes a cell; a fixed row answers with the column caption.</summary>
        public object this[int riga, string colonna]
        {
            get
            {
                Column c = mCols[colonna];
                if (riga < mRows.Fixed) return c.Caption;
                return Vista.Rows[riga - mRows.Fixed].Cells[c.Colonna.Index].Value;
            }
            // Writing to a fixed (header) row gives a negative index and throws, whereas
            // C1FlexGrid stores the value as that column's caption.
            set { Vista.Rows[riga - mRows.Fixed].Cells[mCols[colonna].Colonna.Index].Value = value; }
        }

        /// <summary>Adds a data row, filling the columns in order with the given values.</summary>
        public void AddItem(object[] valori)
        {
            int indice = Vista.Rows.Add();
            for (int i = 0; i < valori.Length && i < Vista.Columns.Count; i++)
                Vista.Rows[indice].Cells[i].Value = valori[i];
        }

        public void RemoveItem(int riga)
        {
            Vista.Rows.RemoveAt(riga - mRows.Fixed);
        }

        /// <summary>
        /// First data row from rowStart whose cell in col equals the value (Equals), wrapping to the
        /// first data row when wrap is set; -1 when none does.
        /// </summary>
        public int FindRow(object valore, int rowStart, int col, bool wrap)
        {
            int dati = Vista.Rows.Count;
            int partenza = Math.Max(rowStart - mRows.Fixed, 0);
            for (int n = 0; n < dati; n++)
            {
                int i = partenza + n;
                if (i >= dati)
                {
                    if (!wrap) break;
                    i -= dati;
                }
                if (Equals(Vista.Rows[i].Cells[col].Value, valore)) return i + mRows.Fixed;
            }
            return -1;
        }

        public void ShowCell(int riga, int col)
        {
            // The column is ignored and the row is scrolled to the top of the view, even when it
            // is already visible; C1FlexGrid's ShowCell brings the column into view as well.
            if (riga >= mRows.Fixed && riga < mRows.Count && Vista.Rows[riga - mRows.Fixed].Visible)
                Vista.FirstDisplayedScrollingRowIndex = riga - mRows.Fixed;
        }

        internal void AggiornaUltimaColonna()
        {
            DataGridViewColumn ultima = null;
            foreach (DataGridViewColumn c in Vista.Columns)
            {
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                if (c.Visible) ultima = c;
            }
            if (mExtendLastCol && ultima != null) ultima.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
