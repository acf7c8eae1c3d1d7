// Stand-in for System.Data.OleDb: no Jet engine runs on Linux, and Mono's own OleDb classes throw
// NotImplementedException. Only what splash.cs calls, handed on to Mono.Data.Sqlite: the file named
// by the connection string's Data Source is opened (other keys are ignored), `?` parameters bind by
// position, and WAL lets a second connection write while a reader on the first is open.
namespace System.Data.OleDb
{
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public class OleDbConnection
    {
        internal readonly SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            this.sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";Journal Mode=WAL");
        }

        public void Open()
        {
            this.sqlite.Open();
        }

        public void Close()
        {
            this.sqlite.Close();
        }
    }

    public class OleDbCommand
    {
        private readonly SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.Connection = connection;
            this.command = new SqliteCommand(cmdText, connection.sqlite);
            this.Parameters = new OleDbParameterCollection(this.command);
        }

        public OleDbConnection Connection { get; private set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(this.command.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return this.command.ExecuteNonQuery();
        }
    }

    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        // OleDb binds by position and ignores the name, so the parameter is added without one.
        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter parameter = new SqliteParameter();
            parameter.Value = value;
            this.command.Parameters.Add(parameter);
        }
    }

    public class OleDbDataReader
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return this.reader.Read();
        }

        public string GetString(int ordinal)
        {
            return this.reader.GetString(ordinal);
        }

        public object GetValue(int ordinal)
        {
            return this.reader.GetValue(ordinal);
        }
    }
}
