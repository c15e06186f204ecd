/*
 * Resolves localized strings and objects by walking a per-language fallback stack and looking up
 * each candidate as a named resource in the assembly index. At startup, CaricaLingueSecondarie
 * scans the Language\<two-letter code> folder of each active language. It checks every library in
 * that folder and registers the library's resources in a MetaIndex. Caricatore must then hand that
 * index's global table to this class before any lookup runs. Active languages come from
 * LingueAttive.dat, filtered by the folders that hold a library passing IsASValid, and both
 * language lists are cached for the life of the process. ResourceManager instances are cached per
 * resource name, and a thread can carry its own language, which the two-argument string lookup
 * uses.
 */
namespace evvovex {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "<In attesa di approvazione>")]

	public static class RisorseMultilingua {
		#region funzioni esterne

		[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA5122:PInvokesShouldNotBeSafeCriticalFxCopRule")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1401:PInvokesShouldNotBeVisible")]
		[System.Runtime.InteropServices.DllImport("mscoree.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		private static extern bool StrongNameSignatureVerificationEx(string wszFilePath, bool fForceVerification, ref bool pfWasVerified);


		[System.Runtime.InteropServices.DllImport("selvevikUtility.dll")]
		public static extern int funzioneMultilingua(byte[] token);

		#endregion

		#region membri statici

		/// <summary>
		/// Maps a resource base name (the manifest name without .resources) to the assembly that
		/// holds it. It is null until Caricatore runs, and every lookup dereferences it, so a
		/// lookup made before Caricatore throws NullReferenceException.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Reflection.Assembly> Indice = null;
		/// <summary>
		/// Holds one ResourceManager per resource base name and is shared by the string and object
		/// lookups. Access is guarded by locking on this dictionary itself.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Resources.ResourceManager> mDictionaryResourceManager = new System.Collections.Generic.Dictionary<string, System.Resources.ResourceManager>();

        /// <summary>
        /// These four fields are read once, when the type initializes, so later changes to
        /// ImpostazioniApplicazione are not reflected in them.
        /// </summary>
        public static readonly Lingua linguaDefault = ImpostazioniApplicazione.LinguaDefault;
        public static readonly Lingua linguaPrimaria = ImpostazioniApplicazione.LinguaPrimariaApplicazione;
        public static readonly string linguaDefaultString = ImpostazioniApplicazione.LinguaDefault.ToString();
        public static readonly string linguaPrimariaString = ImpostazioniApplicazione.LinguaPrimariaApplicazione.ToString();
        public const string NameSpaceAssemblySatellite = "SrvLanguagePack";


		/// <summary>
		/// When set to any other character, it replaces every euro sign in looked-up strings.
		/// Object lookups are not affected.
		/// </summary>
		public static char SimboloValuta {
			get;
			set;
		}

		static RisorseMultilingua() {
			SimboloValuta = '€';
		}

		#endregion

		/// <summary>
		/// Stores a reference to the index's global table, not a copy, so resources that
		/// CaricaLingueSecondarie adds to the same MetaIndex become visible to lookups whichever of
		/// the two runs first.
		/// </summary>
		public static void Caricatore(MetaIndex metaIndex) {
			RisorseMultilingua.Indice = metaIndex.IndexRisorseGlobali;
		}

        #region Lingue

        /// <summary>
        /// Holds a language per managed thread id and is read by the two-argument string lookup.
        /// Entries are only added or overwritten in this class, never removed.
        /// </summary>
        static System.Collections.Generic.Dictionary<int, Lingua> mLingueThread = new System.Collections.Generic.Dictionary<int, Lingua>();

        public static void AssociaLinguaThread(Lingua lingua) {
            lock (RisorseMultilingua.mLingueThread) {
                RisorseMultilingua.mLingueThread[System.Threading.Thread.CurrentThread.ManagedThreadId] = lingua;
            }
        }

        /// <summary>
        /// Keyed by the given thread's id rather than the caller's, so a language can be set for a
        /// thread other than the current one.
        /// </summary>
        public static void AssociaLinguaThread(System.Threading.Thread thread, Lingua lingua) {
            lock (mLingueThread) {
                mLingueThread[thread.ManagedThreadId] = lingua;
            }
        }

        /// <summary>
        /// Crea il preaggancio alle lingue secondarie se installate
        /// </summary>
        /// <param name="metaIndex">Mappa indice interno</param>
        public static void CaricaLingueSecondarie(MetaIndex metaIndex) {
            // Any exception, such as a missing language folder or a duplicate resource name on
            // Add, lands in the catch below. It stops processing of all remaining languages, while
            // entries already added stay in metaIndex.
            try {
                System.Collections.Generic.List<Lingua> lingueAttive = GetLingueASAttive();
                string cartellaLingue = ImpostazioniApplicazione.CartellaInstallazione + @"\Language";
                bool caricaRisorse = false;
                foreach (Lingua lingua in lingueAttive)
                {
                    // Each active language is expected in a subfolder named by its two-letter
                    // code; GetFiles throws if that folder does not exist.
                    string[] asPath = System.IO.Directory.GetFiles(cartellaLingue + @"\" + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(lingua));
                    if (asPath != null && asPath.Length > 0)
                    {
                        // Set to true when the folder has files, then reset to false at the first
                        // file that fails IsASValid. Resources registered from files before that
                        // one stay in the index.
                        caricaRisorse = true;
                        foreach (string path in asPath)
                        {
                            if (!IsASValid(path))
                            {
                                caricaRisorse = false;
                                break;
                            }
                            // A reflection-only load lets the manifest resource names be read
                            // without running the library's code.
                            System.Reflection.Assembly assembly = System.Reflection.Assembly.ReflectionOnlyLoadFrom(path);
                            foreach (string risorsa in assembly.GetManifestResourceNames())
                            {
                                // The dot-separated segments decide whether the resource is a
                                // global string table, a meta resource, or neither.
                                string[] pathRisorsa = risorsa.Split(new System.Char[]{'.'},System.StringSplitOptions.RemoveEmptyEntries);
                                int indicePosizioneMeta = System.Array.IndexOf(pathRisorsa, "meta");
                                // A global resource has more than three segments, a last segment
                                // of "resources", no "meta" segment, and a second-to-last segment
                                // that parses as a two-letter language code, e.g.
                                // SrvLanguagePack.C.S.xx.resources.
                                if (pathRisorsa.Length > 3 && System.String.Equals(pathRisorsa[pathRisorsa.Length - 1], "resources", System.StringComparison.OrdinalIgnoreCase) && indicePosizioneMeta == -1)
                                {
                                    if (LinguaSiglaDueCaratteri.ToLingua(pathRisorsa[pathRisorsa.Length - 2]) != null)
                                    {
                                        // The key is the full name minus ".resources", the same
                                        // base name that GetRisorsaMultilingua builds and hands to
                                        // ResourceManager. A repeated key makes Add throw.
                                        metaIndex.IndexRisorseGlobali.Add(risorsa.Remove(risorsa.Length - pathRisorsa[pathRisorsa.Length - 1].Length - 1), assembly);
                                    }
                                }
                                // A meta resource has a "meta" segment and a .resources ending.
                                // For example, A.B.meta.S.xx.resources gives metaRisorsa "B",
                                // strSigla "S" and strLingua "xx".
                                if (indicePosizioneMeta > -1 && risorsa.EndsWith(".resources", System.StringComparison.OrdinalIgnoreCase))
                                {
                                    string metaRisorsa = pathRisorsa[indicePosizioneMeta - 1];
                                    string strLingua = pathRisorsa[pathRisorsa.Length - 2];
                                    string strSigla = pathRisorsa[pathRisorsa.Length - 3];
                                    System.Collections.Generic.List<InfoMetaRisorsa> metaRisorse;
                                    // Meta resources are grouped in IndexRisorseFui under the
                                    // segment before "meta", with one list collecting every
                                    // language found for it.
                                    if (metaIndex.IndexRisorseFui.ContainsKey(metaRisorsa))
                                    {
                                        metaRisorse = metaIndex.IndexRisorseFui[metaRisorsa];
                                    }
                                    else
                                    {
                                        metaRisorse = new System.Collections.Generic.List<InfoMetaRisorsa>();
                                        metaIndex.IndexRisorseFui.Add(metaRisorsa, metaRisorse);
                                    }
                                    // strSigla must parse; otherwise .Value throws
                                    // InvalidOperationException and the outer catch ends loading.
                                    var laLingua = LinguaSigla.ToLingua(strSigla).Value;
                                    var lingua2 = default(Lingua);

                                    // For the three product siglas, the stored language is the
                                    // product variant, looked up by the product prefix plus the
                                    // enum name of the two-letter language. For example, a code
                                    // mapping to a value named X with the IT_RETAIL sigla stores
                                    // LinguaNome's value for "RETAILX". Any other sigla stores the
                                    // plain two-letter language.
                                    if (laLingua == Lingua.RETAILITALIANO)
                                    {
                                        lingua2 = LinguaNome.ToLingua("RETAIL"+LinguaSiglaDueCaratteri.ToLingua(strLingua).Value.ToString()).Value;
                                    }
                                    else if (laLingua == Lingua.BEAUTYITALIANO)
                                    {
                                        lingua2 = LinguaNome.ToLingua("BEAUTY"+LinguaSiglaDueCaratteri.ToLingua(strLingua).Value.ToString()).Value;
                                    }
                                    else if (laLingua == Lingua.PLANITALIANO)
                                    {
                                        lingua2 = LinguaNome.ToLingua("PLAN"+LinguaSiglaDueCaratteri.ToLingua(strLingua).Value.ToString()).Value;
                                    }
                                    else
                                    {
                                        lingua2 = LinguaSiglaDueCaratteri.ToLingua(strLingua).Value;
                                    }
                                    metaRisorse.Add(new InfoMetaRisorsa(risorsa.Remove(risorsa.Length - pathRisorsa[pathRisorsa.Length - 1].Length - 1), assembly, lingua2));
                                }
                            }
                        }
                    }
                    // The warning fires both when the folder has no files and when a file fails
                    // verification.
                    if (!caricaRisorse)
                    {
                        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceWarning, "Pacchetto lingua " + lingua.ToString() + " non trovato o non valido. Installare il pacchetto lingua.");
                    }
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceError, "Errore caricamento lingue secondarie: " + exc.ToString());
            }
        }

        /// <summary>
        /// Both caches are filled on first use and never reset in this class. A LingueAttive.dat
        /// written by SetLingueSecAttive is therefore not read again by the running process.
        /// </summary>
        static System.Collections.Generic.List<Lingua> mLingueASAttive = null;
        static System.Collections.Generic.List<Lingua> mLingueDisponibili = null;

        /// <summary>
        /// Every call returns the same cached list, with linguaPrimaria at index 0 ahead of the
        /// active satellite languages. Changing the returned list changes it for all callers.
        /// </summary>
        public static System.Collections.Generic.List<Lingua> GetLingueDisponibili() {
            if (mLingueDisponibili == null) {
                mLingueDisponibili = new System.Collections.Generic.List<Lingua>(GetLingueASAttive());
                mLingueDisponibili.Insert(0, linguaPrimaria);
            }
            return mLingueDisponibili;
        }

        /// <summary>
        /// A name from LingueAttive.dat is kept only if LinguaNome parses it and a verified library
        /// folder exists for it. For example, "A;B;" with only A installed yields [A]. A missing
        /// file yields an empty list, which is cached as well.
        /// </summary>
        public static System.Collections.Generic.List<Lingua> GetLingueASAttive() {
            if(mLingueASAttive == null){
                System.Collections.Generic.List<Lingua> linguePrinc = GetLingueAssemblySatellite();
                System.Collections.Generic.List<Lingua> lingueAttive = new System.Collections.Generic.List<Lingua>();
                string cartellaLingue = ImpostazioniApplicazione.CartellaInstallazione + @"\Language";
                if (System.IO.File.Exists(cartellaLingue + @"\LingueAttive.dat")) {
                    // Empty entries are dropped, so the trailing semicolon that SetLingueSecAttive
                    // writes is harmless.
                    string[] listaIdAttivi = System.IO.File.ReadAllText(cartellaLingue + @"\LingueAttive.dat").Split(new System.Char[]{';'},System.StringSplitOptions.RemoveEmptyEntries);
                    foreach (string idAttivo in listaIdAttivi)
                    {
                        Lingua? lingua = LinguaNome.ToLingua(idAttivo);
                        if (lingua != null && linguePrinc.Contains((Lingua)lingua))
                        {
                            lingueAttive.Add((Lingua)lingua);
                        }
                    }
                }
                mLingueASAttive = lingueAttive;
            }
            return mLingueASAttive;
        }

        /// <summary>
        /// Writes each LinguaNome.GetNome name followed by ';', the format GetLingueASAttive splits
        /// on. An empty list writes an empty file, which later reads as no active languages, and
        /// duplicates are written as given.
        /// </summary>
        public static void SetLingueSecAttive(System.Collections.Generic.List<Lingua> lingue) {
            string cartellaLingue = ImpostazioniApplicazione.CartellaInstallazione + @"\Language";
            if (!System.IO.Directory.Exists(cartellaLingue))
            {
                System.IO.Directory.CreateDirectory(cartellaLingue);
            }
            string stringaLingue = string.Empty;
            foreach(Lingua lingua in lingue){
                stringaLingue += LinguaNome.GetNome(lingua) + ";";
            }
            System.IO.File.WriteAllText(cartellaLingue + @"\LingueAttive.dat", stringaLingue);
        }

        /// <summary>
        /// Ritorna un elenco di lingue disponibili per l'attivazione all'interno del sistema (solo rest).
        /// Non garantisce la presenza della chiave nell'application.config,
        /// </summary>
        /// <returns>Lista delle lingue utilizzabili</returns>
        public static System.Collections.Generic.List<Lingua> GetLingueAssemblySatellite() {
            // A language is listed once when its two-letter folder holds at least one file passing
            // IsASValid. The inner loop stops at the first valid file, and invalid files before it
            // are only traced. Folders whose names don't parse are traced and skipped, and any
            // exception ends the scan, returning the languages found so far.
            System.Collections.Generic.List<Lingua> lingueAS = new System.Collections.Generic.List<Lingua>();
            try {
                string cartellaLingue = ImpostazioniApplicazione.CartellaInstallazione + @"\Language";
                if (System.IO.Directory.Exists(cartellaLingue)) {
                    string[] cartelle = System.IO.Directory.GetDirectories(cartellaLingue);
                    foreach (string cartella in cartelle) {
                        Lingua? lingua = LinguaSiglaDueCaratteri.ToLingua(System.IO.Path.GetFileName(cartella));
                        if (lingua != null) {
                            string[] asPath = System.IO.Directory.GetFiles(cartella);
                            if (asPath != null && asPath.Length > 0) {
                                foreach (string path in asPath) {
                                    if (IsASValid(path)) {
                                        lingueAS.Add((Lingua)lingua);
                                        break;
                                    }
                                    else
                                    {
                                        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceWarning, "ASNV");
                                        System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceVerbose, path);
                                    }
                                }
                            }
                        }
                        else {
                            System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceWarning, "Directory lingua non valida: " + cartella);
                        }
                    }
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLineIf(Diagnostica.traceSwitch.TraceError, "Errore caricamento assembly satellite: " + exc.ToString());
            }
            return lingueAS;
        }

        private static bool IsASValid(string path) {
            bool confirmato = false;
            // Both the signature check and the token check must pass. CheckToken runs whatever the
            // signature result is.
            bool firmato = StrongNameSignatureVerificationEx(path, false, ref confirmato);
            byte[] tokenCorretto = new byte[8];
            funzioneMultilingua(tokenCorretto);
            return CheckToken(path, tokenCorretto) && firmato;
        }

        /// <summary>
        /// Controlla se l'assembly di riferimento è
        /// firmata con la chiave pubblica corretta
        /// </summary>
        /// <param name="assembly">Libreria da analizzare</param>
        /// <param name="expectedToken">La chiave pubblica corretta</param>
        /// <returns>True se la libreria è firmata correttamente</returns>
        public static bool CheckToken(string assembly, byte[] expectedToken) {
            if (assembly.Contains("sr-Latn") || assembly.Contains("bs-Latn"))
                return true;
            if (assembly == null)
                throw new System.ArgumentNullException("assembly");
            if (expectedToken == null)
                throw new System.ArgumentNullException("expectedToken");
            try {
                // Reads the assembly name from a reflection-only load. The token must match the
                // expected one in length and then byte by byte.
                System.Reflection.AssemblyName asName = System.Reflection.Assembly.ReflectionOnlyLoadFrom(assembly).GetName();
                byte[] assemblyToken = asName.GetPublicKeyToken();
                if (assemblyToken.Length != expectedToken.Length)
                    return false;
                for (int i = 0; i < assemblyToken.Length; i++) {
                    if (assemblyToken[i] != expectedToken[i])
                        return false;
                }
                return true;
            }
            catch (System.IO.FileNotFoundException) {
                return false;
            }
            catch (System.BadImageFormatException) {
                return false;
            }
        }

        /// <summary>
        /// Uses the language set for the calling thread by AssociaLinguaThread, or linguaDefault if
        /// none was set.
        /// </summary>
        public static string GetRisorsaMultilingua(string file, string id) {
            Lingua lingua = default(Lingua);
            bool trovata;
            lock (mLingueThread) {
                trovata = mLingueThread.TryGetValue(System.Threading.Thread.CurrentThread.ManagedThreadId, out lingua);
            }
            if (!trovata) {
                lingua = RisorseMultilingua.linguaDefault;
            }
            return GetRisorsaMultilingua(file, id, lingua);
        }

        /// <summary>
        /// Always resolves in linguaDefault; the per-thread language is not consulted here.
        /// </summary>
        public static object GetRisorsaMultilinguaObject(string file, string id) {
            return GetRisorsaMultilinguaObject(file, id, RisorseMultilingua.linguaDefault);
        }

        #endregion

        #region nuova gestione risorse

        /// <summary>
        /// Splits a product variant into its base language and product prefix by enum name. Values
        /// numbered below 23, and names containing none of the three prefixes, come back unchanged
        /// with an empty product. For the rest, RETAIL or BEAUTY drops the first 6 characters and
        /// PLAN drops the first 4. For example, a value named RETAILX gives LinguaNome's value for
        /// X and "RETAIL".
        /// </summary>
        public static void SplitLingua(Lingua lingua, out Lingua linguaBase, out string prodotto)
		{
			linguaBase = lingua;
			prodotto = System.String.Empty;
			if ((int)lingua >= 23)
			{
				if (lingua.ToString().IndexOf("RETAIL") > -1)
				{
					linguaBase = LinguaNome.ToLingua(lingua.ToString().Substring(6)).Value;
					prodotto = "RETAIL";
					return;
				}
				if (lingua.ToString().IndexOf("BEAUTY") > -1)
				{
					linguaBase = LinguaNome.ToLingua(lingua.ToString().Substring(6)).Value;
					prodotto = "BEAUTY";
					return;
				}
				if (lingua.ToString().IndexOf("PLAN") > -1)
				{
					linguaBase = LinguaNome.ToLingua(lingua.ToString().Substring(4)).Value;
					prodotto = "PLAN";
					return;
				}
			}
		}

		/// <summary>
		/// Calcola lo stack delle lingue
		/// </summary>
		/// <param name="linguaRichiesta">lingua richiesta</param>
		/// <returns>lo stack delle lingue</returns>
        public static System.Collections.Generic.Stack<Lingua> CalcolaStackLingua(Lingua linguaRichiesta)
		{
			Lingua linguaBase;
			return CalcolaStackLingua(linguaRichiesta, out linguaBase);
		}

		/// <summary>
		/// Calcola lo stack delle lingue
		/// </summary>
		/// <param name="linguaRichiesta">lingua richiesta</param>
		/// <param name="linguaBase">lingua usata nelle chiamate al metodo</param>
		/// <returns>lo stack delle lingue</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "<In attesa di approvazione>")]
        public static System.Collections.Generic.Stack<Lingua> CalcolaStackLingua(Lingua linguaRichiesta, out Lingua linguaBase)
		{
			// The LinguaBaseEN option is read only when the configuration file is enabled;
			// otherwise the stack that includes EN_LOGISOFT is always built.
			bool attivaLinguaBase = true;
			if (!LettoreFileConfigurazione.DisabilitaFileConfigurazione)
			{
				// se presente e impostata a false l'opzione "LinguaBaseEN" non inserisco la lingua base in stack
				if (ImpostazioniApplicazione.OpzioniApplicazione.Contains("LinguaBaseEN") && (string) ImpostazioniApplicazione.OpzioniApplicazione["LinguaBaseEN"] == "false")
				{
					attivaLinguaBase = false;
				}
			}

			// Entries are pushed from last resort to first choice, so callers pop linguaRichiesta
			// first. For a product variant P of base B (B being neither EN_UNIT nor EN_LOGISOFT),
			// the pop order is P, P's EN_LOGISOFT variant, P's EN_UNIT variant, B, EN_LOGISOFT,
			// EN_UNIT. With B equal to EN_LOGISOFT, it is P, P's EN_UNIT variant, EN_LOGISOFT,
			// EN_UNIT. A plain language L pops as L, EN_LOGISOFT, EN_UNIT, and EN_UNIT alone pops
			// as itself.
			if (attivaLinguaBase == true)
			{
				linguaBase = linguaRichiesta;
				string prodotto = System.String.Empty;
                System.Collections.Generic.Stack<Lingua> stack = new System.Collections.Generic.Stack<Lingua>();
				if (linguaRichiesta != Lingua.INGLESE)
				{
					stack.Push(Lingua.INGLESE);
					SplitLingua(linguaRichiesta, out linguaBase, out prodotto);
					if (!System.String.IsNullOrEmpty(prodotto) && linguaBase != Lingua.INGLESE)
					{
						if (linguaBase != Lingua.EN_LOGISOFT)
						{
							stack.Push(Lingua.EN_LOGISOFT);
						}
						stack.Push(linguaBase);
						stack.Push(LinguaNome.ToLingua(prodotto + Lingua.INGLESE.ToString()).Value);
						if (linguaBase != Lingua.EN_LOGISOFT)
						{
							stack.Push(LinguaNome.ToLingua(prodotto + Lingua.EN_LOGISOFT.ToString()).Value);
						}
					}
					else if (linguaBase != Lingua.INGLESE && linguaBase != Lingua.EN_LOGISOFT)
					{
						stack.Push(Lingua.EN_LOGISOFT);
					}
				}
				stack.Push(linguaRichiesta);
				return stack;
			}
			else
			{
				// This branch builds the same order without any EN_LOGISOFT entries. A product
				// variant P of base B pops as P, P's EN_UNIT variant, B, EN_UNIT, and a plain
				// language L pops as L, EN_UNIT.
				linguaBase = linguaRichiesta;
				string prodotto = System.String.Empty;
                System.Collections.Generic.Stack<Lingua> stack = new System.Collections.Generic.Stack<Lingua>();
				if (linguaRichiesta != Lingua.INGLESE)
				{
					stack.Push(Lingua.INGLESE);
					SplitLingua(linguaRichiesta, out linguaBase, out prodotto);
					if (!System.String.IsNullOrEmpty(prodotto) && linguaBase != Lingua.INGLESE)
					{
						stack.Push(linguaBase);
						stack.Push(LinguaNome.ToLingua(prodotto + Lingua.INGLESE.ToString()).Value);
					}
				}
				stack.Push(linguaRichiesta);
				return stack;
			}
		}

		public static string GetTitoloMultilingua(System.Collections.IDictionary dicTitolo, Lingua linguaRichiesta)
		{
			if (dicTitolo == null)
			{
				return System.String.Empty;
			}
            // Returns the first non-empty string in fallback order. A null dictionary or no hit
            // gives an empty string, and a stored non-string value makes the cast throw
            // InvalidCastException.
            System.Collections.Generic.Stack<Lingua> stack = CalcolaStackLingua(linguaRichiesta);
			while (stack.Count > 0)
			{
				Lingua linguaTemp = stack.Pop();
                string titolo = (string)dicTitolo[linguaTemp];
                if (!System.String.IsNullOrEmpty(titolo))
				{
					return titolo;
				}
			}
			return System.String.Empty;
		}

		public static object GetValoreMultilingua(System.Collections.IDictionary dizionario, Lingua linguaRichiesta)
		{
			if (dizionario == null)
			{
				return System.String.Empty;
			}
            // Returns the first non-null value in fallback order. A null dictionary gives
            // String.Empty, while a dictionary with no hit gives null.
            System.Collections.Generic.Stack<Lingua> stack = CalcolaStackLingua(linguaRichiesta);
			while (stack.Count > 0)
			{
				Lingua linguaTemp = stack.Pop();
				object valore = dizionario[linguaTemp];
				if (valore != null)
				{
					return valore;
				}
			}
			return null;
		}

		/// <summary>
		/// Pops languages in fallback order and turns each into a resource base name. It returns
		/// the first string found in the indexed assembly under that name. When no language has the
		/// id, the id itself comes back, so a missing translation shows its key.
		/// </summary>
		public static string GetRisorsaMultilingua(string file, string id, Lingua linguaRichiesta)
		{
			// se id è stringa vuota ritorna stringa vuota
			if(System.String.IsNullOrEmpty(id))
			{
				return System.String.Empty;
			}
			Lingua linguaBase = linguaRichiesta;
            System.Collections.Generic.Stack<Lingua> stack = CalcolaStackLingua(linguaRichiesta, out linguaBase);
			while (stack.Count > 0)
			{
				Lingua linguaTemp = stack.Pop();
				// EN_UNIT and the three IT_ product values use file plus their own sigla, e.g.
				// file "X.Y" becomes "X.Y.<sigla>".
				string titolo = file + "." + LinguaSigla.GetSigla(linguaTemp);
				switch (linguaTemp)
				{
					case Lingua.INGLESE:
					case Lingua.RETAILITALIANO:
					case Lingua.BEAUTYITALIANO:
					case Lingua.PLANITALIANO:
						break;
					default:
					{
						// Every other language is looked up by a product sigla and by the
						// two-letter code of linguaBase, not of the popped language. The sigla is
						// IT_RETAIL, IT_BEAUTY or IT_PLAN when the name contains RETAIL, BEAUTY or
						// PLAN, and EN_UNIT otherwise. As a result, several stack entries, such as
						// B and EN_LOGISOFT, can build the same key.
						Lingua linguaPA;
						if (linguaTemp.ToString().IndexOf("RETAIL") > -1)
						{
							linguaPA = Lingua.RETAILITALIANO;
						}
						else if (linguaTemp.ToString().IndexOf("BEAUTY") > -1)
						{
							linguaPA = Lingua.BEAUTYITALIANO;
						}
						else if (linguaTemp.ToString().IndexOf("PLAN") > -1)
						{
							linguaPA = Lingua.PLANITALIANO;
						}
						else
						{
							linguaPA = Lingua.INGLESE;
						}
						if(!System.String.IsNullOrEmpty(NameSpaceAssemblySatellite))
						{
							// Only the last dot segment of file is kept. For example, file "A.B.C"
							// with base code "xx" gives SrvLanguagePack.C.<product sigla>.xx, the
							// base name registered from a pack resource
							// SrvLanguagePack.C.<sigla>.xx.resources.
							string fileTemp = file.Split(new System.Char[]{'.'},System.StringSplitOptions.RemoveEmptyEntries)[file.Split(new System.Char[]{'.'},System.StringSplitOptions.RemoveEmptyEntries).Length-1];
							titolo = NameSpaceAssemblySatellite + "." + fileTemp + "." + LinguaSigla.GetSigla(linguaPA) + "." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(linguaBase);
						}
						else
						{
							titolo = file + "." + LinguaSigla.GetSigla(linguaPA) + "." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(linguaBase);
						}
					}
					break;
				}
				System.Reflection.Assembly asm = default(System.Reflection.Assembly);
				// A name not in the index moves on to the next language in the stack.
				if (Indice.TryGetValue(titolo, out asm))
				{
					System.Resources.ResourceManager rm;
					// The lock covers only the check-and-add, so each base name gets exactly one
					// ResourceManager; GetString runs outside the lock.
					lock (mDictionaryResourceManager)
					{
						if (!mDictionaryResourceManager.TryGetValue(titolo, out rm))
						{
							rm = new System.Resources.ResourceManager(titolo, asm);
							mDictionaryResourceManager.Add(titolo, rm);
						}
					}
					string risorsa = rm.GetString(id);
					// A null result means the table lacks the id, and the lookup falls through to
					// the next language. An empty string counts as a hit and is returned
					// unchanged.
					if (risorsa != null)
					{
						if (!System.String.IsNullOrEmpty(risorsa))
						{
							// The marker "*rrnn*" in stored texts becomes CRLF. The euro sign is
							// swapped only when SimboloValuta differs from its default.
							risorsa = risorsa.Replace("*rrnn*", "\r\n");
							if(SimboloValuta != '€')
							{
								risorsa = risorsa.Replace('€', SimboloValuta);
							}
						}
						return risorsa;
					}
				}
			}
			return id;
		}

		/// <summary>
		/// Uses the same key building and fallback as the string lookup, but calls GetObject and
		/// applies no text replacements. On no hit it still returns the id string, so callers may
		/// receive a string instead of the expected object type.
		/// </summary>
		public static object GetRisorsaMultilinguaObject(string file, string id, Lingua linguaRichiesta)
		{
			// se id è stringa vuota ritorna stringa vuota
			if(System.String.IsNullOrEmpty(id))
			{
				return System.String.Empty;
			}
			Lingua linguaBase = linguaRichiesta;
            System.Collections.Generic.Stack<Lingua> stack = CalcolaStackLingua(linguaRichiesta, out linguaBase);
			while (stack.Count > 0)
			{
				Lingua linguaTemp = stack.Pop();
				string titolo = file + "." + LinguaSigla.GetSigla(linguaTemp);
				switch (linguaTemp)
				{
					case Lingua.INGLESE:
					case Lingua.RETAILITALIANO:
					case Lingua.BEAUTYITALIANO:
					case Lingua.PLANITALIANO:
						break;
					default:
					{
						Lingua linguaPA;
						if (linguaTemp.ToString().IndexOf("RETAIL") > -1)
						{
							linguaPA = Lingua.RETAILITALIANO;
						}
						else if (linguaTemp.ToString().IndexOf("BEAUTY") > -1)
						{
							linguaPA = Lingua.BEAUTYITALIANO;
						}
						else if (linguaTemp.ToString().IndexOf("PLAN") > -1)
						{
							linguaPA = Lingua.PLANITALIANO;
						}
						else
						{
							linguaPA = Lingua.INGLESE;
						}
						if(!System.String.IsNullOrEmpty(NameSpaceAssemblySatellite))
						{
							string fileTemp = file.Split(new System.Char[]{'.'},System.StringSplitOptions.RemoveEmptyEntries)[file.Split(new System.Char[]{'.'},System.StringSplitOptions.RemoveEmptyEntries).Length-1];
							titolo = NameSpaceAssemblySatellite + "." + fileTemp + "." + LinguaSigla.GetSigla(linguaPA) + "." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(linguaBase);
						}
						else
						{
							titolo = file + "." + LinguaSigla.GetSigla(linguaPA) + "." + LinguaSiglaDueCaratteri.GetSiglaDueCaratteri(linguaBase);
						}
					}
					break;
				}
				System.Reflection.Assembly asm = default(System.Reflection.Assembly);
				if (Indice.TryGetValue(titolo, out asm))
				{
					System.Resources.ResourceManager rm;
					lock (mDictionaryResourceManager)
					{
						if (!mDictionaryResourceManager.TryGetValue(titolo, out rm))
						{
							rm = new System.Resources.ResourceManager(titolo, asm);
							mDictionaryResourceManager.Add(titolo, rm);
						}
					}
					object risorsa = rm.GetObject(id);
					if (risorsa != null)
					{
						return risorsa;
					}
				}
			}
			return id;
		}

		public static string GetRisorsaMultilingua(string file, string id, string linguaNome)
		{
			// The name must resolve through LinguaNome; an unknown name makes .Value throw
			// InvalidOperationException.
			return GetRisorsaMultilingua(file, id, LinguaNome.ToLingua(linguaNome).Value);
		}

		public static object GetRisorsaMultilinguaObject(string file, string id, string linguaNome)
		{
			return GetRisorsaMultilinguaObject(file, id, LinguaNome.ToLingua(linguaNome).Value);
		}
		#endregion
	}
}
