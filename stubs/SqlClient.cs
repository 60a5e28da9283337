// Stand-in for SQL Server's System.Data.SqlClient: hands the SQL on to SQLite (Mono.Data.Sqlite),
// over a new in-memory database loaded from AdventureWorks.sql beside the running program.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection("Data Source=:memory:");

        public SqlConnection(string connectionString) { }

        public void Open()
        {
            Sqlite.Open();
            using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AdventureWorks.sql")), Sqlite))
                cmd.ExecuteNonQuery();
        }

        public void Dispose() { Sqlite.Dispose(); }
    }

    public class SqlCommand
    {
        internal readonly SqliteCommand Sqlite;

        // SQLite has no "Top n": it becomes "Limit n" at the end.
        public SqlCommand(string sql, SqlConnection conn)
        {
            Sqlite = new SqliteCommand(Regex.Replace(sql, @"^Select Top (\d+) (.*)$", "Select $2 Limit $1", RegexOptions.IgnoreCase | RegexOptions.Singleline), conn.Sqlite);
        }

        public SqliteParameterCollection Parameters { get { return Sqlite.Parameters; } }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(Sqlite.ExecuteReader()); }
    }

    public class SqlDataReader
    {
        readonly DbDataReader reader;

        internal SqlDataReader(DbDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return reader[name]; } }
    }

    public class SqlDataAdapter
    {
        readonly SqlConnection conn;
        readonly SqlCommand cmd;

        public SqlDataAdapter(string sql, SqlConnection conn)
        {
            this.conn = conn;
            cmd = new SqlCommand(sql, conn);
        }

        // Opens the connection itself when it is closed.
        public int Fill(DataSet ds)
        {
            if (conn.Sqlite.State == ConnectionState.Closed)
                conn.Open();
            return new SqliteDataAdapter(cmd.Sqlite).Fill(ds);
        }
    }
}
