// Stands in for SQLite4Unity3d (a fork of sqlite-net for Unity), namespace SQLite4Unity3d:
// the members src/ calls (SQLiteConnection with open flags, Query<T>, Table<T>, Close, Dispose,
// [PrimaryKey]), handed on to the sqlite-net-pcl package (namespace SQLite).
// sqlite-net finds a primary key only by its own attribute type, so [PrimaryKey] is that type,
// given to the whole project by a global alias (no other file of src/ names a PrimaryKey).
global using PrimaryKeyAttribute = SQLite.PrimaryKeyAttribute;

namespace SQLite4Unity3d
{
    [System.Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = SQLite.SQLiteOpenFlags.ReadOnly,
    }

    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath, SQLiteOpenFlags openFlags)
            : base(databasePath, (SQLite.SQLiteOpenFlags)openFlags)
        {
        }
    }
}
