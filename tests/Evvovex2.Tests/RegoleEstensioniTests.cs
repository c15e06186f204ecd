/*
 * Pins the naming rules and the general extension methods with concrete inputs and outputs:
 * generated type, association and resource names, nested class full names, file extensions, array
 * and parsing helpers, text file I/O, CSV export and parsing, and timestamps. Tests that touch the
 * temporary folder or the static CSV record separator restore them in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using evvovex;
using evvovex.LivelloMeta;
using Xunit;

namespace Evvovex2.Tests
{
    public class RegoleEstensioniTests
    {
        [Fact]
        public void M4_RegoleNomi()
        {
            string collezione = RegoleNomi.GetNomeEntityCollectionT("Cliente");
            Assert.Equal("EntityCollection<Cliente>", collezione);
            Assert.Equal("Cliente", RegoleNomi.GetNomeTipoDaEntityCollection(collezione));
            Assert.Throws<ArgumentException>(() => RegoleNomi.GetNomeTipoDaEntityCollection("List<Cliente>"));
            Assert.Equal("FK_Ordine_Cliente", RegoleNomi.GetNomeUnivocoAssociazione("Ordine", "Cliente"));
            Assert.Equal("listaOrdineCliente", RegoleNomi.GetNomeLogicoAttributoListaDaAttributoEntita("Ordine", "Cliente", true));
            // Separators are trimmed from both ends of each value and null values are skipped:
            // ".a.", null, "b." give "a.b".
            Assert.Equal("a.b", RegoleNomi.ConcatenaValoriConSeparatore(new[] { ".a.", null, "b." }, "."));
            // A space goes before each capital letter but not before digits, so "Riga12" is
            // unchanged.
            Assert.Equal("Data Ultima Modifica2 X", RegoleNomi.SpaziaStringaCammellizzata("DataUltimaModifica2X"));
            Assert.Equal("Riga12", RegoleNomi.SpaziaStringaCammellizzata("Riga12"));
            Assert.Equal("Campo_Nome_Titolo", RegoleNomi.Multilingua.IDRisorsaMultilingua.GetIdRisorsa(PrefissoIDRisorse.Campo, "Nome", PostfissoIdRisorse.Titolo));
            // An id that lacks the expected suffix is rejected with InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => RegoleNomi.Multilingua.IDRisorsaMultilingua.VerificaIDRisorsa("Campo_Nome", PrefissoIDRisorse.Campo, "Nome", PostfissoIdRisorse.Titolo));
            Assert.Equal("Vendite_Stato_Aperto", RegoleNomi.Multilingua.IDRisorsaMultilingua.GetIdEnumerazione("Vendite.Stato", "Aperto"));
            Assert.Equal("A.B.Cliente.ita.resources", RegoleNomi.Multilingua.GetLogicalNameResxDaLingua("A.B.Cliente", Lingua.ITALIANO));
            Assert.Equal("SchedaCliente", RegoleNomi.NomeElementoFUI.GetNomeSchedaDaNomeFinestra("ClienteFUI"));
            Assert.Equal("SCliente", RegoleNomi.NomeElementoFUI.GetNomeInFinestraDaNomeScheda("SchedaCliente"));
            Assert.Equal("GrigliaRighe", RegoleNomi.NomeElementoFUI.GetNomeGriglia("DGRighe"));

            string fullname = RegoleNomi.Fullname.Combine("Vendite.Doc", new[] { "Ordine" }, "Riga");
            // Nested classes are joined with '+', while the global declaration turns every
            // separator into '.'.
            Assert.Equal("Vendite.Doc.Ordine+Riga", fullname);
            Assert.Equal("Riga", RegoleNomi.Fullname.GetClassName(fullname));
            Assert.Equal(new[] { "Ordine" }, RegoleNomi.Fullname.GetNestedClass(fullname));
            Assert.Equal("global::Vendite.Doc.Ordine.Riga", RegoleNomi.Fullname.GetGlobalDeclaration(fullname));
            // A namespace ending in '.' is refused.
            Assert.Throws<ArgumentException>(() => RegoleNomi.Fullname.Combine("Vendite.", null, "Riga"));
        }

        [Fact]
        public void M5_Estensioni()
        {
            Assert.Equal("Cliente", "ClienteFUI".RemoveSuffix("FUI"));
            // The full extension starts at the first dot of the file name, so ".meta.ita.resx" is
            // taken and replaced by ".eng.resx".
            Assert.Equal(".meta.ita.resx", PathExtension.GetFullExtension(Path.Combine("x", "Cliente.meta.ita.resx")));
            Assert.Equal(Path.Combine("x", "Cliente.eng.resx"), PathExtension.ChangeFullExtension(Path.Combine("x", "Cliente.meta.ita.resx"), "eng", "resx"));
            Assert.Equal(".meta.deu.resx", FileInfoResXExtension.GetResxFullExtension(Lingua.TEDESCO, TipologiaRisorsa.Meta));
            Assert.Equal(Lingua.RETAILITALIANO, FileInfoResXExtension.GetLingua("Cliente.meta.rtlita.resx"));
            // Only the first 2 is removed; the later one stays.
            int[] numeri = new[] { 1, 2, 3, 2 }.RemoveFirst(2);
            Assert.Equal(new[] { 1, 3, 2 }, numeri);
            Assert.Equal(new[] { 1, 3, 2, 4, 5 }, numeri.Add(4).AddRange(new[] { 5 }));
            Assert.Equal(12, "12".ToInt());
            // Failed or null input gives null instead of throwing.
            Assert.Null("x".ToDecimal());
            Assert.Null(((string)null).ToBool());
            // Singular unit words are used for values of 1, and the text keeps a trailing space.
            Assert.Equal("1 ora 1 minuto 5 secondi ", new TimeSpan(1, 1, 5).ToDescrizioneLetterale());
            Assert.Equal("evvovex2", typeof(Lingua).GetAssemblyName().Name);

            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "evvovex2-" + Guid.NewGuid()));
            try
            {
                var file = new FileInfo(Path.Combine(dir.FullName, "a.txt"));
                // The non-ASCII character checks that Write and ReadAllText use the same encoding.
                file.Write("città");
                Assert.Equal("città", file.ReadAllText());
                Assert.True(file.DeleteSafe());
                // A new FileInfo is created because a FileInfo caches Exists from when it was
                // first read.
                Assert.False(new FileInfo(file.FullName).Exists);
            }
            finally { dir.Delete(true); }
        }

        [Fact]
        public void M5_CsvEDataTable()
        {
            var tabella = new DataTable();
            tabella.Columns.Add("Nome");
            tabella.Columns.Add("Note");
            tabella.Rows.Add("Rossi; Mario", "detto \"il rosso\"");
            // Values that contain the ';' separator or quotes must be quoted and escaped so they
            // parse back unchanged.
            string csv = tabella.ToCSV();
            string[] righe = csv.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal("Nome;Note", righe[0]);
            var valori = righe[1].FromCSVLineToValue(2);
            Assert.True(valori.EsportazioneCorretta);
            Assert.Equal(new[] { "Rossi; Mario", "detto \"il rosso\"" }, valori.ListaValori);
            var errata = "a; b".FromCSVLineToValue();
            // A field that starts with a space breaks the InizioConSpazi rule.
            Assert.False(errata.EsportazioneCorretta);
            Assert.Equal(CSV.RegolaViolataCSV.InizioConSpazi, errata.RegolaViolata);
            string separatore = CSV.NCSVRECORD;
            // NCSVRECORD is static, so it is restored in finally to keep other tests unaffected;
            // with it set, the trailing record separator is dropped and the quoted "b" is
            // unquoted.
            CSV.NCSVRECORD = "\r\n";
            try { Assert.Equal(new[] { "a", "b" }, "a;\"b\"\r\n".FromCSVLineToValue().ListaValori); }
            finally { CSV.NCSVRECORD = separatore; }
        }

        [Fact]
        public void CsvConUltimoCampoDiUnCarattere()
        {
            Assert.Equal(new[] { "a", "b" }, "a;b".FromCSVLineToValue().ListaValori);
            // A one-character last field must not be lost, and an empty field between separators
            // comes back as null.
            Assert.Equal(new[] { "ab", null, "c" }, "ab;;c".FromCSVLineToValue(3).ListaValori);
        }

        [Fact]
        public void TimeStampHaCampiADueCifre()
        {
            // Single-digit month, day, hour, minute and second parts are zero-padded to two
            // digits.
            Assert.Equal("20241101T010203", new DateTime(2024, 11, 1, 1, 2, 3).ToTimeStamp());
        }
    }
}
