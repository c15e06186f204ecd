/*
 * Round-trips strings and byte buffers through Crypto for each value of Crypto.Algoritmo. It then
 * checks Utility.CryInfo on an empty string, a string with its separator, and a file, and finally
 * checks the two MD5 hash helpers against fixed results.
 */
using System;
using System.IO;
using System.Text;
using evvovex;
using Xunit;

namespace Evvovex.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void E4_CriptaDecriptaStringaFileBufferEHash()
        {
            // Enum.GetValues walks every member, so an algorithm added to the enum is tested with
            // no change here.
            foreach (Crypto.Algoritmo algoritmo in Enum.GetValues(typeof(Crypto.Algoritmo)))
            {
                var crypto = new Crypto(algoritmo, "chiave di prova", "vettore");
                string cifrato = crypto.Cripta("Caffè al banco");
                Assert.NotEqual("Caffè al banco", cifrato);
                Assert.Equal("Caffè al banco", crypto.Decripta(cifrato));

                byte[] dati = Encoding.UTF8.GetBytes("scontrino 0001");
                byte[] datiCifrati = crypto.CriptaBuffer(dati);
                Assert.NotEqual(dati, datiCifrati);
                Assert.Equal(dati, crypto.DecriptaBuffer(datiCifrati));
            }
            // Empty input gives empty output rather than a padded cipher block.
            Assert.Equal("", Utility.CryInfo.Cripta(""));
            // A value holding SeparatoreCryInfo must come back whole after Cripta and Decripta.
            Assert.Equal("u" + Utility.SeparatoreCryInfo + "p", Utility.CryInfo.Decripta(Utility.CryInfo.Cripta("u" + Utility.SeparatoreCryInfo + "p")));
            // CryInfo's ciphertext must differ from Rijndael keyed with "altra chiave" and the
            // same vector.
            Assert.NotEqual(new Crypto(Crypto.Algoritmo.Rijndael, "altra chiave", "vettore").Cripta("testo"), Utility.CryInfo.Cripta("testo"));

            // A fresh GUID-named folder keeps runs apart, and the finally block deletes it
            // recursively whether or not the asserts pass.
            string cartella = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(cartella);
            try
            {
                string chiaro = Path.Combine(cartella, "chiaro.txt"), cifrato = Path.Combine(cartella, "cifrato.bin"), decifrato = Path.Combine(cartella, "decifrato.txt");
                File.WriteAllText(chiaro, "riga 1\nriga 2\n");
                Utility.CryInfo.CriptaFile(chiaro, cifrato);
                Assert.NotEqual(File.ReadAllBytes(chiaro), File.ReadAllBytes(cifrato));
                Utility.CryInfo.DecriptaFile(cifrato, decifrato);
                // Decrypting must give back the exact text, newlines included.
                Assert.Equal("riga 1\nriga 2\n", File.ReadAllText(decifrato));
            }
            finally
            {
                Directory.Delete(cartella, true);
            }

            // MD5 di "password" in esadecimale e in base64
            Assert.Equal("5f933566e6a228758725650790720349", Crypto.Hash("password"));
            Assert.Equal("X04CY1muQyGdumbhnZBRoM==", Crypto.HashBase64("password"));
        }
    }
}
