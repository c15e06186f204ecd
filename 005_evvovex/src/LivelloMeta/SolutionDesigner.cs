using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace evvovex.LivelloMeta {
	
	
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.vendor.example/SolutionDesigner")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.vendor.example/SolutionDesigner", IsNullable=false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class SolutionDesigner {
		
		[XmlIgnore]
		 private Dictionary<string, SolutionDesignerOggetto> mOggetti;

		private SolutionDesignerFinestra[] finestraField;

		private SolutionDesignerGriglia[] grigliaField;

		private SolutionDesignerScheda[] schedaField;

		private SolutionDesignerNavigatore[] navigatoreField;

		private SolutionDesignerMenu[] menuField;

		private SolutionDesignerBarraStrumenti[] barraStrumentiField;

		private SolutionDesignerEntitaBOData[] entitaBODataField;

		private SolutionDesignerEntitaBO[] entitaBOField;

		private SolutionDesignerEntitaData[] entitaDataField;

		private SolutionDesignerOpzione[] opzioneField;

		private string nomeSolutionField;

		[XmlIgnore]
		public Dictionary<string, SolutionDesignerOggetto> Oggetti
		{
			get
			{
				if (mOggetti == null)
				{
					int n = 0;
					if (EntitaBO != null) n += EntitaBO.Length; 
					if (EntitaBOData != null) n += EntitaBOData.Length; 
					if (EntitaData != null) n += EntitaData.Length; 
					if (Finestra != null) n += Finestra.Length; 
					if (Griglia != null) n += Griglia.Length; 
					if (Scheda != null) n += Scheda.Length; 
					if (Menu != null) n += Menu.Length; 
					if (Navigatore != null) n += Navigatore.Length; 
					if (BarraStrumenti != null) n += BarraStrumenti.Length; 
					this.mOggetti = new Dictionary<string, SolutionDesignerOggetto>(n);

					if (EntitaBO != null)
					{
						foreach (var entitaBO in EntitaBO)
						{
							mOggetti.Add(entitaBO.nomeClasse, entitaBO);
						}
					}
					if (EntitaData != null)
					{
						foreach (var entitaDA in EntitaData)
						{
							mOggetti.Add(entitaDA.nomeClasse, entitaDA);
						}
					}
					if (EntitaBOData != null)
					{
						foreach (var entitaBODA in EntitaBOData)
						{
							mOggetti.Add(entitaBODA.nomeClasse, entitaBODA);
						}
					}

					if (Finestra != null)
					{
						foreach (var finestra in Finestra)
						{
							mOggetti.Add(finestra.nomeClasse, finestra);
						}
					}
					if (Scheda != null)
					{
						foreach (var scheda in Scheda)
						{
							mOggetti.Add(scheda.nomeClasse, scheda);
						}
					}
					if (Griglia != null)
					{
						foreach (var griglia in Griglia)
						{
							mOggetti.Add(griglia.nomeClasse, griglia);
						}
					}
					if (Menu != null)
					{
						foreach (var menu in Menu)
						{
							mOggetti.Add(menu.nomeClasse, menu);
						}
					}
					if (Navigatore != null)
					{
						foreach (var nav in Navigatore)
						{
							mOggetti.Add(nav.nomeClasse, nav);
						}
					}
					if (BarraStrumenti != null)
					{
						foreach (var toolbar in BarraStrumenti)
						{
							mOggetti.Add(toolbar.nomeClasse, toolbar);
						}
					}
				}
				return mOggetti;
			}
		}

        /// <summary>
        /// Restituisce il nome di tutti i progetti contenuti all'interno del designerSolution
        /// </summary>
        public IEnumerable<string> NomiProgetti
        {
            get
            {
                if (Oggetti == null)
                {
                    return new List<string>();
                }
                var nomiProgetti = Oggetti.Values.Select(o => o.nomeProgetto).Distinct();
                if (nomiProgetti == null)
                {
                    return new List<string>();
                }
                return nomiProgetti;
            }
        }
		
		public SolutionDesignerOggetto GetOggetto(string nomeClasse)
		{
            if (String.IsNullOrEmpty(nomeClasse))
            {
                throw new ArgumentNullException("nomeClasse");
            }

            SolutionDesignerOggetto metaclasseSolutionDesigner;
            if (this.Oggetti.TryGetValue(nomeClasse, out metaclasseSolutionDesigner)) //Codice Perf: molto più veloce della ricerca nell'array
            {
                return metaclasseSolutionDesigner;
            }

            throw new InvalidOperationException("Classe " + nomeClasse + " non trovata all'interno del DesignerSolution. Controlla l'esistenza dei metadati per la classe " + nomeClasse + " e rigenera il DesignerSolution.");
        }

        public SolutionDesignerOggetto GetPrimoOggettoDaXML(FileInfo fileXML, FileInfo fileDesignerSolution)
        {
            var pathRelativoFileXML = fileXML.FullNameDiff(fileDesignerSolution.Directory);
            var metaclasseSolutionDesigner = this.Oggetti.Values.Where(o => string.Equals(pathRelativoFileXML, o.pathFile + Path.DirectorySeparatorChar + o.fileXML, StringComparison.Ordinal)).FirstOrDefault();
            if (metaclasseSolutionDesigner == null)
            {
                throw new InvalidOperationException("File XML con path relativo " + pathRelativoFileXML + " non trovato all'interno del DesignerSolution. Controlla l'esistenza dei metadati per il file XML " + pathRelativoFileXML + " e rigenera il DesignerSolution.");
            }
            return metaclasseSolutionDesigner;
        }

        public List<SolutionDesignerOggetto> GetOggetti(FileInfo fileOggetto, FileInfo fileDesignerSolution)
        {
            var pathRelativoOggetto = fileOggetto.FullNameDiff(fileDesignerSolution.Directory);

            if (string.Equals(fileOggetto.Extension, ".cs", StringComparison.OrdinalIgnoreCase))
            {
                return GetOggettiDaC(pathRelativoOggetto);
            }
            else if (string.Equals(fileOggetto.Extension, ".xml", StringComparison.OrdinalIgnoreCase))
            {
                return GetOggettiDaXML(pathRelativoOggetto);
            }
            return new List<SolutionDesignerOggetto>();
        }

        private List<SolutionDesignerOggetto> GetOggettiDaXML(string pathRelativoOggetto)
        {
            var metaclasseSolutionDesigners = Oggetti.Values.Where(o => string.Equals(pathRelativoOggetto, o.pathFile + Path.DirectorySeparatorChar + o.fileXML, StringComparison.Ordinal));
            if (metaclasseSolutionDesigners == null)
            {
                return new List<SolutionDesignerOggetto>();
            }
            return metaclasseSolutionDesigners.ToList();
        }

        private List<SolutionDesignerOggetto> GetOggettiDaC(string pathRelativoOggetto)
        {
            var metaclasseSolutionDesigners = Oggetti.Values.Where(o => string.Equals(pathRelativoOggetto, o.pathFile + Path.DirectorySeparatorChar + o.fileCS, StringComparison.Ordinal));
            if (metaclasseSolutionDesigners == null)
            {
                return new List<SolutionDesignerOggetto>();
            }
            return metaclasseSolutionDesigners.ToList();
        }

        /// <summary>
        /// Restituisce una hastable contenente per ogni file xml la lista delle classi contenute nel singolo file relativamente ai metaoggetti chiamanti (MetaData, MetaAttributo, MetaFUI)
        /// NB: Questo metodo prevede il fatto che le entita siano state dichiarate dentro il metadesigner come nodo EntitaBO o EntitaData o EntitaBOdata e non come eredità di Scheda o Griglia
        /// </summary>
        public Dictionary<string, HashSet<string>> GetFileEClassiContenute<T>(DirectoryInfo directoryInfoDesignerSolution) where T : MetaAbstractRoot
        {
            var dizionarioFileEClassi = new Dictionary<string, HashSet<string>>();

            if (typeof(T).Equals(typeof(MetaBO)) && EntitaBO != null)
            {
                foreach (var entitaBO in EntitaBO)
                {
                    var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, entitaBO.pathFile, entitaBO.fileXML);
                    if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                    {
                        dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                    }
                    dizionarioFileEClassi[nomeFile].Add(entitaBO.nomeClasse);
                }
            }

            if (typeof(T).Equals(typeof(MetaData)) && EntitaData != null)
            {
                foreach (var entitaData in EntitaData)
                {
                    var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, entitaData.pathFile, entitaData.fileXML);
                    if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                    {
                        dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                    }
                    dizionarioFileEClassi[nomeFile].Add(entitaData.nomeClasse);
                }
            }

            if (typeof(T).Equals(typeof(MetaBOData)) && EntitaBOData != null)
            {
                foreach (var entitaBOData in EntitaBOData)
                {
                    var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, entitaBOData.pathFile, entitaBOData.fileXML);
                    if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                    {
                        dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                    }
                    dizionarioFileEClassi[nomeFile].Add(entitaBOData.nomeClasse);
                }
            }

            if (typeof(T).Equals(typeof(MetaFUI)))
            {
                if (Finestra != null)
                {
                    foreach (var finestra in Finestra)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, finestra.pathFile, finestra.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(finestra.nomeClasse);
                    }
                }
                if (Scheda != null)
                {
                    foreach (var scheda in Scheda)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, scheda.pathFile, scheda.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(scheda.nomeClasse);
                    }
                }
                if (Griglia != null)
                {
                    foreach (var griglia in Griglia)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, griglia.pathFile, griglia.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(griglia.nomeClasse);
                    }
                }
                if (Menu != null)
                {
                    foreach (var menu in Menu)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, menu.pathFile, menu.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(menu.nomeClasse);
                    }
                }
                if (Navigatore != null)
                {
                    foreach (var navigatore in Navigatore)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, navigatore.pathFile, navigatore.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(navigatore.nomeClasse);
                    }
                }
                if (BarraStrumenti != null)
                {
                    foreach (var barraStrumenti in BarraStrumenti)
                    {
                        var nomeFile = PathExtension.Combine(directoryInfoDesignerSolution.FullName, barraStrumenti.pathFile, barraStrumenti.fileXML);
                        if (!dizionarioFileEClassi.ContainsKey(nomeFile))
                        {
                            dizionarioFileEClassi.Add(nomeFile, new HashSet<string>());
                        }
                        dizionarioFileEClassi[nomeFile].Add(barraStrumenti.nomeClasse);
                    }
                }
            }

            return dizionarioFileEClassi;
        }

        public bool IsClasseIndicizzata(string nomeClasse)
        {
            if (String.IsNullOrEmpty(nomeClasse))
            {
                throw new ArgumentNullException("nomeClasse");
            }
            return this.Oggetti.ContainsKey(nomeClasse);
        }

        public void Rimuovi(string nomeClasse)
        {
            this.Rimuovi(GetOggetto(nomeClasse));
        }

        public void Rimuovi(SolutionDesignerOggetto oggetto)
        {
            if (oggetto is SolutionDesignerEntitaBO)
            {
                this.EntitaBO = this.EntitaBO.RemoveFirst((SolutionDesignerEntitaBO)oggetto);
            }
            else if (oggetto is SolutionDesignerEntitaData)
            {
                this.EntitaData = this.EntitaData.RemoveFirst((SolutionDesignerEntitaData)oggetto);
            }
            else if (oggetto is SolutionDesignerEntitaBOData)
            {
                this.EntitaBOData = this.EntitaBOData.RemoveFirst((SolutionDesignerEntitaBOData)oggetto);
            }
            else if (oggetto is SolutionDesignerFinestra)
            {
                this.Finestra = this.Finestra.RemoveFirst((SolutionDesignerFinestra)oggetto);
            }
            else if (oggetto is SolutionDesignerScheda)
            {
                this.Scheda = this.Scheda.RemoveFirst((SolutionDesignerScheda)oggetto);
            }
            else if (oggetto is SolutionDesignerGriglia)
            {
                this.Griglia = this.Griglia.RemoveFirst((SolutionDesignerGriglia)oggetto);
            }
            else if (oggetto is SolutionDesignerMenu)
            {
                this.Menu = this.Menu.RemoveFirst((SolutionDesignerMenu)oggetto);
            }
            else if (oggetto is SolutionDesignerBarraStrumenti)
            {
                this.BarraStrumenti = this.BarraStrumenti.RemoveFirst((SolutionDesignerBarraStrumenti)oggetto);
            }
            else if (oggetto is SolutionDesignerNavigatore)
            {
                this.Navigatore = this.Navigatore.RemoveFirst((SolutionDesignerNavigatore)oggetto);
            }

            if (this.mOggetti != null)
            {
                this.mOggetti.Remove(oggetto.nomeClasse);
            }

        }

        public void Rimuovi(SolutionDesignerOpzione opzione)
        {
            string nome = String.IsNullOrEmpty(opzione.progetto) ? opzione.nome : opzione.nome + opzione.progetto;
            if (this.Opzione == null || this.Opzione.Length == 0)
            {
                return;
            }
            SolutionDesignerOpzione[] nuovoArray = new SolutionDesignerOpzione[this.Opzione.Length - 1];
            int nTrovati = 0;
            for (int i = 0; i < this.Opzione.Length; i++)
            {
                string nomeConfronto = String.IsNullOrEmpty(Opzione[i].progetto) ? Opzione[i].nome : Opzione[i].nome + Opzione[i].progetto;
                if (String.Equals(nomeConfronto, nome, StringComparison.Ordinal))
                {
                    nTrovati++;
                }
                else if (i - nTrovati < nuovoArray.Length)
                {
                    nuovoArray[i - nTrovati] = Opzione[i];
                }
            }

            if (nTrovati == 0)
            {
                return;
            }
            else if (nTrovati == 1)
            {
                this.Opzione = nuovoArray;
            }
            else
            {
                throw new InvalidOperationException("Errore nei metadati, opzione " + opzione.nome + " presente " + nTrovati + " volte.");
            }
        }

        public void Inserisci(SolutionDesignerOpzione opzione)
        {
            this.Opzione = this.Opzione.Add(opzione);
        }

        public void Inserisci(SolutionDesignerOggetto oggetto)
        {
            if (this.mOggetti != null)
            {
                this.mOggetti.Add(oggetto.nomeClasse, oggetto);
            }

            if (oggetto is SolutionDesignerEntitaBO)
            {
                this.EntitaBO = this.EntitaBO.Add((SolutionDesignerEntitaBO)oggetto);
            }
            else if (oggetto is SolutionDesignerEntitaData)
            {
                this.EntitaData = this.EntitaData.Add((SolutionDesignerEntitaData)oggetto);
            }
            else if (oggetto is SolutionDesignerEntitaBOData)
            {
                this.EntitaBOData = this.EntitaBOData.Add((SolutionDesignerEntitaBOData)oggetto);
            }
            else if (oggetto is SolutionDesignerFinestra)
            {
                this.Finestra = this.Finestra.Add((SolutionDesignerFinestra)oggetto);
            }
            else if (oggetto is SolutionDesignerScheda)
            {
                this.Scheda = this.Scheda.Add((SolutionDesignerScheda)oggetto);
            }
            else if (oggetto is SolutionDesignerGriglia)
            {
                this.Griglia = this.Griglia.Add((SolutionDesignerGriglia)oggetto);
            }
            else if (oggetto is SolutionDesignerMenu)
            {
                this.Menu = this.Menu.Add((SolutionDesignerMenu)oggetto);
            }
            else if (oggetto is SolutionDesignerNavigatore)
            {
                this.Navigatore = this.Navigatore.Add((SolutionDesignerNavigatore)oggetto);
            }
            else if (oggetto is SolutionDesignerBarraStrumenti)
            {
                this.BarraStrumenti = this.BarraStrumenti.Add((SolutionDesignerBarraStrumenti)oggetto);
            }
        }

        public SolutionDesignerOpzione GetOpzione(string nomeOpzione)
        {
            if (String.IsNullOrEmpty(nomeOpzione))
            {
                throw new ArgumentNullException("nomeOpzione");
            }

            if (Opzione == null)
            {
                return null;
            }
            return Opzione.Where(o => String.Equals(o.nome, nomeOpzione, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
        }

        [System.Xml.Serialization.XmlElementAttribute("Finestra")]
        public SolutionDesignerFinestra[] Finestra {
			get {
				return this.finestraField;
			}
			set {
				this.finestraField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Griglia")]
		public SolutionDesignerGriglia[] Griglia {
			get {
				return this.grigliaField;
			}
			set {
				this.grigliaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Scheda")]
		public SolutionDesignerScheda[] Scheda {
			get {
				return this.schedaField;
			}
			set {
				this.schedaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Navigatore")]
		public SolutionDesignerNavigatore[] Navigatore {
			get {
				return this.navigatoreField;
			}
			set {
				this.navigatoreField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Menu")]
		public SolutionDesignerMenu[] Menu {
			get {
				return this.menuField;
			}
			set {
				this.menuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("BarraStrumenti")]
		public SolutionDesignerBarraStrumenti[] BarraStrumenti {
			get {
				return this.barraStrumentiField;
			}
			set {
				this.barraStrumentiField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("EntitaBOData")]
		public SolutionDesignerEntitaBOData[] EntitaBOData {
			get {
				return this.entitaBODataField;
			}
			set {
				this.entitaBODataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("EntitaBO")]
		public SolutionDesignerEntitaBO[] EntitaBO {
			get {
				return this.entitaBOField;
			}
			set {
				this.entitaBOField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("EntitaData")]
		public SolutionDesignerEntitaData[] EntitaData {
			get {
				return this.entitaDataField;
			}
			set {
				this.entitaDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Opzione")]
		public SolutionDesignerOpzione[] Opzione {
			get {
				return this.opzioneField;
			}
			set {
				this.opzioneField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nomeSolution {
			get {
				return this.nomeSolutionField;
			}
			set {
				this.nomeSolutionField = value;
			}
		}
	}
}
