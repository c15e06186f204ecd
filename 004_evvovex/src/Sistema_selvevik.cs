using System;
using System.IO;
using System.Web;
using System.Text;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.Data;
#if framework40
using System.Data.EntityClient;
using System.Data.Objects;
#else
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
#endif
using System.Data.Common;
using MySql.Data.MySqlClient;
using System.Xml.Serialization;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Threading;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using evvovex.LivelloMeta;
using evvovex;
using System.IO.Compression;
using System.Xml.Schema;
using System.Runtime.Serialization.Formatters;

namespace evvovex
{
    [Serializable]
    public class InfoConnessioneMySql : InfoConnessione
    {
        public InfoConnessioneMySql(String utente, String password, String host, String port, String database)
            : base(DbSupportati.mysql, utente, password)
        {
            this.priHost = host;
            this.priPort = port;
            this.priDataBase = database;

            this.priCommandTimeout = 30;
            this.priConnectionTimeout = 15;

            this.priSetHost = true;
            this.priSetPort = true;
            this.priSetDataBase = true;
        }

        public InfoConnessioneMySql(String utente, String password, String host, String port, String database, int commandTimeout, int connectionTimeout)
            : base(DbSupportati.mysql, utente, password)
        {
            this.priHost = host;
            this.priPort = port;
            this.priDataBase = database;

            this.priCommandTimeout = commandTimeout;
            this.priConnectionTimeout = connectionTimeout;

            this.priSetHost = true;
            this.priSetPort = true;
            this.priSetDataBase = true;
        }

        public InfoConnessioneMySql(String utente, String password, String host, String port, String database, int commandTimeout, int connectionTimeout, String metadataEF)
            : base(DbSupportati.mysql, utente, password, metadataEF)
        {
            this.priHost = host;
            this.priPort = port;
            this.priDataBase = database;

            this.priCommandTimeout = commandTimeout;
            this.priConnectionTimeout = connectionTimeout;

            this.priSetHost = true;
            this.priSetPort = true;
            this.priSetDataBase = true;
        }

        public override String ToString()
        {
            return this.ToString(true);
        }

        public String ToString(bool usaMetadataEF)
        {
            String conessioneDesktop;

            if (!String.IsNullOrEmpty(this.MetadataEF) && usaMetadataEF == true)
            {
                conessioneDesktop = "metadata=" + this.MetadataEF + ";provider=MySql.Data.MySqlClient;provider connection string=";
                conessioneDesktop = conessioneDesktop + "\"User Id=" + this.Utente + ";Password=" + this.Password + ";Host=" + this.Host + ";Port=" + this.Port + ";Database=" + this.DataBase + ";Persist Security Info=True\"";
            }
            else
            {
                if (ImpostazioniApplicazione.OpzioniApplicazione != null && ImpostazioniApplicazione.OpzioniApplicazione.Contains("No_utf8mb4"))
                    conessioneDesktop = "User=" + this.Utente + ";Password=" + this.Password + ";Host=" + this.Host + ";Port=" + this.Port + ";Database=" + this.DataBase + ";Connection Timeout=" + priConnectionTimeout.ToString() + ";OldGuids=True";
                else
                    conessioneDesktop = "User=" + this.Utente + ";Password=" + this.Password + ";Host=" + this.Host + ";Port="  + this.Port + ";Database=" + this.DataBase + ";Connection Timeout=" + priConnectionTimeout.ToString() + ";Charset=utf8mb4;OldGuids=True";
            }

            return conessioneDesktop;
        }

        public String Host
        {
            get { return this.priHost; }
        }

        public String Port
        {
            get { return this.priPort; }
        }

        public String DataBase
        {
            get { return this.priDataBase; }
        }

        public bool IsHostImpostato
        {
            get { return this.priSetHost; }
        }

        public bool IsPortImpostato
        {
            get { return this.priSetPort; }
        }

        public bool IsDataBaseImpostato
        {
            get { return this.priSetDataBase; }
        }

        public int CommandTimeout
        {
            get { return this.priCommandTimeout; }
        }

        public int ConnectionTimeout
        {
            get { return this.priConnectionTimeout; }
        }

        private String priHost;
        private String priPort;
        private String priDataBase;
        private int priCommandTimeout;
        private int priConnectionTimeout;
        private bool priSetHost;
        private bool priSetPort;
        private bool priSetDataBase;
    }

    [Serializable]
    public class InfoConnessioneSQLite : InfoConnessione
    {
        public InfoConnessioneSQLite(String nomeFile, int commandTimeout)
            : base(DbSupportati.sqlite, String.Empty, String.Empty)
        {
            this.priNomeFile = nomeFile;
            this.priSetNomeFile = true;
            this.priCommandTimeout = commandTimeout;
        }

        public override String ToString()
        {
            return String.Format("Data Source={0}\\{1};Version=3;foreign keys=true;journal_mode=WAL;synchronous=NORMAL;cache_size = -8000;Pooling=True;Max Pool Size=100;",
                ImpostazioniApplicazione.CartellaInstallazione, this.NomeFile);
        }

        public String NomeFile
        {
            get { return this.priNomeFile; }
        }

        public int CommandTimeout
        {
            get { return this.priCommandTimeout; }
        }

        private String priNomeFile;
        private int priCommandTimeout;
        private bool priSetNomeFile;
    }

    public class OperandiBetween
    {
        public OperandiBetween(Object primoOperando, Object secondoOperando)
        {
            this.priPrimoOperando = primoOperando;
            this.priSecondoOperando = secondoOperando;
        }

        public Object PrimoOperando
        {
            get { return this.priPrimoOperando; }
        }

        public Object SecondoOperando
        {
            get { return this.priSecondoOperando; }
        }

        private Object priPrimoOperando;
        private Object priSecondoOperando;
    }

    [Serializable]
    public class InfoUtente : ISerializable
    {
        public int idUtente = 0;
        public bool IsSicurezzaAbilitata;
        public bool AbilitaLayoutGriglie { get; set; }
        public bool AbilitaModificaLayoutGriglie { get; set; }
        public Lingua mLinguaUtente;
        public Lingua mLinguaProdotto;
        public System.Collections.Generic.Dictionary<string, object> Opzioni;

        public Lingua LinguaUtente
        {
            get { return mLinguaUtente; }
            set { mLinguaUtente = value; }
        }

        public Lingua LinguaProdotto
        {
            get { return mLinguaProdotto; }
            set { mLinguaProdotto = value; }
        }

        public InfoUtente()
        {
            AbilitaLayoutGriglie = false;
            AbilitaModificaLayoutGriglie = false;
            mLinguaUtente = RisorseMultilingua.linguaPrimaria;
            mLinguaProdotto = RisorseMultilingua.linguaDefault;
        }


        public int idUtenteImpersonificato = -1;
        public bool IsUtenteImpersonificato { get { return idUtenteImpersonificato > -1; } }

        public void SetUtenteImpersonificato(int idUtenteImp)
        {
            idUtenteImpersonificato = idUtenteImp;
            if (ImpostazioniApplicazione.OpzioniApplicazione.Contains("LogImpersonificazione") && (string)ImpostazioniApplicazione.OpzioniApplicazione["LogImpersonificazione"] == "true")
            {
                System.Diagnostics.Trace.WriteLine("LOG_SET_UTENTEIMPERSONIFICATO '" + idUtenteImpersonificato.ToString() + "' " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss "));
                Utility.LogStack(false);
            }
        }
        public void ResetUtenteImpersonificato()
        {
            int idOldImp = idUtenteImpersonificato;
            idUtenteImpersonificato = -1;
            if (ImpostazioniApplicazione.OpzioniApplicazione.Contains("LogImpersonificazione") && (string)ImpostazioniApplicazione.OpzioniApplicazione["LogImpersonificazione"] == "true")
            {
                System.Diagnostics.Trace.WriteLine("LOG_RESET_UTENTEIMPERSONIFICATO '" + idOldImp.ToString() + "' " + System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                Utility.LogStack(false);
            }
        }



        private InfoUtente(SerializationInfo info, StreamingContext context)
        {
            this.idUtente = info.GetInt32("idUtente");


            this.mLinguaProdotto = (Lingua)info.GetInt32("mLinguaProdotto");
            this.mLinguaUtente = (Lingua)info.GetInt32("mLinguaUtente");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("idUtente", this.idUtente);

            info.AddValue("mLinguaProdotto", (Int32)this.mLinguaProdotto);
            info.AddValue("mLinguaUtente", (Int32)this.mLinguaUtente);
        }
    }

    [Serializable]
    public class InfoAzienda
    {
        public int idAzienda;

        private System.Collections.ArrayList priLingue;
        private Lingua priLinguaPrimaria;

        public bool IsMultilingua
        {
            get { return this.priLingue.Count > 1; }
        }

        public System.Collections.ArrayList Lingue
        {
            get { return this.priLingue; }
        }

        public Lingua LinguaPrimaria
        {
            get { return this.priLinguaPrimaria; }
        }

        public InfoAzienda()
        {
            this.priLinguaPrimaria = ImpostazioniApplicazione.LinguaPrimariaApplicazione;
            this.priLingue = new System.Collections.ArrayList();
            this.priLingue.Add(this.priLinguaPrimaria);
            this.priLingue.Sort(new LinguaComparer());
        }

        public InfoAzienda(Lingua linguaPrimaria, Lingua[] lingue)
        {
            this.priLinguaPrimaria = linguaPrimaria;
            this.priLingue = new System.Collections.ArrayList(lingue);
            this.priLingue.Sort(new LinguaComparer());
        }
    }

    public class LinguaComparer : System.Collections.IComparer
    {
        public int Compare(Object x, Object y)
        {
            Lingua linguaX = (Lingua)x;
            Lingua linguaY = (Lingua)y;

            return linguaX.ToString().CompareTo(linguaY.ToString());
        }
    }


    public class InfoServerMexal
    {
        string _DOMINIO;
        string _INDIRIZZO;
        string _PORTA;
        string _LOGINMXSRV;
        string _PASSWORDMXSRV;
        string _PASSWORDPASS;
        string _AZIENDA;
        string _TERMINALE;
        string _DATAAPTTERM;

        public InfoServerMexal(string indirizzo, string porta, string loginMxSrv, string passwordMxSrv, string passwordPass, string azienda, string terminale, string dataAptTerm)
        {
            _INDIRIZZO = indirizzo;
            _PORTA = porta;
            _LOGINMXSRV = loginMxSrv;
            _PASSWORDMXSRV = passwordMxSrv;
            _PASSWORDPASS = passwordPass;
            _AZIENDA = azienda;
            _TERMINALE = terminale;
            _DATAAPTTERM = dataAptTerm;
        }

        public string INDIRIZZO
        {
            get { return _INDIRIZZO; }
            set { _INDIRIZZO = value; }
        }
        public string PORTA
        {
            get { return _PORTA; }
            set { _PORTA = value; }
        }
        public string LOGINMXSRV
        {
            get { return _LOGINMXSRV; }
            set { _LOGINMXSRV = value; }
        }
        public string PASSWORDMXSRV
        {
            get { return _PASSWORDMXSRV; }
            set { _PASSWORDMXSRV = value; }
        }
        public string PASSWORDPASS
        {
            get { return _PASSWORDPASS; }
            set { _PASSWORDPASS = value; }
        }
        public string AZIENDA
        {
            get { return _AZIENDA; }
            set { _AZIENDA = value; }
        }
        public string TERMINALE
        {
            get { return _TERMINALE; }
            set { _TERMINALE = value; }
        }
        public string DATAAPTTERM
        {
            get { return _DATAAPTTERM; }
            set { _DATAAPTTERM = value; }
        }
    }



    public class Crypto
    {
        public enum Algoritmo
        {
            Rijndael = 0,
            RC2 = 1,
            TriploDES = 2,
            DES = 3
        }

        public Crypto(Algoritmo algoritmo, String chiave, String vettore)
        {
            this.Costruttore(algoritmo, chiave, vettore, false);
        }

        private void Costruttore(Algoritmo algoritmo, String chiave, String vettore, bool usaNuovaCodifica)
        {
            this.mTipoAlgoritmo = algoritmo;   
            this.mChiave = chiave;
            this.mVettore = vettore;
            this.mUsaNuovaCodifica = usaNuovaCodifica;

            switch (algoritmo)
            {
                case Algoritmo.DES:
                    this.mAlgoritmo = new DESCryptoServiceProvider();
                    break;
                case Algoritmo.RC2:
                    this.mAlgoritmo = new RC2CryptoServiceProvider();
                    break;
                case Algoritmo.Rijndael:
                    this.mAlgoritmo = new RijndaelManaged();
                    break;
                case Algoritmo.TriploDES:
                    this.mAlgoritmo = new TripleDESCryptoServiceProvider();
                    break;
            }

            if (usaNuovaCodifica)
            {
                this.SetChiave();
            }
            else
            {
                // Creo chiave e vettore nel modo VECCHIO!
                this.mAlgoritmo.Key = this.GetChiaveValida(this.mChiave);
                this.mAlgoritmo.IV = this.GetVettoreValido(this.mVettore, this.mAlgoritmo.IV.Length);
            }
        }

        private void SetChiave()
        {
            PasswordDeriveBytes derivazioneChiave = new PasswordDeriveBytes(Encoding.Unicode.GetBytes(this.mChiave), null);
            this.mAlgoritmo.Key = derivazioneChiave.CryptDeriveKey(this.mTipoAlgoritmo.ToString(), "SHA1", this.mAlgoritmo.KeySize, this.mAlgoritmo.IV);
        }

        private byte[] GetChiaveValida(String chiave)
        {
            if (this.mAlgoritmo.LegalKeySizes.Length > 0)
            {
                int minimo = this.mAlgoritmo.LegalKeySizes[0].MinSize;
                while ((chiave.Length * 8) > minimo && this.mAlgoritmo.LegalKeySizes[0].SkipSize > 0 && minimo < this.mAlgoritmo.LegalKeySizes[0].MaxSize)
                    minimo += this.mAlgoritmo.LegalKeySizes[0].SkipSize;

                if (chiave.Length > (minimo / 8))
                    return Encoding.ASCII.GetBytes(chiave.Substring(0, minimo / 8));
                else
                    return Encoding.ASCII.GetBytes(chiave.PadRight(minimo / 8, ' '));
            }
            else
                return Encoding.ASCII.GetBytes(chiave);
        }

        private byte[] GetVettoreValido(String vettore, int lunghezza)
        {
            if (vettore.Length > lunghezza)
                return Encoding.ASCII.GetBytes(vettore.Substring(0, lunghezza));
            else
                return Encoding.ASCII.GetBytes(vettore.PadRight(lunghezza));
        }

        public String Cripta(String testo)
        {
            if (testo == null || this.mChiave == null || testo.Length == 0 || this.mChiave.Length == 0)
                return "";

            if (this.mUsaNuovaCodifica)
            {
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, this.mAlgoritmo.CreateEncryptor(), CryptoStreamMode.Write);
                StreamWriter swEncrypt = new StreamWriter(cStream);
                swEncrypt.Write(testo);
                swEncrypt.Close();
                cStream.Close();

                String output = Convert.ToBase64String(mStream.ToArray());
                mStream.Close();

                return output;
            }
            else
            {
                byte[] input = Encoding.GetEncoding("Windows-1252").GetBytes(testo);

                MemoryStream mStream = new MemoryStream();
                ICryptoTransform trasformatore = this.mAlgoritmo.CreateEncryptor();
                CryptoStream cStream = new CryptoStream(mStream, trasformatore, CryptoStreamMode.Write);
                cStream.Write(input, 0, input.Length);
                cStream.FlushFinalBlock();

                String risultato = Convert.ToBase64String(mStream.GetBuffer(), 0, (int)mStream.Length);
                cStream.Close();
                trasformatore.Dispose();
                return risultato;
            }
        }

        public String Decripta(String messaggio)
        {
            if (messaggio == null || this.mChiave == null || messaggio.Length == 0 || this.mChiave.Length == 0)
                return "";

            byte[] input = Convert.FromBase64String(messaggio);

            MemoryStream mStream = new MemoryStream(input, 0, input.Length);
            CryptoStream cStream = new CryptoStream(mStream, this.mAlgoritmo.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cStream, Encoding.GetEncoding("Windows-1252"));

            String risultato = sr.ReadToEnd();

            sr.Close();
            cStream.Close();
            mStream.Close();

            return risultato;
        }

        public String DecryptToHashBase64(String messaggio)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(this.Decripta(messaggio))));
        }

        public String DecriptaToHash(String messaggio)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            return Encoding.ASCII.GetString(md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(this.Decripta(messaggio))));
        }
        
        public static String Hash(String LocalPassword)
        {
            String Userpassword = String.Empty;
            byte[] asciiArr; // for ASCII string
            byte[] hashArr = new byte[32]; // hashed string
            char[] hex_digits = new char[32]; // hashed string header
            int j;
            MD5CryptoServiceProvider md5;

            for (int i = 0; i < LocalPassword.Length; i++)
                Userpassword = Userpassword + LocalPassword[i].ToString();

            // Get ASCII array from Unicode Password //
            asciiArr = Encoding.ASCII.GetBytes(Userpassword);

            // Generate MD5 code //
            md5 = new MD5CryptoServiceProvider();
            hashArr = md5.ComputeHash(asciiArr);

            j = 0;
            for (int i = 0; i < 16; i++)
            {
                hex_digits[j] = (char)(hashArr[i] >> 4);
                if (hex_digits[j] >= 0 && hex_digits[j] <= 9)
                    hex_digits[j] += (char)48;
                else if (hex_digits[j] >= 10 && hex_digits[j] <= 15)
                    hex_digits[j] = (char)(hex_digits[j] - 10 + 97);

                hex_digits[j + 1] = (char)(hashArr[i] & 15);
                if (hex_digits[j + 1] >= 0 && hex_digits[j + 1] <= 9)
                    hex_digits[j + 1] += (char)48;
                else if (hex_digits[j] >= 10 && hex_digits[j + 1] <= 15)
                    hex_digits[j + 1] = (char)(hex_digits[j + 1] - 10 + 97);
                j += 2;
            }

            return new String(hex_digits);
        }
        public static String HashBase64(String testo)
        {       
            MD5 md5 = new MD5CryptoServiceProvider();
            return Convert.ToBase64String(md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(testo)));
        }

        public void DecriptaFile(String pathFileInput, String pathFileOutput)
        {
            if (!File.Exists(pathFileInput))
                return;

            FileStream fsInput = File.Open(pathFileInput, FileMode.Open, FileAccess.Read, FileShare.None);
            try
            {
                CryptoStream cStream = new CryptoStream(fsInput, this.mAlgoritmo.CreateDecryptor(), CryptoStreamMode.Read);

                byte[] input = new byte[fsInput.Length];
                int letti = cStream.Read(input, 0, (int)fsInput.Length);
                cStream.Close();

                FileStream fsOutput = File.Create(pathFileOutput);
                fsOutput.Write(input, 0, letti);

                fsOutput.Close();
            }
            finally
            {
                fsInput.Close();
            }
        }

        public void CriptaFile(String pathFileInput, String pathFileOutput)
        {
            if (!File.Exists(pathFileInput))
                return;

            FileStream fsInput = File.Open(pathFileInput, FileMode.Open, FileAccess.Read, FileShare.None);

            byte[] input = new byte[fsInput.Length];
            fsInput.Read(input, 0, input.GetLength(0));

            fsInput.Close();

            FileStream fsOutput = File.Create(pathFileOutput);
            CryptoStream cStream = new CryptoStream(fsOutput, this.mAlgoritmo.CreateEncryptor(), CryptoStreamMode.Write);

            cStream.Write(input, 0, input.Length);

            cStream.FlushFinalBlock();
            cStream.Close();

            fsOutput.Close();
        }

        public byte[] CriptaBuffer(byte[] input)
        {
            if (input == null || input.Length == 0)
                return new byte[0];

            MemoryStream mStream = new MemoryStream();
            CryptoStream cStream = new CryptoStream(mStream, this.mAlgoritmo.CreateEncryptor(), CryptoStreamMode.Write);
            
            cStream.Write(input, 0, input.GetLength(0));
            cStream.FlushFinalBlock();
            cStream.Close();

            return mStream.ToArray();
        }

        public byte[] DecriptaBuffer(byte[] input)
        {
            if (input == null || input.Length == 0)
                return new byte[0];

            MemoryStream outStream = new MemoryStream();

            CryptoStream cStream = new CryptoStream(outStream, this.mAlgoritmo.CreateDecryptor(), CryptoStreamMode.Write);
            cStream.Write(input, 0, input.Length);

            cStream.FlushFinalBlock();
            cStream.Close();

            return outStream.ToArray();
        }

        private SymmetricAlgorithm mAlgoritmo;
        private Algoritmo mTipoAlgoritmo;
        private String mChiave;
        private String mVettore;
        private bool mUsaNuovaCodifica;
    }

    [Serializable]
    public struct InfoMetaRisorsa
    {
        public string NomeFile;
        public Assembly Assembly;
        public Lingua Lingua;
        public InfoMetaRisorsa(string nomeFile, Assembly assembly, Lingua lingua)
        {
            NomeFile = nomeFile;
            Assembly = assembly;
            Lingua = lingua;
        }
    }

    [Serializable]
    public struct InfoMetaFUIFinestra
    {
        public MetaFUIFinestra Oggetto;
        public string PrefissoFileRisorse;
        public InfoMetaFUIFinestra(MetaFUIFinestra oggetto, string prefissoFileRisorse)
        {
            Oggetto = oggetto;
            PrefissoFileRisorse = prefissoFileRisorse;
        }
    }
    [Serializable]
    public struct InfoMetaFUIScheda
    {
        public MetaFUIScheda Oggetto;
        public string PrefissoFileRisorse;
        public InfoMetaFUIScheda(MetaFUIScheda oggetto, string prefissoFileRisorse)
        {
            Oggetto = oggetto;
            PrefissoFileRisorse = prefissoFileRisorse;
        }
    }
    [Serializable]
    public struct InfoMetaFUIGriglia
    {
        public MetaFUIGriglia Oggetto;
        public string PrefissoFileRisorse;
        public InfoMetaFUIGriglia(MetaFUIGriglia oggetto, string prefissoFileRisorse)
        {
            Oggetto = oggetto;
            PrefissoFileRisorse = prefissoFileRisorse;
        }
    }
    [Serializable]
    public struct InfoMetaFUIAltro
    {
        public object Oggetto;
        public string PrefissoFileRisorse;
        public InfoMetaFUIAltro(object oggetto, string prefissoFileRisorse)
        {
            Oggetto = oggetto;
            PrefissoFileRisorse = prefissoFileRisorse;
        }
    }

    [Serializable]
    public class MetaIndex
    {
        public MetaFUIVersione VersioneXml;
        public Hashtable tipiAssembly = new Hashtable();
        public Dictionary<string, MetaDataEntita> IndexData = new Dictionary<string, MetaDataEntita>();
        public List<MetaBOListaEntita> IndexListaBo1 = new List<MetaBOListaEntita>();
        public Dictionary<string, MetaBOEntita> IndexEntitaBo1 = new Dictionary<string, MetaBOEntita>();
        public Dictionary<string, MetaBODataEntita> IndexEntitaBo2 = new Dictionary<string, MetaBODataEntita>();
        public Dictionary<Type, List<string>> IndexContesti = new Dictionary<Type, List<string>>();
        public Dictionary<string, InfoMetaFUIFinestra> IndexFinestre = new Dictionary<string, InfoMetaFUIFinestra>();
        public Dictionary<string, InfoMetaFUIScheda> IndexSchede = new Dictionary<string, InfoMetaFUIScheda>();
        public Dictionary<string, InfoMetaFUIGriglia> IndexGriglie = new Dictionary<string, InfoMetaFUIGriglia>();
        public Dictionary<string, InfoMetaFUIAltro> IndexAltroFui = new Dictionary<string, InfoMetaFUIAltro>();
        public Dictionary<string, List<InfoMetaRisorsa>> IndexRisorseFui = new Dictionary<string, List<InfoMetaRisorsa>>();
        public Dictionary<string, Assembly> IndexRisorseGlobali = new Dictionary<string, Assembly>();
    }

    public class DataTableIndex
    {
        private DataView lookupTable;

        public DataTableIndex(DataTable data, params DataColumn[] index)
        {
            // Initialize a dataview over the datatable
            bool first = true;
            StringBuilder indexFormat = new StringBuilder();
            foreach (DataColumn col in index)
            {
                if (!first) indexFormat.Append(",");
                first = false;
                indexFormat.Append("[").Append(col.ColumnName).Append("]");
            }
            lookupTable = new DataView(data, null, indexFormat.ToString(), DataViewRowState.CurrentRows);
        }

        public DataRow[] Find(params object[] value)
        {
            DataRowView[] rows = lookupTable.FindRows(value);
            DataRow[] result = new DataRow[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                result[i] = rows[i].Row;
            }
            return result;
        }
    }
}
