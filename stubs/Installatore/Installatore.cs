// Stand-in di Installatore.dll, che Start carica e di cui chiama Installatore.Installatore.Setup prima di
// avviare il client: registra l'installazione del client aggiungendo una riga (data e cartella) a
// Installatore.log nella cartella del programma.
using System;
using System.IO;

namespace Installatore
{
    public static class Installatore
    {
        public static bool Setup()
        {
            string cartella = AppDomain.CurrentDomain.BaseDirectory;
            File.AppendAllText(Path.Combine(cartella, "Installatore.log"), string.Format("{0:s} Setup {1}{2}", DateTime.Now, cartella, Environment.NewLine));
            return true;
        }
    }
}
