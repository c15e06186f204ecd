/*
 * Two plain data holders for a remote connection. CanaleRemoto keeps a named channel's settings in
 * get/set properties with no validation. Its constants hold one key string for the channel itself
 * and one for each property except Debug. CanaleRemotoLive receives the values
 * PreDeskUtil.GetUrlServer reads from the login and token replies.
 */
namespace Start.Configurazione
{
    public class CanaleRemoto
    {
        /// <summary>
        /// Key string for a whole channel; the per-property keys are in Attributi.
        /// </summary>
        public const string ELEMENTO = "Canale";

        /// <summary>
        /// Used only as a holder for constants and has no instance data. LIVE pairs with the bool
        /// Live, and every other constant pairs with the string property of matching name.
        /// </summary>
        public struct Attributi
        {
            public const string NOME = "nome";
            public const string URL= "url";
            public const string SERVER= "server";
            public const string LIVE="live";
            public const string DOMINIO = "dominio";
            public const string UTENTEMXL = "utenteMxl";
            public const string PASSWORDMXL = "passwordMxl";
            public const string AZIENDAMXL = "aziendaMxl";
            public const string ANNOMXL ="annoMxl";
        }
        #region Proprietà
        private string mNome;
        
        public string Nome
        {
            get { return mNome; }
            set { mNome = value; }
        }
        private string mUrl;
        
        public string Url
        {
            get { return mUrl; }
            set { mUrl = value; }
        }
        private string mServer;
        
        public string Server
        {
            get { return mServer; }
            set { mServer = value; }
        }
        private string mDominio;
        
        public string Dominio
        {
            get { return mDominio; }
            set { mDominio = value; }
        }
        
        private string mUtenteMxl;
        public string UtenteMxl
        {
            get { return mUtenteMxl; }
            set { mUtenteMxl = value; }
        }
        private string mPasswordMxl;

        public string PasswordMxl
        {
            get { return mPasswordMxl; }
            set { mPasswordMxl = value; }
        }
        private string mAziendaMxl;

        public string AziendaMxl
        {
            get { return mAziendaMxl; }
            set { mAziendaMxl = value; }
        }
        private string mAnnoMxl;
        public string AnnoMxl
        {
            get { return mAnnoMxl; }
            set { mAnnoMxl = value; }
        }
        /// <summary>
        /// Backs Live; false until set.
        /// </summary>
        private bool mIsLive;

        public bool Live
        {
            get { return mIsLive; }
            set { mIsLive = value; }
        }
        private bool mIsDebug;
        public bool Debug
        {
            get { return mIsDebug; }
            set { mIsDebug = value; }
        }
        #endregion
        /// <summary>
        /// Shows the channel by its name, so a channel whose Nome was never set returns null.
        /// </summary>
        public override string ToString()
        {
            return Nome;
        }
    }
    /// <summary>
    /// GetUrlServer fills this class. IDUser, IDCliente, IDInstallazione and Server come from the
    /// login reply, Url is built from that reply, and Token comes from the CreaToken reply.
    /// </summary>
    public class CanaleRemotoLive
    {
        public string Server { get; set; }
        public string Url { get; set; }
        
        public string IDInstallazione { get; set; }
        
        public string IDUser { get; set; }
        
        public string IDCliente { get; set; }
        
        public string Token { get; set; }
    }
}
