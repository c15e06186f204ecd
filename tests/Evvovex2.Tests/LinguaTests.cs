using System;
using System.Linq;
using evvovex;
using Xunit;

namespace Evvovex2.Tests
{
    public class LinguaTests
    {
        [Fact]
        public void NomeESiglaRitornanoAllaStessaLingua()
        {
            foreach (Lingua lingua in Enum.GetValues(typeof(Lingua)))
            {
                Assert.Equal(lingua, LinguaNome.ToLingua(lingua.GetNome()));
                Assert.Equal(lingua, LinguaSigla.ToLingua(lingua.GetSigla()));
            }
            Assert.Equal(Enum.GetValues(typeof(Lingua)).Length, LinguaNome.Values().Distinct().Count());
        }
    }
}
