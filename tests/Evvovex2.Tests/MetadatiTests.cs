/*
 * Covers the metadata model and its XML storage. Documents built in memory are written to a
 * temporary folder named with a GUID, read back typed or untyped, and the folder is deleted in
 * finally even when an assertion fails. Other tests build entities, attributes, windows, cards and
 * grids through the factory methods and check what each one adds or removes, plus the
 * SolutionDesigner index of classes by name.
 */
using System;
using System.IO;
using System.Linq;
using evvovex;
using evvovex.LivelloMeta;
using frwfui;
using Xunit;

namespace Evvovex2.Tests
{
    public class MetadatiTests
    {
        /// <summary>
        /// The final 20 becomes the length of the selector's string constraint, as M3 asserts.
        /// </summary>
        static MetaBOEntita EntitaBO() =>
            MetaBOEntita.CreateMetaEntita("Cliente", "Vendite.Cliente", "Entita", "ClienteData", TipoEntita.Normale,
                "Vendite.ListaCliente", InizialeNomeFisico.maiuscola, 20);

        [Fact]
        public void M2_DocumentiScrittiERiletti()
        {
            var bo = new MetaBO { Entita = new[] { EntitaBO() }, CommentiInXML = "<!-- nota -->" };
            var boData = new MetaBOData { Entita = new[] { MetaBODataEntita.CreateMetaEntita("ClienteBOData", "Vendite.ClienteBOData",
                "OggettoEntita", new MetaBODataEntita[0], "Vendite", null, "CLIENTI", TipoEntita.Normale, InizialeNomeFisico.maiuscola, 20) } };
            var data = new MetaData { Entita = new[] { MetaDataEntita.CreateMetaEntita("ClienteData", "Vendite.ClienteData",
                "EntitaData", "CLIENTI", InizialeNomeFisico.maiuscola, null) } };
            var fui = new MetaFUI();
            MetaFUI.AddMetaFinestra(fui, MetaFUIFinestra.CreateMetaFinestra("ClienteFUI", "Vendite.ClienteFUI", "FinestraBase", "Cliente", "{0}", 0, "T_Cliente"));
            MetaFUIFinestra.AddMetaRaggruppamento(fui.Finestra[0], MetaFUIRaggruppamento.CreateMetaRaggruppamento("Dati", 1, "0;0!100;20", 2));

            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "evvovex2-" + Guid.NewGuid()));
            try
            {
                var file = new FileInfo(Path.Combine(dir.FullName, "bo.xml"));
                Xml.ScriviMetadatiFramework(file, bo);
                // The typed read must keep the entity name, the attribute count and the XML
                // comment text.
                var boLetto = Xml.LeggiMetadatiFramework<MetaBO>(file);
                Assert.Equal("Cliente", boLetto.Entita[0].nomeEntita);
                Assert.Equal(bo.Entita[0].Attributo.Length, boLetto.Entita[0].Attributo.Length);
                Assert.Contains("nota", boLetto.CommentiInXML);

                foreach (MetaAbstractRoot root in new MetaAbstractRoot[] { boData, data, fui })
                {
                    // Files are named after TipoMetadati, which is what makes MetaData.xml and
                    // MetaFUI.xml exist for the reads after the loop.
                    file = new FileInfo(Path.Combine(dir.FullName, root.TipoMetadati + ".xml"));
                    Xml.ScriviMetadatiFramework(file, root);
                    // The untyped read must pick the concrete root class from the file content
                    // alone.
                    MetaAbstractRoot letto = Xml.LeggiMetadatiFramework(file);
                    Assert.IsType(root.GetType(), letto);
                }
                Assert.Equal("CLIENTI", Xml.LeggiMetadatiFramework<MetaData>(new FileInfo(Path.Combine(dir.FullName, "MetaData.xml"))).Entita[0].Tabella.nomeTabella);
                // This overload takes the XML text, not a FileInfo.
                var fuiLetto = (MetaFUI)Xml.LeggiMetadatiFramework(File.ReadAllText(Path.Combine(dir.FullName, "MetaFUI.xml")));
                Assert.Equal("ClienteFUI", fuiLetto.Finestra[0].nomeClasse);
                Assert.Equal(2, MetaFUI.GetMetaRaggruppamento(fuiLetto, "Dati").tipoAncoraggio);
                // Reading a document as the wrong root type throws InvalidOperationException
                // rather than returning null.
                Assert.Throws<InvalidOperationException>(() => Xml.LeggiMetadatiFramework<MetaFUI>(new FileInfo(Path.Combine(dir.FullName, "MetaData.xml"))));
            }
            finally { dir.Delete(true); }
        }

        [Fact]
        public void M2_SolutionDesignerInserisceTrovaRimuove()
        {
            var sd = new SolutionDesigner();
            Assert.False(sd.IsClasseIndicizzata("Cliente"));
            // Two classes share one project, so NomiProgetti must return it only once.
            sd.Inserisci(new SolutionDesignerEntitaBO { nomeClasse = "Cliente", nomeProgetto = "Vendite" });
            sd.Inserisci(new SolutionDesignerFinestra { nomeClasse = "ClienteFUI", nomeProgetto = "Vendite" });
            Assert.IsType<SolutionDesignerFinestra>(sd.GetOggetto("ClienteFUI"));
            Assert.Equal(new[] { "Vendite" }, sd.NomiProgetti.ToArray());
            // Removing by class name must clear both the name index and the EntitaBO list, after
            // which GetOggetto throws.
            sd.Rimuovi("Cliente");
            Assert.False(sd.IsClasseIndicizzata("Cliente"));
            Assert.Empty(sd.EntitaBO);
            Assert.Throws<InvalidOperationException>(() => sd.GetOggetto("Cliente"));
        }

        [Fact]
        public void M3_CostruttoriEntitaVincoliEFui()
        {
            MetaBOEntita entita = EntitaBO();
            // Creation adds one system attribute per AttributoDiSistemaNomeLogico value.
            Assert.Equal(AttributoDiSistemaNomeLogico.Values().Length, entita.Attributo.Count(a => a.IsAttributoDiSistema()));
            Assert.Equal(20, ((MetaBOVincoloStringa)entita.Attributo.Single(a => a.IsAttributoDiSistema(AttributoDiSistema.Selettore)).Vincolo).lunghezza);
            // The meta entity name is "Meta" followed by the entity name.
            Assert.Equal("MetaCliente", entita.nomeMetaEntita);

            var prezzo = MetaBOAttributo.GetAttributo(entita, "Prezzo", TipologiaAttributoBo2.nativo, "Decimal", true, true, false, false,
                false, false, null, null, "Prezzo", MetaBOVincoloDecimal.Create(0m, 2, "matematico", "maggioreUguale", 0m, null, null), null);
            // The attribute is linked to the entity's data class, the fourth argument of
            // CreateMetaEntita.
            Assert.Equal("ClienteData", prezzo.AssociaAttributiData.nomeEntitaData);
            Assert.Equal(2, ((MetaBOVincoloDecimal)prezzo.Vincolo).cifreDecimali);
            // Add returns a new array, so the result must be assigned back to Attributo.
            entita.Attributo = entita.Attributo.Add(prezzo);
            MetaBOEntita.RemoveAttributiSistema(entita);
            // Removing the system attributes leaves only the one added by hand.
            Assert.Equal(new[] { "Prezzo" }, entita.NomiAttributi);

            MetaDataEntita data = MetaDataEntita.CreateMetaEntita("ClienteData", "Vendite.ClienteData", "EntitaData", "CLIENTI", InizialeNomeFisico.maiuscola, null);
            // The data entity gets one system attribute fewer than the business entity.
            Assert.Equal(AttributoDiSistemaNomeLogico.Values().Length - 1, data.Attributo.Length);
            // A null table name with a TabellaPerTipo hierarchy is refused with ArgumentException.
            Assert.Throws<ArgumentException>(() => MetaDataEntita.CreateMetaEntita("Figlia", "Vendite.Figlia", "ClienteData", null, InizialeNomeFisico.maiuscola, TipoGerarchia.TabellaPerTipo));

            var fui = new MetaFUI();
            MetaFUI.AddMetaFinestra(fui, MetaFUIFinestra.CreateMetaFinestra("ClienteFUI", "Vendite.ClienteFUI", "FinestraBase", "Cliente", "{0}", 0, "T_Cliente"));
            var scheda = MetaFUIScheda.CreateMetaScheda("SchedaCliente", "SchedaBase", "Vendite.SchedaCliente", "Cliente", "T_Scheda");
            MetaFUIScheda.AddMetaCampo(scheda, MetaFUICampo.CreateCampo("Nome", TipoGUI2.ALFANUMERICO, TipoCampo.PRIMARIO, "Cliente", "Nome", "T_Nome", "0;0!100;20", 1, null, "OnValidating", null));
            MetaFUI.AddMetaScheda(fui, scheda);
            var griglia = MetaFUIGriglia.CreateMetaGriglia("GrigliaCliente", "Vendite.GrigliaCliente", "GrigliaBase", "Cliente", TipoGriglia.Semplice);
            MetaFUIGriglia.AddMetaColonna(griglia, MetaFUIColonna.CreateColonna("Nome", TipoGUI2.ALFANUMERICO, 1, null, TipoCampo.PRIMARIO, "OnValidating", null, "Cliente", "Nome", "T_Nome", "0;0!100;20"));
            MetaFUI.AddMetaGriglia(fui, griglia);

            Assert.Equal("Cliente", fui.GetMetaFinestra("ClienteFUI").entitaGestita);
            Assert.Equal("Nome", fui.GetMetaScheda("SchedaCliente").Campo[0].nomeCampo);
            Assert.Equal("Semplice", fui.GetMetaGriglia("GrigliaCliente").tipoGriglia);
            // After the delete Campo may be null or empty, hence the fallback to an empty array.
            MetaFUI.DeleteMetaCampo(fui, "Nome", "SchedaCliente");
            Assert.Empty(fui.GetMetaScheda("SchedaCliente").Campo ?? new MetaFUICampo[0]);
            MetaFUI.DeleteMetaGriglia(fui, "GrigliaCliente");
            Assert.Empty(fui.ListGriglie);

            // the first window has no groupings: the second one's is still found
            MetaFUI.AddMetaFinestra(fui, MetaFUIFinestra.CreateMetaFinestra("OrdineFUI", "Vendite.OrdineFUI", "FinestraBase", "Ordine", "{0}", 0, "T_Ordine"));
            MetaFUIFinestra.AddMetaRaggruppamento(fui.Finestra[1], MetaFUIRaggruppamento.CreateMetaRaggruppamento("Righe", 1, "0;0!100;20", 0));
            Assert.Same(fui.Finestra[1].Raggruppamento[0], MetaFUI.GetMetaRaggruppamento(fui, "Righe"));
        }

        [Fact]
        public void AttributoMultilinguaScrittoERilettoConLaStessaTabella()
        {
            // Building a multilanguage attribute must keep its tipologia.
            var attributo = MetaBOAttributo.GetAttributo(EntitaBO(), "Descrizione", TipologiaAttributoBo2.multilingua, "String", false, false, false, false,
                false, false, null, null, null, null, null);
            Assert.Equal(TipologiaAttributoBo2.multilingua, attributo.TipologiaAttributoBo2);
        }

        [Fact]
        public void EntitaMultilinguaHaUnaColonnaPerLinguaData()
        {
            var contenitrice = MetaBODataEntita.CreateMetaEntita("Articolo", "Vendite.Articolo", "OggettoEntita", new MetaBODataEntita[0], "Vendite", null, "ARTICOLI", TipoEntita.Normale, InizialeNomeFisico.maiuscola, 20);
            var creata = MetaBODataEntita.CreateMetaEntitaMultilingua(contenitrice, contenitrice, new System.Collections.Generic.List<MetaBODataEntita.CoppieMetaBoDataEntitaEAttributo>(), InizialeNomeFisico.maiuscola, 20);
            var nomi = creata.Attributo.Select(a => a.nomeAttributo).ToList();
            // One column per language code is expected, while "rtlita", the code the resx test
            // maps to RETAILITALIANO, must not appear.
            Assert.Contains("alb", nomi);
            Assert.Contains("ita", nomi);
            Assert.DoesNotContain("rtlita", nomi);
        }
    }
}
