using SQLite;

namespace GartaTo.Commons.Data
{
    /// <summary>
    /// The platform's database file: whether it exists, a bundled copy, and the connection
    /// LocalStorage works on.
    /// </summary>
    public interface ISQLite
    {
        SQLiteConnection GetConnection(string dbName);
        bool DatabaseExists(string dbName);
        bool CopyPrecompiledDatabase(string dbName);
    }
}
