/*
 * Database kind, plus VersioneDB, where the SQL Server values equal their year and MySQL is 0.
 */
namespace evvovex{
    public enum TipoDB{
        SQL, MySQL
    }

    #region enum VersioneDB
    public enum VersioneDB {
        MySQL,
        SQLServer2000 = 2000,
        SQLServer2005 = 2005,
        SQLServer2008 = 2008
    }
    #endregion
}
