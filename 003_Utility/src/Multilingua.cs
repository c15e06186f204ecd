/*
 * Resolves interface strings by key through ResourceManager instances built over language
 * assemblies kept in the static Indice map. The static constructor registers this assembly for the
 * primary language. CaricaLingua sets the default language and, for other languages, indexes the
 * .resources streams of strong-name-checked files in a startup subfolder named after that
 * language. GetRisorsa picks an indexed assembly, caches its ResourceManager, and on a missing
 * string retries English and then the primary language.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Runtime.InteropServices;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using evvovex;

namespace Utility
{
	public class Multilingua
	{

		[DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
		private static extern bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);

		/// <summary>
		/// Maps a resource base name, as built by GetChiave or GetChiaveMB, to the assembly holding
		/// it; entries are only ever added.
		/// </summary>
		private static Dictionary<string, Assembly> Indice = null;

		private static Dictionary<string, ResourceManager> mDictionaryResourceManager = new Dictionary<string,ResourceManager> ();

		public static Lingua linguaDefault;

		public static readonly Lingua linguaPrimaria = Lingua.ITALIANO;
		public static readonly string linguaPrimariaString = Lingua.ITALIANO.ToString();

		public static string linguaDefaultString; //Stringa usata per il ServerMB
		public const string NameSpaceAssemblySatellite = "CliLanguagePack";

		/// <summary>
		/// Indexing the primary key here means GetRisorsa's last fallback is always present.
		/// </summary>
		static Multilingua()
		{
			Indice = new Dictionary<string, Assembly>();
			CaricaLingua(linguaPrimaria);
		}

		public static void CaricaLingua(Lingua lingua)
		{
			// The default changes even when no pack is found; lookups then fall back to the
			// primary assembly.
			linguaDefault = lingua;
			linguaDefaultString = lingua.ToString();

			if (lingua == linguaPrimaria)
			{
				//La lingua primaria è già inserita nel dll come risorsa, non va caricato nessun assembly
				string chiave = GetChiave(lingua);
				if (!Indice.ContainsKey(chiave))
					Indice.Add(chiave, typeof(Multilingua).Assembly);
			}
			else
			{
				// Any exception from scanning, loading or name parsing is caught and ignored,
				// keeping the entries already added.
				try
				{
					string path = Application.StartupPath;

					if (Directory.Exists(path))
					{
						foreach (string dir in Directory.GetDirectories(path))
						{
							Lingua? lingua2Caratteri = LinguaSiglaDueCaratteri.ToLingua(Path.GetFileName(dir));
							if ((lingua2Caratteri != null) && (lingua2Caratteri.Value == lingua))
							{
								string[] files = Directory.GetFiles(dir);
								if ((files != null) && files.Length > 0)
								{
									// The first file failing strong-name verification ends the
									// scan of this folder, including files after it.
									foreach (string file in files)
									{
										//Carica gli assembly satellite per la lingua corrente
										if (IsASValid(file) == false)
											break; //Se il primo assembly non ha la strong name non verifico gli altri
										Assembly assembly = Assembly.ReflectionOnlyLoadFrom(file);
										foreach (string risorse in assembly.GetManifestResourceNames())
										{
											if (risorse.EndsWith(".resources", StringComparison.OrdinalIgnoreCase))
											{
												//Prendo la lingua con il formato PT_BR.resources
												string[] nomi = risorse.Split(new char[] {'.'}, StringSplitOptions.RemoveEmptyEntries);
												// The third dot-separated part is the language code,
												// e.g. CliLanguagePack.RisorseUI.PT_BR.resources
												// gives PT_BR.
												string siglaDaNomeFile = nomi[2];
												Lingua? linguaDaNomeFile = LinguaSiglaDueCaratteri.ToLingua(siglaDaNomeFile);

												//Verifico che il 2° nome sia quello giusto
												if (linguaDaNomeFile != lingua)
													break;

												//Verifico che l'assembly non sia già in indice
												string chiave = risorse.Replace(".resources", "");
												// The key drops .resources, e.g.
												// CliLanguagePack.RisorseUI.PT_BR; an already
												// indexed key or a mismatched code stops this
												// assembly's remaining resources.
												if (Indice.ContainsKey(chiave))
													break;

												Indice.Add(chiave, assembly);
											}
										}
									}
								}
							}
						}
					}
				}
				catch (Exception) { }
			}
		}

		private static bool IsASValid(string path)
		{
			bool verified = false;
			bool x = StrongNameSignatureVerificationEx(path, false, ref verified);
			return x;
		}

		#region *** PROPRIETA' ***

		public static string GetRisorsa(string idMultilingua)
		{
			return GetRisorsa(idMultilingua, linguaDefault);
		}

		public static string GetChiave(Lingua lingua)
		{
			if (lingua == linguaPrimaria)
				return "Utility.Multilingua.RisorseUI";
			return NameSpaceAssemblySatellite + ".RisorseUI." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(lingua);
		}

		public static string GetChiaveMB(Lingua lingua)
		{
			return NameSpaceAssemblySatellite + ".RisorseMBUI." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(lingua);
		}

		public static string GetSiglaDueCaratteri()
		{
			return LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(linguaDefault);
		}

		#endregion

		#region *** METODI STATICI ***

		private static string GetRisorsa(string id, Lingua lingua)
		{
			// A null or empty id returns an empty string without touching any assembly.
			if (String.IsNullOrEmpty(id))
				return String.Empty;

			#region *** REPERIMENTO DEL ASSEMBLY ***

			string strLingua = null;

			//Cerco prima il nazionale
			strLingua = GetChiave(lingua);

			Assembly assembly;

			if (Indice.ContainsKey(strLingua))
				assembly = Indice[strLingua];
			else
			{

				//Se non c'è il nazionale prendo la lingua primaria
				strLingua = GetChiave(linguaPrimaria);
				// Lingua keeps its value here, so a miss in the primary assembly still triggers
				// the English and primary retries below.
				if (Indice.ContainsKey(strLingua))
					assembly = Indice[strLingua];
				else
					throw new ErroreInterno("Impossibile reperire il file multilingua " + strLingua);
			}

			#endregion

			ResourceManager resourceManager;

			#region *** REPERIMENTO DEL RESOURCEMANAGER ***

			//testo con dizionario
			if (!mDictionaryResourceManager.ContainsKey(strLingua))
			{
				resourceManager = new ResourceManager(strLingua, assembly);
				mDictionaryResourceManager.Add(strLingua, resourceManager);
			}
			else
				resourceManager = mDictionaryResourceManager[strLingua];
			#endregion

			string risorsaString = resourceManager.GetString(id);

			// For FR and an id found nowhere: FR misses, the EN call misses and retries the
			// primary language, which returns the id itself.
			if (risorsaString == null)
			{
				if (lingua != linguaPrimaria)
				{
					if (lingua != Lingua.INGLESE)
						risorsaString = GetRisorsa(id, Lingua.INGLESE);
					if (risorsaString == null)
						risorsaString = GetRisorsa(id, linguaPrimaria);
				}
				else
				{
					risorsaString = id;
				}
			}
			if (!String.IsNullOrEmpty(risorsaString))
			{
				// The marker *rrnn* in stored texts becomes a CRLF line break.
				risorsaString = risorsaString.Replace("*rrnn*", "\r\n");
			}
			return risorsaString;
		}

		/// <summary>
		/// Returns null when CaricaLingua indexed no RisorseMBUI pack for the language; chiave is
		/// set either way.
		/// </summary>
		public static Assembly GetAssemblyMB(Lingua lingua, out string chiave)
		{
			Assembly a = null;
			chiave = Multilingua.GetChiaveMB(lingua);
			if (Indice.ContainsKey(chiave))
				a = Indice[chiave];
			return a;
		}
		#endregion
	}
}
