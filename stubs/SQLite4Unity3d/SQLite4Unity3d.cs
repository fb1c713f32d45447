// Stands in for SQLite4Unity3d (a fork of sqlite-net for Unity), namespace SQLite4Unity3d:
// the members src/ calls (SQLiteConnection with open flags, Query<T>, Table<T>, Close, Dispose,
// [PrimaryKey]), handed on to the sqlite-net-pcl package (namespace SQLite).
namespace SQLite4Unity3d
{
    [System.Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = SQLite.SQLiteOpenFlags.ReadOnly,
        ReadWrite = SQLite.SQLiteOpenFlags.ReadWrite,
        Create = SQLite.SQLiteOpenFlags.Create,
    }

    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags)
            : base(databasePath, (SQLite.SQLiteOpenFlags)openFlags)
        {
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class PrimaryKeyAttribute : SQLite.PrimaryKeyAttribute
    {
    }
}
