// Stand-in for SQL Server, which cannot be had here: an ADO.NET provider that hands on to SQLite
// (Microsoft.Data.Sqlite). Register it as "System.Data.SqlClient" and give a SQLite connection string.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() => new SqliteConnection();

        public override DbCommand CreateCommand() => new SqlServerStandInCommand();
    }

    // Rewrites the T-SQL forms that SQLite lacks.
    public class SqlServerStandInCommand : SqliteCommand
    {
        public override string CommandText
        {
            get => base.CommandText;
            set
            {
                string mSQL = Regex.Replace(value, @"\bSELECT\s+TOP\s+100\s+PERCENT\b", "SELECT", RegexOptions.IgnoreCase);
                mSQL = Regex.Replace(mSQL, @"\bDELETE\s+(\w+)\s+FROM\s+(\w+)\s+\1\b", "DELETE FROM $2 AS $1", RegexOptions.IgnoreCase);
                base.CommandText = Regex.Replace(mSQL, @"\bUPDATE\s+(\w+)\s+SET\b(.*?)\bFROM\s+(\w+)\s+\1\b", "UPDATE $3 AS $1 SET$2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
        }
    }
}
