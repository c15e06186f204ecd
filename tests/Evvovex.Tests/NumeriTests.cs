/*
 * Pins expected values for the numeric and validation helpers: the four rounding modes, VAT
 * extraction from a gross amount, divisor and multiple, and the IBAN, VAT number and fiscal code
 * checks.
 */
using System;
using evvovex;
using Xunit;

namespace Evvovex.Tests
{
    public class NumeriTests
    {
        [Fact]
        public void E7_ArrotondamentiScorporoEControlli()
        {
            // Halves round away from zero, so 2.345 gives 2.35 and -2.345 gives -2.35.
            Assert.Equal(2.35m, Arrotondamenti.ArrotondamentoMatematico(2.345m, 2));
            Assert.Equal(-2.35m, Arrotondamenti.ArrotondamentoMatematico(-2.345m, 2));
            Assert.Equal(2.35m, Arrotondamenti.ArrotondamentoMedioEccesso(2.345m, 2));
            // 2.3449 must give 2.34: rounding digit by digit from the right would pass through
            // 2.345 and wrongly end at 2.35.
            Assert.Equal(2.34m, Arrotondamenti.ArrotondamentoMedioEccesso(2.3449m, 2));
            Assert.Equal(-2.35m, Arrotondamenti.ArrotondamentoMedioEccesso(-2.345m, 2));
            Assert.Equal(2.35m, Arrotondamenti.ArrotondamentoSuperiore(2.341m, 2));
            Assert.Equal(2.34m, Arrotondamenti.ArrotondamentoInferiore(2.349m, 2));

            // 122 at 22% splits into 100 net plus 22 tax, because 100 × 1.22 = 122.
            Utility.ScorporaIVA(122m, 22m, out decimal imponibile, out decimal iva);
            Assert.Equal(100m, imponibile);
            Assert.Equal(22m, iva);
            // 0,05 al 10%: imponibile 0,05 e imposta 0,01 superano il lordo, la differenza va sull'imponibile
            Utility.ScorporaIVA(0.05m, 10m, out imponibile, out iva);
            // Whatever the rounding, net plus tax must add back to the gross amount.
            Assert.Equal(0.05m, imponibile + iva);
            Assert.Equal(0.04m, imponibile);

            // gcd(12, 18) = 6, so lcm = 12 × 18 / 6 = 36.
            Assert.Equal(6, Utility.MCD(12, 18));
            Assert.Equal(36, Utility.MCM(12, 18));

            // Spaces inside the IBAN are ignored, dashes are not, and changing the last digit
            // breaks the checksum.
            Assert.True(Utility.ControllaChecksumIban("IT60 X054 2811 1010 0000 0123 456"));
            Assert.False(Utility.ControllaChecksumIban("IT60X0542811101000000123457"));
            Assert.False(Utility.ControllaChecksumIban(""));
            Assert.False(Utility.ControllaChecksumIban("IT60-X054-2811-1010-0000-0123-456"));
            Assert.Equal("5/3/24", Utility.DateTimeToString(new DateTime(2024, 3, 5), "d/M/yy"));
            // The accepted and rejected numbers differ only in the final check digit, and a letter
            // anywhere is refused.
            Assert.True(Utility.ControllaPartitaIva("12345678903"));
            Assert.False(Utility.ControllaPartitaIva("12345678901"));
            Assert.False(Utility.ControllaPartitaIva("1234567890A"));
            Assert.True(Utility.ControllaCodiceFiscale("RSSMRA85T10A562S"));
            Assert.False(Utility.ControllaCodiceFiscale("RSSMRA85T10A562X"));
            Assert.False(Utility.ControllaCodiceFiscale("RSSMRA85T10A562"));
        }

        [Fact]
        public void Arrotondamenti_ImportiGrandiNonPerdonoCifre()
        {
            // With 17 significant digits these amounts exceed what a double holds, so the exact
            // results show the rounding stays in decimal.
            Assert.Equal(12345678901234.57m, Arrotondamenti.ArrotondamentoSuperiore(12345678901234.561m, 2));
            Assert.Equal(12345678901234.56m, Arrotondamenti.ArrotondamentoInferiore(12345678901234.569m, 2));
            Assert.Equal(12345678901234.57m, Arrotondamenti.ArrotondamentoMedioEccesso(12345678901234.565m, 2));
        }
    }
}
