/*
 * Process-wide settings held in public static fields that any code can read or overwrite at any
 * time, with no validation or locking. Most fields start at their type's default (false, zero or
 * null); a few get explicit defaults. Two read-only properties work out, from the pipe-separated
 * card-reader configuration strings, whether the operator and customer card readers stay always
 * active.
 */
using System;
using System.Drawing;
using ComFacadeGUI.FacadeComune;

namespace Utility
{
   /// <summary>
   /// Classe per impostazioni generali.
   /// </summary>
   public class ImpostazioniGenerali
   {
        public static bool IsDebugAbilitato;
        public static bool IsServerDebug; 
        public static bool IsLogExceptionAbilitato; 
        public static bool IsComboAbilitato; 
        public static string TemaDefault;
        public static ulong IdClient;
        public static Icon IconaProgramma;
        public static bool IsDisabilitaAutoDimensione;
        public static bool IsCambioTemaInCorso;
        public static string NomeTemaCorrente;
        public static bool IsGestioneInternaSuoni;
        /// <summary>
        /// ShowWaitCursor and UsaTastieraAdv start true and TipoTastiera starts at Normale; every
        /// other field here starts at its type default.
        /// </summary>
        public static bool ShowWaitCursor = true;
        public static bool IsFiltroNavigatoreVisibile; 
        public static EnumTipoTastiera TipoTastiera = EnumTipoTastiera.Normale;
        public static bool IsValidazioneAlfanumericoBufferOLD; 
        public static bool IsAttivaLoginBiometrica;
        
        public static bool IsAttivaLoginCodiceTessera;
        /// <summary>
        /// The card type decides which position of ConfigurazioneCodiceTessera
        /// IsLettoreTessereSempreAttivo reads.
        /// </summary>
        public static FormInstall.EnumTipoCodiceTessera TipoCodiceTessera;
        public static string ConfigurazioneCodiceTessera;

        public static bool IsAttivaLoginCodiceTesseraClienti;
        public static FormInstall.EnumTipoCodiceTessera TipoCodiceTesseraClienti;
        public static string ConfigurazioneCodiceTesseraClienti;

        public static bool UsaTastieraAdv = true;
        public static bool UsaControlliCustomGriglia = false;
        public static string GestioneErroriStampa;

        /// <summary>
        /// Typed as object, so callers cast to the concrete reader type they expect.
        /// </summary>
        public static object LettoreTessere;
        public static object LettoreTessereClienti;

        public static object[] LettoriBarcode;
        public static bool IsAbilitaLettoreBarcodeSenzaTipoGui;
        public static bool IsMantieniAttivaConnessioneLettoreBarcode;

        public static bool IsConfP;
        public static bool PosProtocollo17 = false;
        public static EnumStileInterfaccia StileInterfacciaDefault;

        /// <summary>
        /// True only when the configuration parses to true at the position chosen by
        /// TipoCodiceTessera; an empty or null configuration gives false.
        /// </summary>
        public static bool IsLettoreTessereSempreAttivo
        {
            get
            {
                bool retBool = false;
                // Any exception in the parsing is swallowed and leaves the result false.
                try
                {
                    if (!String.IsNullOrEmpty(ImpostazioniGenerali.ConfigurazioneCodiceTessera))
                    {
                        // Addimat reads the second field and needs only two fields, so "x|true"
                        // gives true. Any other type needs at least four fields yet reads the
                        // third: "a|b|true|c" gives true, while "a|b|true" gives false.
                        if (ImpostazioniGenerali.TipoCodiceTessera == FormInstall.EnumTipoCodiceTessera.Addimat)
                        {
                            string[] aSplitString = ImpostazioniGenerali.ConfigurazioneCodiceTessera.Split(new char[] { '|' });
                            if (aSplitString.Length > 1)
                            {
                                // Boolean.TryParse ignores case and surrounding spaces, so "True"
                                // works. "1" or "yes" yield false, because a failed parse sets the
                                // out value to false.
                                Boolean.TryParse(aSplitString[1], out retBool);
                            }
                        }
                        else
                        {
                            string[] aSplitString = ImpostazioniGenerali.ConfigurazioneCodiceTessera.Split(new char[] { '|' });
                            if (aSplitString.Length > 3)
                            {
                                Boolean.TryParse(aSplitString[2], out retBool);
                            }
                        }
                    }
                }
                catch
                {
                }

                return retBool;
            }
        }

        /// <summary>
        /// Customer variant: always applies the four-field rule with the third field, whatever
        /// TipoCodiceTesseraClienti holds, so no Addimat layout is recognised here.
        /// </summary>
        public static bool IsLettoreTessereSempreAttivoClienti
        {
            get
            {
                bool retBool = false;
                try
                {
                    if (!String.IsNullOrEmpty(ImpostazioniGenerali.ConfigurazioneCodiceTesseraClienti))
                    {
                        string[] aSplitString = ImpostazioniGenerali.ConfigurazioneCodiceTesseraClienti.Split(new char[] { '|' });
                        if (aSplitString.Length > 3)
                        {
                            Boolean.TryParse(aSplitString[2], out retBool);
                        }
                    }
                }
                catch
                {
                }

                return retBool;
            }
        }

        public static bool IsComodato;
        /// <summary>Servizio che dà versione e indirizzo del pacchetto dell'assistenza remota (Passviewer.AvviaPassviewer).</summary>
        public static string UrlAggiornamentoPassviewer = "https://updates.example/AspService.aspx?Servizio=QueryPasscom&VersioneIDesk=01000&Versione=LAST";
        public static int DelayWaitCursor;
        public static bool GestisciOpzioniTouch; 
        public static bool GestisciOpzioniCallerID;
        public static bool AbilitaSimulazionePos; 
        public static bool GestisciProfiloClient; 
        public static string UserNameLogin;
        public static string PwdLogin;
        public static string UrlServer;
        public static string IndirizzoServer;
        public static bool IsApertaTastieraTouchClient;
        public static string CulturaCorrente;        
        public static ComFacadeGUI.FacadeComune.SoddisfazioneUtente SoddisfazioneUtente;  
    }
}
