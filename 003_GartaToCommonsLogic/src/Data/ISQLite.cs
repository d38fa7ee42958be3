using SQLite;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// The platform's database file: where it is, whether it exists, a bundled copy, and the
    /// connection LocalStorage works on.
    /// </summary>
    public interface ISQLite
    {
        string GetDatabasePath(string dbName);
        SQLiteConnection GetConnection(string dbName);
        bool DatabaseExists(string dbName);
        bool CopyPrecompiledDatabase(string dbName);
    }
}
