// Stand-in del lettore biometrico a vene del palmo (WrapperBiometrico.dll) da cui FinestraLogin legge il
// template: il palmo appoggiato è il file indicato dall'impostazione FileTemplateBiometrico del programma
// (percorso relativo alla sua cartella); finché il file non c'è, nessun palmo è appoggiato.
using System;
using System.Configuration;
using System.IO;

namespace WrapperBiometrico
{
    public class LettorePalmSecure
    {
        public const string ChiaveFileTemplate = "FileTemplateBiometrico";
        private readonly string mFileTemplate;

        /// <summary>Apre il lettore; senza l'impostazione il lettore non è accessibile.</summary>
        public LettorePalmSecure()
        {
            string file = ConfigurationManager.AppSettings[ChiaveFileTemplate];
            if (string.IsNullOrEmpty(file))
                throw new InvalidOperationException("Impostazione " + ChiaveFileTemplate + " mancante.");
            mFileTemplate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
        }

        /// <summary>Template del palmo appoggiato, null se non c'è nessun palmo.</summary>
        public byte[] Acquisisci()
        {
            return File.Exists(mFileTemplate) ? File.ReadAllBytes(mFileTemplate) : null;
        }
    }
}
