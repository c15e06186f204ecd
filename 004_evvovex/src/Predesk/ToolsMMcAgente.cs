/*
 * Plain data-transfer classes made only of auto-implemented properties, with no logic, validation
 * or defaults beyond the language's own: null strings, zero ints, false bools and enum value 0.
 * They hold a data center's settings, an installation's database connection, a server's port
 * assignment and a user account. They are linked only by shared keys such as IDInstallazione,
 * IDCliente and CodService, which nothing here checks for consistency.
 */
namespace evvovex.Predesk {
    using System;

    public class DTODataCenter {
        /// <summary>
        /// Obsolete makes the compiler warn at each use of this property, but reading and writing
        /// it still work.
        /// </summary>
        [Obsolete]
        public String RepoServer {
            get;
            set;
        }

        [Obsolete]
        public String RepoUser {
            get;
            set;
        }

        [Obsolete]
        public String RepoPwd {
            get;
            set;
        }

        /// <summary>
        /// The unit of this timeout is not set by anything here.
        /// </summary>
        public int TokenTimeout
        {
            get;
            set;
        }

        public String WebServiceDORLETIA
        {
            get;
            set;
        }
    }

    public class DTOInstallazione
    {
        /// <summary>
        /// The explicit values keep each numeric code stable wherever the enum is stored or sent as
        /// an integer; a new DTOInstallazione starts with MSSQL because it is 0.
        /// </summary>
        public enum EnumTipoRDBMS
        {
            MSSQL = 0,
            MySql = 1,
            SQLite = 2
        }

        public int IDInstallazione
        {
            get;
            set;
        }

        public int IDCliente
        {
            get;
            set;
        }

        public String Dominio
        {
            get;
            set;
        }

        public String CodService
        {
            get;
            set;
        }

        public EnumTipoRDBMS TipoRDBMS
        {
            get;
            set;
        }

        public String ServerDB
        {
            get;
            set;
        }

        public String NomeDB
        {
            get;
            set;
        }

        public String NomeDW
        {
            get;
            set;
        }

        public String UtenteDB
        {
            get;
            set;
        }

        public String PasswordDB
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, unlike the int DTOMxServerIni.Porta, so any conversion is up to the
        /// caller.
        /// </summary>
        public String PortaServizio
        {
            get;
            set;
        }
    }

    public class DTOMxServerIni
    {
        public String CodService
        {
            get;
            set;
        }

        public int IDInstallazione
        {
            get;
            set;
        }

        public int Porta
        {
            get;
            set;
        }
    }

    public class DTOUtente
    {
        public bool IsNuovo
        {
            get;
            set;
        }

        public bool IsAttivo
        {
            get;
            set;
        }

        public int IDUser
        {
            get;
            set;
        }

        public int IDCliente
        {
            get;
            set;
        }

        public int IDInstallazione
        {
            get;
            set;
        }

        public String Tipo
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }

        /// <summary>
        /// Passwd and PasswdCrypto are independent properties; setting one leaves the other
        /// unchanged.
        /// </summary>
        public String Passwd
        {
            get;
            set;
        }

        public String PasswdCrypto
        {
            get;
            set;
        }
    }
}
