// Stand-in di StartUpdater.exe, che Start avvia dopo aver scompattato la sua nuova versione:
// riceve l'elenco dei file separati da virgola, sostituisce ogni X della sua cartella con X.new
// (riprovando finché lo Start che esce tiene occupato il file) e poi riavvia Start.exe.
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace StartUpdater
{
    public static class Programma
    {
        public static void Main(string[] argomenti)
        {
            // Start lo avvia con un percorso scritto con \ anche dove non separa le cartelle (Mono)
            string cartella = Path.GetDirectoryName(typeof(Programma).Assembly.Location.Replace('\\', Path.DirectorySeparatorChar));
            foreach (string nome in (argomenti.Length > 0 ? argomenti[0] : string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string file = Path.Combine(cartella, nome);
                for (int tentativo = 1; File.Exists(file + ".new"); tentativo++)
                {
                    try
                    {
                        File.Delete(file);
                        File.Move(file + ".new", file);
                    }
                    catch (IOException) when (tentativo < 20)
                    {
                        Thread.Sleep(500);
                    }
                }
            }
            Process.Start(new ProcessStartInfo(Path.Combine(cartella, "Start.exe")) { WorkingDirectory = cartella });
        }
    }
}
