/*
 * Tests multilingual resource lookup and the metadata index built from the sample assembly
 * EsempioRisorse.dll. IndiceFixture runs once for the class: it copies the assembly into a new bin
 * folder, points the static installation and bin folders at temporary directories, builds the
 * index with Utility.CreaIndiciMeta and hands it to RisorseMultilingua.Caricatore. The test class
 * constructor runs before every test and assigns the installation folder again, since other
 * classes change that static value. Tests cover the language fallback stack, the older Multilingua
 * API, refusal of an unsigned language pack, the contents of the index and a round trip of a
 * metadata file.
 */
using System.Data;
using System.IO;
using System.Linq;
using evvovex;
using Xunit;

namespace EvvovexServizi.Tests
{
    // Come fa il chiamante della libreria: CreaIndiciMeta sulla cartella bin, poi Caricatore
    public class IndiceFixture
    {
        /// <summary>
        /// Shared by all tests of the class; the language pack test compares its global resource
        /// count before and after loading secondary languages.
        /// </summary>
        public readonly MetaIndex Indice;
        public readonly string Installazione = Ambiente.NuovaCartella();

        public IndiceFixture()
        {
            // CreaIndiciMeta takes no folder argument, so CartellaBin is assigned first;
            // Caricatore then loads resources from the index it returns.
            string bin = Ambiente.NuovaCartella();
            File.Copy(Path.Combine(Ambiente.Bin, "EsempioRisorse.dll"), Path.Combine(bin, "EsempioRisorse.dll"));
            ImpostazioniApplicazione.CartellaInstallazione = Installazione;
            ImpostazioniApplicazione.CartellaBin = bin;
            Indice = Utility.CreaIndiciMeta();
            RisorseMultilingua.Caricatore(Indice);
        }
    }

    public class RisorseEMetadatiTests : IClassFixture<IndiceFixture>
    {
        const string File_ = "EsempioRisorse.Testi";
        readonly IndiceFixture fx;

        public RisorseEMetadatiTests(IndiceFixture fx)
        {
            this.fx = fx;
            // Reassigned per test because the fixture ran once and other test classes may have
            // changed the static folder since.
            ImpostazioniApplicazione.CartellaInstallazione = fx.Installazione;
        }

        [Fact]
        public void RisorsaNellaLinguaRichiestaConRicadutaEId()
        {
            // For RETAILITALIANO the stack lists the three retail variants and then the three base
            // languages; the lookups below walk it in this order until a key is found.
            Assert.Equal(new[] { Lingua.RETAILITALIANO, Lingua.RETAILEN_LOGISOFT, Lingua.RETAILINGLESE, Lingua.ITALIANO, Lingua.EN_LOGISOFT, Lingua.INGLESE },
                RisorseMultilingua.CalcolaStackLingua(Lingua.RETAILITALIANO).ToArray());
            Assert.Equal("Benvenuto in negozio", RisorseMultilingua.GetRisorsaMultilingua(File_, "Saluto", Lingua.RETAILITALIANO));
            // "Chiudi" manca nelle risorse Retail: ricade sulla lingua di base dello stack
            Assert.Equal("Close", RisorseMultilingua.GetRisorsaMultilingua(File_, "Chiudi", Lingua.RETAILITALIANO));
            // The expected text holds a CRLF and a euro sign, so the stored value comes back with
            // its line break and symbol intact.
            Assert.Equal("Total\r\n€ 10", RisorseMultilingua.GetRisorsaMultilingua(File_, "Totale", Lingua.INGLESE));
            // A key found in no language of the stack comes back as the key itself, not as null or
            // an exception.
            Assert.Equal("Inesistente", RisorseMultilingua.GetRisorsaMultilingua(File_, "Inesistente", Lingua.RETAILITALIANO));
        }

        [Fact]
        public void MultilinguaEInfoUtenteAzienda()
        {
            var utente = new InfoUtente();
            // A new InfoUtente defaults to ITALIANO for the user and RETAILITALIANO for the
            // product.
            Assert.Equal(Lingua.ITALIANO, utente.LinguaUtente);
            Assert.Equal(Lingua.RETAILITALIANO, utente.LinguaProdotto);
            // vecchia API: file RisorseML del FileConfigurazione.xml, lingua del thread o di default
            Assert.Equal("Benvenuto in negozio", Multilingua.GetRisorsaMultilingua("Saluto"));
            // Passing the product language gives the same fallback as the new API: Chiudi resolves
            // to the English text.
            Assert.Equal("Close", Multilingua.GetRisorsaMultilingua("Chiudi", utente.LinguaProdotto));

            Assert.False(new InfoAzienda().IsMultilingua);
            var azienda = new InfoAzienda(Lingua.ITALIANO, new[] { Lingua.TEDESCO, Lingua.INGLESE });
            Assert.True(azienda.IsMultilingua);
            // The company languages come back ordered INGLESE before TEDESCO, the reverse of the
            // order given to the constructor.
            Assert.Equal(new object[] { Lingua.INGLESE, Lingua.TEDESCO }, azienda.Lingue.ToArray());
        }

        [Fact]
        public void PacchettoLinguaNonFirmatoRifiutato()
        {
            // pacchetto "it" con SrvLanguagePack.Testi.eng.it (Saluto = Benvenuto), attivo ma senza firma né token
            string cartella = Path.Combine(fx.Installazione, "Language", "it");
            // The pack sits under Language/it of the installation folder and LingueAttive.dat
            // marks ITALIANO active, so the only thing missing is its signature and token.
            Directory.CreateDirectory(cartella);
            File.Copy(Path.Combine(Ambiente.Bin, "EsempioRisorse.dll"), Path.Combine(cartella, "EsempioRisorse.dll"));
            File.WriteAllText(Path.Combine(fx.Installazione, "Language", "LingueAttive.dat"), "ITALIANO;");
            // Counted before loading, so the assertion below proves nothing was added to the
            // shared index.
            int globali = fx.Indice.IndexRisorseGlobali.Count;

            RisorseMultilingua.CaricaLingueSecondarie(fx.Indice);

            Assert.Empty(RisorseMultilingua.GetLingueASAttive());
            Assert.Equal(globali, fx.Indice.IndexRisorseGlobali.Count);
            // Saluto in ITALIANO still returns the English base text, so the pack's translation
            // was not used.
            Assert.Equal("Welcome", RisorseMultilingua.GetRisorsaMultilingua(File_, "Saluto", Lingua.ITALIANO));
        }

        [Fact]
        public void IndiceMetaDaAssemblyConMetaBOEMetaFUI()
        {
            Assert.True(fx.Indice.IndexEntitaBo1.ContainsKey("Cliente"));
            Assert.Equal("Clienti", fx.Indice.IndexFinestre["FinestraClienti"].PrefissoFileRisorse);
            Assert.Single(fx.Indice.IndexRisorseFui["Clienti"]);
            // Only the two resource sets of the sample assembly are global; keys are sorted
            // because dictionary order is not defined.
            Assert.Equal(new[] { "EsempioRisorse.Testi.eng", "EsempioRisorse.Testi.rtlita" }, fx.Indice.IndexRisorseGlobali.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("StatoCliente", Utility.GetTipoFramework("EsempioRisorse.StatoCliente").Name);
        }

        [Fact]
        public void FileMetadatiRilettoComeScritto()
        {
            // The row is accepted as Cliente and then changed to Fornitore, giving distinct
            // original and current versions to check after the round trip.
            var ds = new DataSet("Metadati");
            var t = ds.Tables.Add("Entita");
            t.Columns.Add("Nome");
            t.Rows.Add("Cliente");
            ds.AcceptChanges();
            t.Rows[0]["Nome"] = "Fornitore";
            string path = Path.Combine(Ambiente.NuovaCartella(), "meta", "Entita.mtd");

            Utility.ScriviFileMetadati(path, ds);
            // The current value does not appear as plain text in the written file, yet reading it
            // back below restores both versions.
            Assert.DoesNotContain("Fornitore", File.ReadAllText(path));
            // Clone copies the schema without rows, so any row found in letto was read from the
            // file.
            var letto = ds.Clone();
            Utility.LeggiFileMetadati(path, letto);

            Assert.Equal("Fornitore", letto.Tables[0].Rows[0]["Nome"]);
            Assert.Equal("Cliente", letto.Tables[0].Rows[0]["Nome", DataRowVersion.Original]);
            // Writing leaves no .tmp file beside the target.
            Assert.False(File.Exists(path + ".tmp"));
        }
    }
}
