/*
 * Checks the language tables: every Lingua member survives a round trip through its name and its
 * code, its name equals the enum text, and the name and two-character tables hold exactly one
 * entry per member.
 */
using System;
using System.Linq;
using evvovex;
using Xunit;

// Mono 6.8 crashes the test host now and then when test classes run in parallel
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evvovex2.Tests
{
    public class LinguaTests
    {
        [Fact]
        public void M1_TabelleLinguaHannoUnaVocePerValore()
        {
            foreach (Lingua lingua in Enum.GetValues(typeof(Lingua)))
            {
                Assert.Equal(lingua, LinguaNome.ToLingua(lingua.GetNome()));
                Assert.Equal(lingua, LinguaSigla.ToLingua(lingua.GetSigla()));
                Assert.Equal(lingua.ToString(), lingua.GetNome());
                Assert.False(string.IsNullOrEmpty(lingua.GetNomeInInglese()));
            }
            int quante = Enum.GetValues(typeof(Lingua)).Length;
            Assert.Equal(quante, LinguaNome.Values().Distinct().Count());
            // The two-character list has one entry per member, though an entry may carry a region
            // suffix such as "pa-IN".
            Assert.Equal(quante, LinguaSiglaDueCaratteri.SigleDueCaratteri().Length);
            Assert.Equal("pa-IN", Lingua.Punjabi10341IN.GetSiglaDueCaratteri());
            Assert.Equal("sl", Lingua.SLOVENO.GetSiglaDueCaratteri());
            Assert.Equal("RetailSlv", Lingua.RETAILSLOVENO.GetNomeInInglese());
            // String concatenation uses the enum's text, so the lookup key is "PLANEN_LOGISOFT".
            Assert.Equal(Lingua.PLANEN_LOGISOFT, LinguaNome.ToLingua("PLAN" + Lingua.EN_LOGISOFT));
            Assert.Equal(LinguaNomeData.Nomi(), LinguaNomeData.Values().Select(l => l.GetNome()));
        }
    }
}
