using System;
using evvovex;
using Xunit;

namespace Evvovex.Tests
{
    public class ErroriTests
    {
        [Fact]
        public void E10_ErroreRiportaIDatiInToString()
        {
            var errore = new ErroreUtente("1042", new ErroreInterno("connessione persa"));
            string testo = errore.ToString();
            Assert.StartsWith("IdMultilingua=1042. evvovex.ErroreUtente: Multilanguage", testo);
            Assert.Contains("evvovex.ErroreInterno: connessione persa", testo);
            Assert.Equal(1042L, errore.IdMessaggioMetabase);
            Assert.Throws<FormatException>(() => new ErroreUtente("abc").IdMessaggioMetabase);

            var metadati = new ErroreMetadati("attributo mancante", "Articolo", "Prezzo");
            Assert.IsAssignableFrom<ErroreInterno>(metadati);
            Assert.Equal("Articolo", metadati.NomeEntita);
            Assert.Equal("Prezzo", metadati.NomeAttributo);
            Assert.Contains("attributo mancante", metadati.ToString());
            Assert.NotNull(Diagnostica.traceSwitch);
        }
    }
}
