// Stand-in for System.Data.OleDb: SQLite opens the file that Data Source names.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString) : base("Data Source="
            + new DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"]) { }
    }

    public class OleDbCommand : SqliteCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection) : base(commandText, connection) { }
    }
}
