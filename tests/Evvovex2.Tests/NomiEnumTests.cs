/*
 * Uses reflection over the static classes of the assembly that defines Lingua to check that every
 * enum value marked with EnumNome converts to its name and back, and that undefined values are
 * refused. Further tests pin EnumOperazioni's handling of flag and non-flag types and the lookups
 * for keywords and database versions.
 */
using System;
using System.Linq;
using System.Reflection;
using evvovex;
using evvovex.LivelloMeta;
using Xunit;

namespace Evvovex2.Tests
{
    public class NomiEnumTests
    {
        /// <summary>
        /// Abstract plus sealed is how reflection sees a static class.
        /// </summary>
        static readonly Type[] Classi = typeof(Lingua).Assembly.GetTypes().Where(t => t.IsAbstract && t.IsSealed).ToArray();

        /// <summary>
        /// Keeps only public static methods with the given name that take a single enum parameter.
        /// </summary>
        static MethodInfo[] Metodi(Type classe, string nome) =>
            classe.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name == nome && m.GetParameters().Length == 1
                && m.GetParameters()[0].ParameterType.IsEnum).ToArray();

        [Fact]
        public void M6_TabelleNomiEAttributiEnumNomeNeiDueSensi()
        {
            int verificati = 0;
            foreach (Type classe in Classi)
                foreach (MethodInfo toNome in Metodi(classe, "ToNome"))
                {
                    Type tipo = toNome.GetParameters()[0].ParameterType;
                    // Single fails the test when a class has no matching ToEnum method, or more
                    // than one, for that enum.
                    MethodInfo toEnum = classe.GetMethods(BindingFlags.Public | BindingFlags.Static).Single(m => m.Name.StartsWith("ToEnum")
                        && m.ReturnType == tipo && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(new[] { typeof(string) }));
                    foreach (FieldInfo campo in tipo.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        CustomAttributeData attributo = campo.GetCustomAttributesData().SingleOrDefault(a => a.AttributeType == typeof(EnumNome));
                        // Enum members without EnumNome have no table entry and are skipped.
                        if (attributo == null) continue;
                        string nome = (string)attributo.ConstructorArguments[0].Value;
                        Assert.Equal(nome, toNome.Invoke(null, new[] { campo.GetValue(null) }));
                        Assert.Equal(campo.GetValue(null), toEnum.Invoke(null, new object[] { nome }));
                        verificati++;
                    }
                }
            // The count guards against reflection quietly finding nothing to check.
            Assert.True(verificati > 100, verificati.ToString());

            // TipoAttributo's tables have an entry for each member, NullableInt32 and NullableDateTime included
            foreach (TipoAttributo tipo in Enum.GetValues(typeof(TipoAttributo)))
            {
                Assert.Equal(tipo, TipoAttributoNome.ToEnum(tipo.GetNome()));
                // Every lookup must return for every member, including the nullable ones, without
                // throwing.
                Assert.NotNull(tipo.GetNomeDichiarazione(true) + tipo.GetNomeMetaTipoAttributo(true) + tipo.GetNomeType(true)
                    + tipo.GetNomeSQL(VersioneDB.MySQL) + tipo.GetNomeSsdl(VersioneDB.SQLServer2008) + tipo.GetNomeCsdl());
            }
        }

        [Fact]
        public void ValoreNonDefinitoNonDaTuttiINomiUniti()
        {
            int verificati = 0;
            foreach (Type classe in Classi.Where(c => c.GetField("ValoriConvertibili") != null))
                foreach (MethodInfo metodo in classe.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.ReturnType == typeof(string)
                    && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsEnum))
                {
                    // 1 << 30 is undefined and matches no combination of members, so no name table
                    // can answer it.
                    object nonDefinito = Enum.ToObject(metodo.GetParameters()[0].ParameterType, 1 << 30);
                    var errore = Record.Exception(() => metodo.Invoke(null, new[] { nonDefinito }));
                    // Invoke wraps the thrown exception, so its inner exception is checked;
                    // Record.Exception returns null when nothing is thrown, which fails the assert
                    // and names the method in the message.
                    Assert.True(errore?.InnerException is InvalidCastException, classe.Name + "." + metodo.Name + ": " + errore);
                    verificati++;
                }
            Assert.True(verificati >= 27, verificati.ToString());
        }

        [Fact]
        public void EnumOperazioniSenzaFlagsNonCombinaINomi()
        {
            var coppie = new[] { new EnumOperazioni.Coppia(1, "Uno"), new EnumOperazioni.Coppia(2, "Due") };
            // DayOfWeek lacks FlagsAttribute, so 3 is not split into 1|2; AttributeTargets has it,
            // so 3 gives "Uno|Due" and parses back to 3.
            Assert.Null(EnumOperazioni.GetNome(3, coppie, typeof(DayOfWeek)));
            Assert.Equal("Uno|Due", EnumOperazioni.GetNome(3, coppie, typeof(AttributeTargets)));
            Assert.Null(EnumOperazioni.ToEnum("Uno|Due", coppie, StringComparison.Ordinal, typeof(DayOfWeek)));
            Assert.Equal(3, EnumOperazioni.ToEnum("Uno|Due", coppie, StringComparison.Ordinal, typeof(AttributeTargets)));
        }

        [Fact]
        public void KeywordEVersioneDB()
        {
            // The keyword lookup ignores case.
            Assert.Equal(KeywordRiservate.InfoUtente, KeywordRiservateNome.ToEnum("infoutente"));
            Assert.True(KeywordRiservateNome.Is("EntitaData"));
            Assert.Equal(VersioneDB.SQLServer2005, VersioneDBNome.ToEnum("SQLServer2005"));
            // Empty or null version names raise ArgumentNullException instead of returning a
            // default.
            Assert.Throws<ArgumentNullException>(() => VersioneDBNome.ToEnum(""));
            Assert.Throws<ArgumentNullException>(() => VersioneDBNome.Is((string)null));
            Assert.Throws<ArgumentNullException>(() => VersioneDBNome.Is("", VersioneDB.MySQL));
        }
    }
}
