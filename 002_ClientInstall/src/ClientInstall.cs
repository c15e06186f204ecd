/*
 * Runs the client's connection setup window as a standalone desktop program. It reads three
 * feature flags from appSettings and takes a language code from the command line. It then runs
 * Utility.FormInstall as the main form, passing those values in. If the form fails to build or
 * run, the exception text is shown through a localized message box.
 */
using System;

namespace ClientInstall
{
	public class ClientInstall
	{
        [System.STAThread]
        static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.DoEvents();
            bool isVisualizzaMexal = false;
            bool visualizzaLive = false;
            bool isVediTuttiCanali = false;
            string codIso = "it";
            try
            {
                // Any value other than exactly "false" turns a flag on, so "False" or "0" also
                // count as true; a missing key falls back to "false"; an error reading
                // configuration leaves all three off.
                isVediTuttiCanali = (System.Configuration.ConfigurationSettings.AppSettings["IsVediTuttiCanali"] ?? "false") != "false";
                visualizzaLive = (System.Configuration.ConfigurationSettings.AppSettings["IsVisualizzaLive"] ?? "false") != "false";
                isVisualizzaMexal = (System.Configuration.ConfigurationSettings.AppSettings["IsConnessioneMexalAttiva"] ?? "false") != "false";
            }
            catch
            { }

            if (args != null)
            {
                foreach (string arg in args)
                {
                    // Every matching argument overwrites the code, so the last one wins:
                    // langISO639-1=en gives "en", and with none the code stays "it".
                    if (arg.StartsWith("langISO639-1="))
                    {
                        codIso = arg.Replace("langISO639-1=", "");
                    }
                }
            }
            try
            {
                // The installer builds this form with true as the first argument and a two-element
                // option array; here it gets false and a third element, the language code.
                Utility.FormInstall formInstall = new Utility.FormInstall(false, isVediTuttiCanali, new Object[] { visualizzaLive, isVisualizzaMexal, codIso });
                System.Windows.Forms.Application.Run(formInstall);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Utility.Multilingua.GetRisorsa("ErrAvvioProgramma"), ex.Message));
            }
        }

    }
}
