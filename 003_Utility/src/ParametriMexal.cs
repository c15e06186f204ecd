/*
 * Plain value holder for the four accounting-connection strings: user, password, company and year.
 * Each property reads and writes its private field with no checks.
 */
namespace Utility
{
    /// <summary>
    /// As a struct it is copied on assignment, and a default instance holds four null strings.
    /// </summary>
    public struct ParametriMexal
    {
        private string mUtente;
        private string mPassword;
        private string mAzienda;
        private string mAnno;

        #region Public Properties
        
        public string Utente
        {
            get { return mUtente; }
            set { mUtente = value; }
        }
        public string Password
        {
            get { return mPassword; }
            set { mPassword = value; }
        }
        public string Azienda
        {
            get { return mAzienda; }
            set { mAzienda = value; }
        }
        public string Anno
        {
            get { return mAnno; }
            set { mAnno = value; }
        }
        #endregion
    }
}
