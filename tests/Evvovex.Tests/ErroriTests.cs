/*
 * Checks that a user error prints its numeric message id and its inner error in ToString, that a
 * metadata error keeps its message, and that the trace switch level comes from the sample
 * configuration file.
 */
using System;
using System.Diagnostics;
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
            // A non-numeric id is accepted by the constructor and fails only when
            // IdMessaggioMetabase parses it.
            Assert.Throws<FormatException>(() => new ErroreUtente("abc").IdMessaggioMetabase);

            var metadati = new ErroreMetadati("attributo mancante", "Articolo", "Prezzo");
            Assert.Contains("attributo mancante", metadati.ToString());
            // FileConfigurazione.xml di esempio senza FileLog: livello 4
            Assert.Equal(TraceLevel.Verbose, Diagnostica.traceSwitch.Level);
        }
    }
}
