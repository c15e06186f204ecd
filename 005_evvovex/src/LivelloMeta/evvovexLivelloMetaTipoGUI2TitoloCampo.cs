namespace evvovex.LivelloMeta {
    using System;
    using System.Linq;
    using System.Collections.Generic;

    #region extension class
    public static class evvovexLivelloMetaTipoGUI2TitoloCampo
    {
    #region Enum constant  StringValue
    /// <summary>Alfanumerico</summary>
    public const string ALFANUMERICO = "Alfanumerico";
       /// <summary>Numerico Pieno</summary>
    public const string NUMERICOPIENO = "Numerico Pieno";
       /// <summary>Numerico Intero</summary>
    public const string NUMERICOINTERO = "Numerico Intero";
       /// <summary>Numerico Decimale</summary>
    public const string NUMERICODECIMALE = "Numerico Decimale";
       /// <summary>Numerico UDM</summary>
    public const string NUMERICOUDM = "Numerico UDM";
       /// <summary>Data</summary>
    public const string DATA = "Data";
       /// <summary>Etichetta</summary>
    public const string ETICHETTA = "Etichetta";
       /// <summary>Bottone</summary>
    public const string BOTTONE = "Bottone";
       /// <summary>Check</summary>
    public const string CONTROLLOCHECK = "Check";
       /// <summary>Combo</summary>
    public const string CONTROLLOCOMBO = "Combo";
       /// <summary>Controllo Associazione</summary>
    public const string CONTROLLOASSOCIAZIONE = "Controllo Associazione";
       /// <summary>Radio</summary>
    public const string CONTROLLORADIO = "Radio";
       /// <summary>Etichetta Link</summary>
    public const string ETICHETTALINK = "Etichetta Link";
       /// <summary>Lista</summary>
    public const string LISTA = "Lista";
    public const string GRIGLIA = null;
    public const string GRIGLIAASSOCIATIVA = null;
       /// <summary>Lista Albero</summary>
    public const string LISTAALBERO = "Lista Albero";
       /// <summary>Lista Albero Tab</summary>
    public const string LISTAALBEROTAB = "Lista Albero Tab";
       /// <summary>Elemento Grafico</summary>
    public const string ELEMENTOGRAFICO = "Elemento Grafico";
    public const string DESIGNER = null;
       /// <summary>Grafico</summary>
    public const string CONTROLLOGRAFICO = "Grafico";
       /// <summary>Combo Albero</summary>
    public const string COMBOALBERO = "Combo Albero";
       /// <summary>Controllo Stampa</summary>
    public const string CONTROLLOSTAMPA = "Controllo Stampa";
       /// <summary>Controllo File</summary>
    public const string CONTROLLOFILE = "Controllo File";
       /// <summary>Tastiera Touch</summary>
    public const string TASTIERATOUCH = "Tastiera Touch";
       /// <summary>Controllo Planimetrico</summary>
    public const string CONTROLLOPLANIMETRICO = "Controllo Planimetrico";
    public const string CONTROLLOCOLORE = null;
       /// <summary>Controllo Path</summary>
    public const string CONTROLLOPATH = "Controllo Path";
       /// <summary>Tastiera POS</summary>
    public const string TASTIERAPOS = "Tastiera POS";
       /// <summary>Input POS</summary>
    public const string INPUTPOS = "Input POS";
    public const string LETTOREBIO = null;
       /// <summary>Lettore POS</summary>
    public const string LETTOREPOS = "Lettore POS";
       /// <summary>Contenitore Immagine</summary>
    public const string CONTENITOREIMMAGINE = "Contenitore Immagine";
       /// <summary>Mexal Desk</summary>
    public const string MEXALDESK = "Mexal Desk";
       /// <summary>Barra Progressione</summary>
    public const string BARRAPROGRESSIONE = "Barra Progressione";
       /// <summary>Planning</summary>
    public const string PLANNING = "Planning";
       /// <summary>Planning ADV</summary>
    public const string PLANNINGADV = "Planning ADV";
       /// <summary>Lista Plus</summary>
    public const string LISTAPLUS = "Lista Plus";
    public const string BOTTONEROTONDO = null;
       /// <summary>Controllo Biometrico</summary>
    public const string CONTROLLOBIOMETRICO = "Controllo Biometrico";
    public const string RAGGRUPPAMENTO = null;
       /// <summary>MessageBox</summary>
    public const string CONTROLLOMESSAGEBOX = "MessageBox";
       /// <summary>Planning Timeline</summary>
    public const string PLANNINGTIMELINE = "Planning Timeline";
       /// <summary>Componente RFID</summary>
    public const string COMPONENTERFID = "Componente RFID";
       /// <summary>Webcam</summary>
    public const string CONTROLLOWEBCAM = "Webcam";
       /// <summary>Questionario</summary>
    public const string CONTROLLOQUESTIONARIO = "Questionario";
       /// <summary>Galleria Immagini</summary>
    public const string CONTROLLOGALLERIAIMMAGINI = "Galleria Immagini";
       /// <summary>Editor HTML</summary>
    public const string EDITORHTML = "Editor HTML";
       /// <summary>Browser</summary>
    public const string BROWSER = "Browser";
       /// <summary>CashMatic</summary>
    public const string CASHMATIC = "CashMatic";
       /// <summary>Barcode scanner</summary>
    public const string BARCODESCANNER = "Barcode scanner";
       /// <summary>Planning DG</summary>
    public const string PLANNINGDG = "Planning DG";
       /// <summary>Display POS</summary>
    public const string DISPLAYPOS = "Display POS";
       /// <summary>Scambio file</summary>
    public const string SCAMBIOFILE = "Scambio file";
    #endregion
      private static string mToTitoloCampo(TipoGUI2 tipoGUI2)
      {
    switch(tipoGUI2)
    {
    case TipoGUI2.ALFANUMERICO: return ALFANUMERICO;
        case TipoGUI2.NUMERICOPIENO: return NUMERICOPIENO;
        case TipoGUI2.NUMERICOINTERO: return NUMERICOINTERO;
        case TipoGUI2.NUMERICODECIMALE: return NUMERICODECIMALE;
        case TipoGUI2.NUMERICOUDM: return NUMERICOUDM;
        case TipoGUI2.DATA: return DATA;
        case TipoGUI2.ETICHETTA: return ETICHETTA;
        case TipoGUI2.BOTTONE: return BOTTONE;
        case TipoGUI2.CONTROLLOCHECK: return CONTROLLOCHECK;
        case TipoGUI2.CONTROLLOCOMBO: return CONTROLLOCOMBO;
        case TipoGUI2.CONTROLLOASSOCIAZIONE: return CONTROLLOASSOCIAZIONE;
        case TipoGUI2.CONTROLLORADIO: return CONTROLLORADIO;
        case TipoGUI2.ETICHETTALINK: return ETICHETTALINK;
        case TipoGUI2.LISTA: return LISTA;
        case TipoGUI2.GRIGLIA: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.GRIGLIAASSOCIATIVA: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.LISTAALBERO: return LISTAALBERO;
        case TipoGUI2.LISTAALBEROTAB: return LISTAALBEROTAB;
        case TipoGUI2.ELEMENTOGRAFICO: return ELEMENTOGRAFICO;
        case TipoGUI2.DESIGNER: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.CONTROLLOGRAFICO: return CONTROLLOGRAFICO;
        case TipoGUI2.COMBOALBERO: return COMBOALBERO;
        case TipoGUI2.CONTROLLOSTAMPA: return CONTROLLOSTAMPA;
        case TipoGUI2.CONTROLLOFILE: return CONTROLLOFILE;
        case TipoGUI2.TASTIERATOUCH: return TASTIERATOUCH;
        case TipoGUI2.CONTROLLOPLANIMETRICO: return CONTROLLOPLANIMETRICO;
        case TipoGUI2.CONTROLLOCOLORE: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.CONTROLLOPATH: return CONTROLLOPATH;
        case TipoGUI2.TASTIERAPOS: return TASTIERAPOS;
        case TipoGUI2.INPUTPOS: return INPUTPOS;
        case TipoGUI2.LETTOREBIO: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.LETTOREPOS: return LETTOREPOS;
        case TipoGUI2.CONTENITOREIMMAGINE: return CONTENITOREIMMAGINE;
        case TipoGUI2.MEXALDESK: return MEXALDESK;
        case TipoGUI2.BARRAPROGRESSIONE: return BARRAPROGRESSIONE;
        case TipoGUI2.PLANNING: return PLANNING;
        case TipoGUI2.PLANNINGADV: return PLANNINGADV;
        case TipoGUI2.LISTAPLUS: return LISTAPLUS;
        case TipoGUI2.BOTTONEROTONDO: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.CONTROLLOBIOMETRICO: return CONTROLLOBIOMETRICO;
        case TipoGUI2.RAGGRUPPAMENTO: throw new InvalidCastException("Il valore " + tipoGUI2.ToString() + " non possiede una propria conversione TitoloCampo.");
        case TipoGUI2.CONTROLLOMESSAGEBOX: return CONTROLLOMESSAGEBOX;
        case TipoGUI2.PLANNINGTIMELINE: return PLANNINGTIMELINE;
        case TipoGUI2.COMPONENTERFID: return COMPONENTERFID;
        case TipoGUI2.CONTROLLOWEBCAM: return CONTROLLOWEBCAM;
        case TipoGUI2.CONTROLLOQUESTIONARIO: return CONTROLLOQUESTIONARIO;
        case TipoGUI2.CONTROLLOGALLERIAIMMAGINI: return CONTROLLOGALLERIAIMMAGINI;
        case TipoGUI2.EDITORHTML: return EDITORHTML;
        case TipoGUI2.BROWSER: return BROWSER;
        case TipoGUI2.CASHMATIC: return CASHMATIC;
        case TipoGUI2.BARCODESCANNER: return BARCODESCANNER;
        case TipoGUI2.PLANNINGDG: return PLANNINGDG;
        case TipoGUI2.DISPLAYPOS: return DISPLAYPOS;
        case TipoGUI2.SCAMBIOFILE: return SCAMBIOFILE;
            default: return null;
        }
      }
        /// <summary>Restituisce una stringa relativa al valore reale dell TitoloCampo</summary>
        /// <param name="tipoGUI2">Valore dell'enumerazione da convertire</param>
        /// <returns>Se l'enumerazione ha un valore tostring esplicito viene restituito come risultato, altrimenti restituisce i valori TitoloCampo dei flag contenuti separati da "|"</returns>
        public static string ToTitoloCampo(this TipoGUI2 tipoGUI2)
        {
          var mStringValue = mToTitoloCampo(tipoGUI2);
          if(mStringValue != null) return mStringValue;
          
            // Valori non convertibili
        
          var tipoGUI2Flags = new Stack<TipoGUI2>(54);
          
          foreach(var v in ValoriConvertibili)
            if((tipoGUI2 & v) != 0) tipoGUI2Flags.Push(v);
          
          if(tipoGUI2Flags.Count == 0) throw new InvalidCastException("Tipo "+ tipoGUI2.ToString() + " non riconosciuto.");
          
          {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(tipoGUI2Flags.Count);
            
            while(tipoGUI2Flags.Count > 0)
              {
                var v1 = mToTitoloCampo(tipoGUI2Flags.Pop());
                if(v1 != null)
                  {
                    sb.Append(v1);
                    break;
                  }
              }
            
            foreach(var v in tipoGUI2Flags)
              {
                var vts = ToTitoloCampo(v);
                if(vts != null)
                  {
                    sb.Append("|");
                    sb.Append(vts);
                  }
              }
            
            return sb.ToString();
          }
        }
    /// <summary>Restituisce una stringa relativa al valore reale dell TitoloCampo</summary>
    /// <param name="tipoGUI2">Valore dell'enumerazione da convertire. Se il valore di <paramref name="tipoGUI2" /> è null il risultato è null</param>
    /// <returns>Se l'enumerazione ha un valore tostring esplicito viene restituito come risultato, altrimenti restituisce i valori TitoloCampo dei flag contenuti separati da "|"</returns>
    public static string ToTitoloCampo(this TipoGUI2? tipoGUI2){
            if(!tipoGUI2.HasValue) return null;
            return ToTitoloCampo(tipoGUI2.Value);
        }


        private static TipoGUI2 mToEnum(string value, StringComparison stringComparison)
        {
      if(string.IsNullOrEmpty(value)) throw new InvalidCastException("il valore di enumerazione null o String.Empty non è convertibile in nessun valore TitoloCampo per l'enumerazione TipoGUI2.");
            if(string.Equals(value, ALFANUMERICO, stringComparison)) return TipoGUI2.ALFANUMERICO;
            if(string.Equals(value, NUMERICOPIENO, stringComparison)) return TipoGUI2.NUMERICOPIENO;
            if(string.Equals(value, NUMERICOINTERO, stringComparison)) return TipoGUI2.NUMERICOINTERO;
            if(string.Equals(value, NUMERICODECIMALE, stringComparison)) return TipoGUI2.NUMERICODECIMALE;
            if(string.Equals(value, NUMERICOUDM, stringComparison)) return TipoGUI2.NUMERICOUDM;
            if(string.Equals(value, DATA, stringComparison)) return TipoGUI2.DATA;
            if(string.Equals(value, ETICHETTA, stringComparison)) return TipoGUI2.ETICHETTA;
            if(string.Equals(value, BOTTONE, stringComparison)) return TipoGUI2.BOTTONE;
            if(string.Equals(value, CONTROLLOCHECK, stringComparison)) return TipoGUI2.CONTROLLOCHECK;
            if(string.Equals(value, CONTROLLOCOMBO, stringComparison)) return TipoGUI2.CONTROLLOCOMBO;
            if(string.Equals(value, CONTROLLOASSOCIAZIONE, stringComparison)) return TipoGUI2.CONTROLLOASSOCIAZIONE;
            if(string.Equals(value, CONTROLLORADIO, stringComparison)) return TipoGUI2.CONTROLLORADIO;
            if(string.Equals(value, ETICHETTALINK, stringComparison)) return TipoGUI2.ETICHETTALINK;
            if(string.Equals(value, LISTA, stringComparison)) return TipoGUI2.LISTA;
            if(string.Equals(value, LISTAALBERO, stringComparison)) return TipoGUI2.LISTAALBERO;
            if(string.Equals(value, LISTAALBEROTAB, stringComparison)) return TipoGUI2.LISTAALBEROTAB;
            if(string.Equals(value, ELEMENTOGRAFICO, stringComparison)) return TipoGUI2.ELEMENTOGRAFICO;
            if(string.Equals(value, CONTROLLOGRAFICO, stringComparison)) return TipoGUI2.CONTROLLOGRAFICO;
            if(string.Equals(value, COMBOALBERO, stringComparison)) return TipoGUI2.COMBOALBERO;
            if(string.Equals(value, CONTROLLOSTAMPA, stringComparison)) return TipoGUI2.CONTROLLOSTAMPA;
            if(string.Equals(value, CONTROLLOFILE, stringComparison)) return TipoGUI2.CONTROLLOFILE;
            if(string.Equals(value, TASTIERATOUCH, stringComparison)) return TipoGUI2.TASTIERATOUCH;
            if(string.Equals(value, CONTROLLOPLANIMETRICO, stringComparison)) return TipoGUI2.CONTROLLOPLANIMETRICO;
            if(string.Equals(value, CONTROLLOPATH, stringComparison)) return TipoGUI2.CONTROLLOPATH;
            if(string.Equals(value, TASTIERAPOS, stringComparison)) return TipoGUI2.TASTIERAPOS;
            if(string.Equals(value, INPUTPOS, stringComparison)) return TipoGUI2.INPUTPOS;
            if(string.Equals(value, LETTOREPOS, stringComparison)) return TipoGUI2.LETTOREPOS;
            if(string.Equals(value, CONTENITOREIMMAGINE, stringComparison)) return TipoGUI2.CONTENITOREIMMAGINE;
            if(string.Equals(value, MEXALDESK, stringComparison)) return TipoGUI2.MEXALDESK;
            if(string.Equals(value, BARRAPROGRESSIONE, stringComparison)) return TipoGUI2.BARRAPROGRESSIONE;
            if(string.Equals(value, PLANNING, stringComparison)) return TipoGUI2.PLANNING;
            if(string.Equals(value, PLANNINGADV, stringComparison)) return TipoGUI2.PLANNINGADV;
            if(string.Equals(value, LISTAPLUS, stringComparison)) return TipoGUI2.LISTAPLUS;
            if(string.Equals(value, CONTROLLOBIOMETRICO, stringComparison)) return TipoGUI2.CONTROLLOBIOMETRICO;
            if(string.Equals(value, CONTROLLOMESSAGEBOX, stringComparison)) return TipoGUI2.CONTROLLOMESSAGEBOX;
            if(string.Equals(value, PLANNINGTIMELINE, stringComparison)) return TipoGUI2.PLANNINGTIMELINE;
            if(string.Equals(value, COMPONENTERFID, stringComparison)) return TipoGUI2.COMPONENTERFID;
            if(string.Equals(value, CONTROLLOWEBCAM, stringComparison)) return TipoGUI2.CONTROLLOWEBCAM;
            if(string.Equals(value, CONTROLLOQUESTIONARIO, stringComparison)) return TipoGUI2.CONTROLLOQUESTIONARIO;
            if(string.Equals(value, CONTROLLOGALLERIAIMMAGINI, stringComparison)) return TipoGUI2.CONTROLLOGALLERIAIMMAGINI;
            if(string.Equals(value, EDITORHTML, stringComparison)) return TipoGUI2.EDITORHTML;
            if(string.Equals(value, BROWSER, stringComparison)) return TipoGUI2.BROWSER;
            if(string.Equals(value, CASHMATIC, stringComparison)) return TipoGUI2.CASHMATIC;
            if(string.Equals(value, BARCODESCANNER, stringComparison)) return TipoGUI2.BARCODESCANNER;
            if(string.Equals(value, PLANNINGDG, stringComparison)) return TipoGUI2.PLANNINGDG;
            if(string.Equals(value, DISPLAYPOS, stringComparison)) return TipoGUI2.DISPLAYPOS;
            if(string.Equals(value, SCAMBIOFILE, stringComparison)) return TipoGUI2.SCAMBIOFILE;
      
      throw new InvalidCastException("il valore " + value + " non è un valore di TitoloCampo valido per l'enumerazione TipoGUI2.");
        }
    private static bool mIs(string value, StringComparison stringComparison)
        {
      if(string.IsNullOrEmpty(value)) return false;
            if(string.Equals(value, ALFANUMERICO, stringComparison)) return true;
            if(string.Equals(value, NUMERICOPIENO, stringComparison)) return true;
            if(string.Equals(value, NUMERICOINTERO, stringComparison)) return true;
            if(string.Equals(value, NUMERICODECIMALE, stringComparison)) return true;
            if(string.Equals(value, NUMERICOUDM, stringComparison)) return true;
            if(string.Equals(value, DATA, stringComparison)) return true;
            if(string.Equals(value, ETICHETTA, stringComparison)) return true;
            if(string.Equals(value, BOTTONE, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOCHECK, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOCOMBO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOASSOCIAZIONE, stringComparison)) return true;
            if(string.Equals(value, CONTROLLORADIO, stringComparison)) return true;
            if(string.Equals(value, ETICHETTALINK, stringComparison)) return true;
            if(string.Equals(value, LISTA, stringComparison)) return true;
            if(string.Equals(value, LISTAALBERO, stringComparison)) return true;
            if(string.Equals(value, LISTAALBEROTAB, stringComparison)) return true;
            if(string.Equals(value, ELEMENTOGRAFICO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOGRAFICO, stringComparison)) return true;
            if(string.Equals(value, COMBOALBERO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOSTAMPA, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOFILE, stringComparison)) return true;
            if(string.Equals(value, TASTIERATOUCH, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOPLANIMETRICO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOPATH, stringComparison)) return true;
            if(string.Equals(value, TASTIERAPOS, stringComparison)) return true;
            if(string.Equals(value, INPUTPOS, stringComparison)) return true;
            if(string.Equals(value, LETTOREPOS, stringComparison)) return true;
            if(string.Equals(value, CONTENITOREIMMAGINE, stringComparison)) return true;
            if(string.Equals(value, MEXALDESK, stringComparison)) return true;
            if(string.Equals(value, BARRAPROGRESSIONE, stringComparison)) return true;
            if(string.Equals(value, PLANNING, stringComparison)) return true;
            if(string.Equals(value, PLANNINGADV, stringComparison)) return true;
            if(string.Equals(value, LISTAPLUS, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOBIOMETRICO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOMESSAGEBOX, stringComparison)) return true;
            if(string.Equals(value, PLANNINGTIMELINE, stringComparison)) return true;
            if(string.Equals(value, COMPONENTERFID, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOWEBCAM, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOQUESTIONARIO, stringComparison)) return true;
            if(string.Equals(value, CONTROLLOGALLERIAIMMAGINI, stringComparison)) return true;
            if(string.Equals(value, EDITORHTML, stringComparison)) return true;
            if(string.Equals(value, BROWSER, stringComparison)) return true;
            if(string.Equals(value, CASHMATIC, stringComparison)) return true;
            if(string.Equals(value, BARCODESCANNER, stringComparison)) return true;
            if(string.Equals(value, PLANNINGDG, stringComparison)) return true;
            if(string.Equals(value, DISPLAYPOS, stringComparison)) return true;
            if(string.Equals(value, SCAMBIOFILE, stringComparison)) return true;
      
      return false;
        }
    
    /// <summary>Converte una stringa in un valore dell'enumerazione TipoGUI2</summary>
    /// <param name="value">Stringa contenente il valore dell'enumerazione (viene utilizzato il valore tostring dell'enumerazione)</param>
    /// <returns>Valore dell'enumerazione corrispondente alla stringa</returns>
    public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value){
      return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampo(value, StringComparison.Ordinal);
        }
    
    /// <summary>Converte una stringa in un valore dell'enumerazione TipoGUI2</summary>
    /// <param name="value">Stringa contenente il valore dell'enumerazione (viene utilizzato il valore tostring dell'enumerazione)</param>
    /// <param name="stringComparison">Rappresenta un valore dell'enumerazione System.StringComparison</param>
    /// <returns>Valore dell'enumerazione corrispondente alla stringa</returns>
    public static TipoGUI2 ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value, StringComparison stringComparison){
      if(!string.IsNullOrEmpty(value) && value.Contains("|"))
        {
          var vals = value.Split('|');
          
          TipoGUI2? mv = null;
          
          foreach(var v in vals)
            {
              TipoGUI2? mv1 = null;
              
              try
                {
                  mv1 = mToEnum(v, stringComparison);
                }
              catch(Exception ex)
                {
                  throw new InvalidCastException("il valore di enumerazione " + value + " contiene il valore " + v + " che non corrispone ad un TitoloCampo valido per l'enumerazione TipoGUI2." , ex);
                }
              
              if(mv == null) mv = mv1;
              else
                {
                  mv = (mv | mv1);
                }
            }
          
          return mv.Value;
        }
      return mToEnum(value, stringComparison);
    }
    
    /// <summary>
    /// Converte il valore di una stringa in un valore Nullable dell'enumerazione <see cref="TipoGUI2" />
    /// </summary>
    /// <param name="value">valore della stringa da convertirer</param>
    /// <returns>Il valore Nullable dell'enumerazione <see cref="TipoGUI2" /> che corrisponde ad <paramref name="value" /> se <paramref name="value" /> non è uguale a null o <see cref="String" />.Empty</returns>
    /// <exception cref="InvalidCastException">se il valore di <paramref name="value" /> non corrisponde a nessun valore dell'enumerazione <see cref="TipoGUI2" /></exception>
    public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampoNullable(this string value){
      return ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampoNullable(value, StringComparison.Ordinal);
        }
    /// <summary>
    /// Converte il valore di una stringa in un valore Nullable dell'enumerazione <see cref="TipoGUI2" />
    /// </summary>
    /// <param name="value">valore della stringa da convertirer</param>
    /// <param name="stringComparison">Rappresenta un valore dell'enumerazione <see cref="StringComparison" /></param>
    /// <returns>Il valore Nullable dell'enumerazione <see cref="TipoGUI2" /> che corrisponde ad <paramref name="value" /> se <paramref name="value" /> non è uguale a null o <see cref="String" />.Empty</returns>
    /// <exception cref="InvalidCastException">se il valore di <paramref name="value" /> non corrisponde a nessun valore dell'enumerazione <see cref="TipoGUI2" /></exception>
    public static TipoGUI2? ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampoNullable(this string value, StringComparison stringComparison){
      if(string.IsNullOrEmpty(value)) return null;
      return (ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampo(value, stringComparison));
        }
    /// <summary>
    /// Verifica se il valore di una stringa può essere convertito in un valore dell'enumerazione <see cref="TipoGUI2" />
    /// </summary>
    /// <param name="value">Stringa da testare</param>
    /// <returns><b>true</b> se il valore di <paramref name="value" /> è parsabile, <b>false</b> se il valore di <paramref name="value" /> NON è parsabile o se <paramref name="value" /> è uguale a null o <see cref="String" />.Empty</returns>
    public static bool IsfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value){
      return IsfrwsysLivelloMetaTipoGUI2TitoloCampo(value, StringComparison.Ordinal);
        }
    
    /// <summary>
    /// Verifica se il valore di una stringa può essere convertito in un valore dell'enumerazione <see cref="TipoGUI2" />
    /// </summary>
    /// <param name="value">Stringa da testare</param>
    /// <param name="stringComparison">Rappresenta un valore dell'enumerazione <see cref="StringComparison" /></param>
    /// <returns><b>true</b> se il valore di <paramref name="value" /> è parsabile, <b>false</b> se il valore di <paramref name="value" /> NON è parsabile o se <paramref name="value" /> è uguale a null o <see cref="String" />.Empty</returns>
    public static bool IsfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value, StringComparison stringComparison){
       if(string.IsNullOrEmpty(value)) return false;
       if(!value.Contains("|")) return mIs(value, stringComparison);
        foreach(var v in value.Split('|'))
          if(!mIs(v, stringComparison)) return false;
        return true;
        }
    
    /// <summary>Converte una stringa in un enumerato TipoGUI2</summary>
    /// <param name="value">Stringa contenente il valore dell'enumerazione (viene utilizzato il valore tostring dell'enumerazione)</param>
    /// <param name="tipoGUI2">Valore dell'enumerazione corrispondente alla stringa</param>
    /// <returns>true se il valore della stringa è corretto, false se la stringa è null, String.Empty o non corrisponde ad un valore corretto dell'enumerazione</returns>
    public static bool IsfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value, TipoGUI2 tipoGUI2){
    return IsfrwsysLivelloMetaTipoGUI2TitoloCampo(value, tipoGUI2, StringComparison.Ordinal);
    }
    
    /// <summary>Converte una stringa in un enumerato TipoGUI2</summary>
    /// <param name="value">Stringa contenente il valore dell'enumerazione (viene utilizzato il valore tostring dell'enumerazione)</param>
    /// <param name="tipoGUI2">Valore dell'enumerazione corrispondente alla stringa</param>
    /// <param name="stringComparison">Rappresenta un valore dell'enumerazione System.StringComparison</param>
    /// <returns>true se il valore della stringa è corretto, false se la stringa è null, String.Empty o non corrisponde ad un valore corretto dell'enumerazione</returns>
    public static bool IsfrwsysLivelloMetaTipoGUI2TitoloCampo(this string value, TipoGUI2 tipoGUI2, StringComparison stringComparison){
      if(string.IsNullOrEmpty(value)) return false;
      if(!value.Contains("|"))
        return string.Equals(value, ToTitoloCampo(tipoGUI2), stringComparison);
      
      TipoGUI2 val;
      try
        {
          val = ToEnumFromfrwsysLivelloMetaTipoGUI2TitoloCampo(value, stringComparison);
        }
      catch
        {
          return false;
        }
      return val == tipoGUI2;
        }
    
    /// <summary>Lista dei valori dell'enumerazione convertibili in <see cref="string"/>.</summary>
    public static TipoGUI2[] ValoriConvertibili = new TipoGUI2[] { TipoGUI2.ALFANUMERICO, TipoGUI2.NUMERICOPIENO, TipoGUI2.NUMERICOINTERO, TipoGUI2.NUMERICODECIMALE, TipoGUI2.NUMERICOUDM, TipoGUI2.DATA, TipoGUI2.ETICHETTA, TipoGUI2.BOTTONE, TipoGUI2.CONTROLLOCHECK, TipoGUI2.CONTROLLOCOMBO, TipoGUI2.CONTROLLOASSOCIAZIONE, TipoGUI2.CONTROLLORADIO, TipoGUI2.ETICHETTALINK, TipoGUI2.LISTA, TipoGUI2.LISTAALBERO, TipoGUI2.LISTAALBEROTAB, TipoGUI2.ELEMENTOGRAFICO, TipoGUI2.CONTROLLOGRAFICO, TipoGUI2.COMBOALBERO, TipoGUI2.CONTROLLOSTAMPA, TipoGUI2.CONTROLLOFILE, TipoGUI2.TASTIERATOUCH, TipoGUI2.CONTROLLOPLANIMETRICO, TipoGUI2.CONTROLLOPATH, TipoGUI2.TASTIERAPOS, TipoGUI2.INPUTPOS, TipoGUI2.LETTOREPOS, TipoGUI2.CONTENITOREIMMAGINE, TipoGUI2.MEXALDESK, TipoGUI2.BARRAPROGRESSIONE, TipoGUI2.PLANNING, TipoGUI2.PLANNINGADV, TipoGUI2.LISTAPLUS, TipoGUI2.CONTROLLOBIOMETRICO, TipoGUI2.CONTROLLOMESSAGEBOX, TipoGUI2.PLANNINGTIMELINE, TipoGUI2.COMPONENTERFID, TipoGUI2.CONTROLLOWEBCAM, TipoGUI2.CONTROLLOQUESTIONARIO, TipoGUI2.CONTROLLOGALLERIAIMMAGINI, TipoGUI2.EDITORHTML, TipoGUI2.BROWSER, TipoGUI2.CASHMATIC, TipoGUI2.BARCODESCANNER, TipoGUI2.PLANNINGDG, TipoGUI2.DISPLAYPOS, TipoGUI2.SCAMBIOFILE };
    
    /// <summary>Lista dei valori string dell'enumerazione convertibili in <see cref="string"/> (Vengono utilizzati il valore tostring dell'enumerazione.).</summary>
    public static string[] TitoloCampo = new string[] { "Alfanumerico", "Numerico Pieno", "Numerico Intero", "Numerico Decimale", "Numerico UDM", "Data", "Etichetta", "Bottone", "Check", "Combo", "Controllo Associazione", "Radio", "Etichetta Link", "Lista", "Lista Albero", "Lista Albero Tab", "Elemento Grafico", "Grafico", "Combo Albero", "Controllo Stampa", "Controllo File", "Tastiera Touch", "Controllo Planimetrico", "Controllo Path", "Tastiera POS", "Input POS", "Lettore POS", "Contenitore Immagine", "Mexal Desk", "Barra Progressione", "Planning", "Planning ADV", "Lista Plus", "Controllo Biometrico", "MessageBox", "Planning Timeline", "Componente RFID", "Webcam", "Questionario", "Galleria Immagini", "Editor HTML", "Browser", "CashMatic", "Barcode scanner", "Planning DG", "Display POS", "Scambio file" };
    }
    #endregion
}
