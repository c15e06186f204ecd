/*
 * Exercises the custom data table: filtered and sorted Select, row versions and change tracking,
 * views that follow table edits, copies, binary serialization, and the dataset pool. Articoli
 * builds a fresh three-row table for each test, so edits in one test never reach another, and Giro
 * round-trips any object through BinaryFormatter.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using evvovex;
using evvovex.SelvevikData;
using DataRowState = evvovex.SelvevikData.DataRowState;
using DataRowVersion = evvovex.SelvevikData.DataRowVersion;
using Xunit;

namespace Evvovex.Tests
{
    public class SelvevikDataTests
    {
        /// <summary>
        /// XOID is the auto-increment primary key and the tests expect it to start at 0;
        /// AcceptChanges leaves all three rows Unchanged, so later edits are the only pending
        /// changes.
        /// </summary>
        static SelvevikDataTable Articoli()
        {
            var dt = new SelvevikDataTable("Articoli");
            dt.Columns.Add(new SelvevikDataColumn("XOID", typeof(int)) { AutoIncrement = true });
            dt.Columns.Add(new SelvevikDataColumn("Descrizione", typeof(string)));
            dt.Columns.Add(new SelvevikDataColumn("Prezzo", typeof(decimal)));
            dt.Columns.Add(new SelvevikDataColumn("Extra", typeof(object)));
            dt.PrimaryKey = new[] { dt.Columns["XOID"] };
            dt.Rows.Add(null, "caffè", 1.10m, 3);
            dt.Rows.Add(null, "cornetto", 1.30m, "vuoto");
            dt.Rows.Add(null, "visto", 2.50m, DBNull.Value);
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// The stream is rewound to position 0 after writing, otherwise Deserialize would start
        /// reading at its end.
        /// </summary>
        static T Giro<T>(T oggetto)
        {
            var formatter = new BinaryFormatter();
            using (var mem = new MemoryStream())
            {
                formatter.Serialize(mem, oggetto);
                mem.Position = 0;
                return (T)formatter.Deserialize(mem);
            }
        }

        [Fact]
        public void E9_TabelleSelectVisteSerializzazioneEPool()
        {
            var dt = Articoli();
            Assert.Equal(new[] { 0, 1, 2 }, dt.Select().Select(r => (int)r["XOID"]));
            Assert.Equal("cornetto", dt.Select("XOID = 1")[0]["Descrizione"]);
            Assert.Equal(new[] { "cornetto", "caffè" }, dt.Select("Prezzo < 2", "Prezzo desc").Select(r => (string)r["Descrizione"]));
            // "and" binds tighter than "or": visto matches Prezzo >= 2, caffè matches the
            // and-clause, and cornetto fails both.
            Assert.Equal(new[] { "caffè", "visto" }, dt.Select("Prezzo >= 2 or Descrizione = 'caffè' and XOID <> 1", "Descrizione").Select(r => (string)r["Descrizione"]));
            Assert.Single(dt.Select("Extra is null"));
            // A parenthesised filter is rejected, and Assert.Throws requires exactly Exception,
            // not a subclass.
            Assert.Throws<Exception>(() => dt.Select("(Prezzo > 1)"));

            dt.Rows[0]["Prezzo"] = 1.20m;
            dt.Rows[1].Delete();
            Assert.Equal(DataRowState.Modified, dt.Rows[0].RowState);
            Assert.Equal(1.10m, dt.Rows[0]["Prezzo", DataRowVersion.Original]);
            // One modified and one deleted row are pending, while Select already skips the deleted
            // row.
            Assert.Equal(2, dt.GetChanges().Count);
            Assert.Equal(2, dt.Select().Length);
            dt.Rows[0].RejectChanges();
            Assert.Equal(1.10m, dt.Rows[0]["Prezzo"]);

            // Row 1 is still deleted, so only caffè at 1.10 passes the filter.
            var vista = new SelvevikDataView(dt, "Prezzo < 2", "Descrizione desc", DataViewRowState.CurrentRows);
            Assert.Equal(1, vista.Count);
            Assert.Equal("caffè", vista.ToTable().Rows[0]["Descrizione"]);
            // A copy keeps the primary key, so Rows.Find and Select by XOID still work on it.
            var copiaConChiave = Articoli().Copy();
            Assert.Equal("visto", copiaConChiave.Rows.Find(2)["Descrizione"]);
            Assert.Single(copiaConChiave.Select("XOID = 2"));

            // Accepting the changes removes the deleted row for good, leaving 2 rows.
            dt.AcceptChanges();
            Assert.Equal(2, dt.Rows.Count);
            var copia = Giro(dt);
            Assert.Equal("Articoli", copia.TableName);
            Assert.Equal(dt.Rows.Select(r => r.ToString()), copia.Rows.Select(r => r.ToString()));
            Assert.Equal(2.50m, copia.Select("XOID = 2")[0]["Prezzo"]);

            var ds = new DataSet();
            var tabella = ds.Tables.Add("T");
            tabella.Columns.Add("XOID", typeof(int));
            tabella.Columns.Add("Nome", typeof(string));
            tabella.Columns.Add("Nome_EN", typeof(string));
            var ordinata = new DataView(tabella, "", "Nome_EN", DataViewRowState.CurrentRows);
            var schema = new DataSet();
            schema.Tables.Add("T").Columns.Add("Nome", typeof(string));
            // The schema lists only Nome, yet the pooled table keeps XOID and drops Nome_EN even
            // though a view sorts on it; once a row is added, the pool answers null for the key.
            DataSetPool.SetColonneDataSet("Articolo", schema);
            DataSetPool.SetDataSet("Articolo", ds);
            var dalPool = DataSetPool.GetDataSet("Articolo");
            Assert.Same(ds, dalPool);
            Assert.Equal(new[] { "XOID", "Nome" }, dalPool.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            dalPool.Tables[0].Rows.Add(1, "tavolo");
            Assert.Null(DataSetPool.GetDataSet("Articolo"));
        }

        [Fact]
        public void Select_OperatoreDentroValoreTraApici()
        {
            Assert.Equal("visto", Articoli().Select("Descrizione = 'visto'").Single()["Descrizione"]);
        }

        [Fact]
        public void Vista_SiAggiornaDopoModificaCella()
        {
            var dt = Articoli();
            var vista = new SelvevikDataView(dt, "Prezzo < 2", "", DataViewRowState.CurrentRows);
            // caffè at 1.10 and cornetto at 1.30 pass; each later edit must shrink the count
            // without rebuilding the view.
            Assert.Equal(2, vista.Count);
            dt.Rows[0]["Prezzo"] = 3m;
            Assert.Equal(1, vista.Count);
            Assert.Equal("cornetto", vista[0].Row["Descrizione"]);
            dt.Rows[1].Delete();
            Assert.Equal(0, vista.Count);
            // caffè now costs 3 and cornetto is deleted, so only visto at 2.50 remains.
            vista.RowFilter = "Prezzo < 3";
            Assert.Equal("visto", vista[0].Row["Descrizione"]);
        }

        [Fact]
        public void Righe_RifiutoDopoCancellazioneEItemArray()
        {
            var dt = Articoli();
            dt.Rows[0]["Prezzo"] = 1.20m;
            dt.Rows[0].Delete();
            // Rejecting after modify-then-delete restores the original value and the Unchanged
            // state in one step.
            dt.Rows[0].RejectChanges();
            Assert.Equal(DataRowState.Unchanged, dt.Rows[0].RowState);
            Assert.Equal(1.10m, dt.Rows[0]["Prezzo"]);

            dt.Rows[1].ItemArray = new object[] { 1, "brioche", 1.40m, "vuoto" };
            Assert.Equal(DataRowState.Modified, dt.Rows[1].RowState);
            dt.Rows[1].RejectChanges();
            Assert.Equal("cornetto", dt.Rows[1]["Descrizione"]);

            // Removing a column must not mark the remaining rows as modified.
            dt.Columns.Remove("Extra");
            Assert.Equal(DataRowState.Unchanged, dt.Rows[2].RowState);
            Assert.Equal(2.50m, dt.Rows[2]["Prezzo"]);
        }

        [Fact]
        public void Select_LetteraleDecimaleInCulturaItaliana()
        {
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The Italian culture writes decimals with a comma; the filter literal 1.2 must still
            // read as one point two, leaving only caffè at 1.10.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            try
            {
                Assert.Equal("caffè", Articoli().Select("Prezzo < 1.2").Single()["Descrizione"]);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }
        }

        [Fact]
        public void Serializzazione_NullInColonnaObjectEStringaVuota()
        {
            var dt = Articoli();
            // An empty string must come back as "" and not as null, next to a boxed int, a string
            // and DBNull in the object column.
            dt.Rows[2]["Descrizione"] = "";
            var copia = Giro(dt);
            Assert.Equal("", copia.Rows[2]["Descrizione"]);
            Assert.Equal(3, copia.Rows[0]["Extra"]);
            Assert.Equal("vuoto", copia.Rows[1]["Extra"]);
            Assert.Equal(DBNull.Value, copia.Rows[2]["Extra"]);
        }
    }
}
