// Stand-in for the .NET Framework's InstallUtil.exe, the host that runs an assembly's installer
// classes: InstallUtil [/u] [/Chiave=Valore ...] assembly.exe. It loads the assembly, builds the
// InstallContext from the /Chiave=Valore arguments, creates each [RunInstaller(true)] Installer
// and calls Install and then Commit (with /u, Uninstall) with the state saved in
// assembly.InstallState beside the assembly.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;

namespace InstallUtil
{
    public static class InstallUtil
    {
        public static int Main(string[] argomenti)
        {
            bool disinstalla = false;
            string percorso = null;
            // Mono's InstallContext(string, string[]) keeps the leading '/' in the keys: the
            // parameters are added here as /Chiave=Valore gives them.
            InstallContext contesto = new InstallContext();
            foreach (string argomento in argomenti)
            {
                if (argomento == "/u" || argomento == "/uninstall")
                    disinstalla = true;
                else if (argomento.StartsWith("/") && argomento.Contains("="))
                    contesto.Parameters[argomento.Substring(1, argomento.IndexOf('=') - 1)] = argomento.Substring(argomento.IndexOf('=') + 1);
                else
                    percorso = Path.GetFullPath(argomento);
            }
            if (percorso == null)
            {
                Console.Error.WriteLine("Uso: InstallUtil [/u] [/Chiave=Valore ...] assembly.exe");
                return 2;
            }
            string fileStato = Path.ChangeExtension(percorso, ".InstallState");
            try
            {
                IDictionary stato = new Hashtable();
                if (disinstalla && File.Exists(fileStato))
                {
                    using (FileStream file = File.OpenRead(fileStato))
                        stato = (IDictionary)new BinaryFormatter().Deserialize(file);
                }
                foreach (Type tipo in Assembly.LoadFrom(percorso).GetTypes())
                {
                    RunInstallerAttribute attributo = (RunInstallerAttribute)Attribute.GetCustomAttribute(tipo, typeof(RunInstallerAttribute));
                    if (!typeof(Installer).IsAssignableFrom(tipo) || attributo == null || !attributo.RunInstaller)
                        continue;
                    Installer installer = (Installer)Activator.CreateInstance(tipo);
                    installer.Context = contesto;
                    if (disinstalla)
                        installer.Uninstall(stato);
                    else
                    {
                        installer.Install(stato);
                        installer.Commit(stato);
                    }
                }
                if (disinstalla)
                {
                    if (File.Exists(fileStato))
                        File.Delete(fileStato);
                }
                else
                {
                    using (FileStream file = File.Create(fileStato))
                        new BinaryFormatter().Serialize(file, stato);
                }
                Console.WriteLine(disinstalla ? "Disinstallazione completata" : "Installazione completata");
                return 0;
            }
            catch (Exception eccezione)
            {
                Console.Error.WriteLine(eccezione.Message);
                return 1;
            }
        }
    }
}
