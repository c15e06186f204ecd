// Stand-in del programma client (Applicazione.exe) che Start avvia dopo l'accesso:
// scrive gli argomenti ricevuti, uno per riga, nel file argomenti.txt accanto a sé, cioè nella
// cartella di lavoro che Start gli dà (sotto Mono il percorso con \ non dà la cartella dell'assembly).
using System;
using System.IO;

namespace Applicazione
{
    public static class FinestraApplicazione
    {
        public static void Main(string[] argomenti)
        {
            File.WriteAllLines(Path.Combine(Environment.CurrentDirectory, "argomenti.txt"), argomenti);
        }
    }
}
