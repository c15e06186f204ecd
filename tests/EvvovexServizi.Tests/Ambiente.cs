using System;
using System.IO;
using Xunit;

// ImpostazioniApplicazione, RisorseMultilingua e SessioneLive tengono stato statico: i test vanno uno alla volta
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace EvvovexServizi.Tests
{
    static class Ambiente
    {
        // Prima di ogni test, come nella cartella del programma ospite:
        // - la cartella base ha il separatore finale (ConfigurazioneLive vi accoda "Predesk.xml"),
        //   mentre il dominio che il runner xunit crea sotto Mono ne è privo;
        // - il FileConfigurazione.xml accanto al programma è quello di questi test (evvovex.csproj ne copia uno suo).
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void PreparaCartellaProgramma()
        {
            File.Copy(Path.Combine(Bin, "DatiTest", "FileConfigurazione.xml"), Path.Combine(Bin, "FileConfigurazione.xml"), true);
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(AppDomain.CurrentDomain);
            if (setup != null && !setup.ApplicationBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                setup.ApplicationBase += Path.DirectorySeparatorChar;
        }

        public static string Bin => AppDomain.CurrentDomain.BaseDirectory;

        public static string NuovaCartella()
        {
            string path = Path.Combine(Path.GetTempPath(), "evvovexservizi_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        public static int PortaLibera()
        {
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int porta = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }
    }
}
