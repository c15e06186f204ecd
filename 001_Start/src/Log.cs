using System;
using System.IO;

namespace Start
{
    /// <summary>
    /// Log su file dello Start (Start.log nella cartella indicata), attivo solo dopo Crea.
    /// </summary>
    public static class Log
    {
        private const string NomeFileLog = "Start.log";
        private static string mFileLog;

        public static void Crea(string cartella)
        {
            mFileLog = Path.Combine(cartella, NomeFileLog);
        }

        public static void Scrivi(string testo)
        {
            if (mFileLog == null)
                return;
            try
            {
                File.AppendAllText(mFileLog, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, testo, Environment.NewLine));
            }
            catch { }
        }
    }
}
