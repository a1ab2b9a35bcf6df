// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// the connection opens the SQLite file that the connection string's Data Source names.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        static OleDbConnection()
        {
            JetSql.RegisterFunctions();
        }

        private string connectionString;
        internal SqliteConnection Sqlite;
        /// <summary>The transaction begun on this connection and not yet committed or rolled back.</summary>
        internal OleDbTransaction Pending;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                return Convert.ToString(builder["Data Source"]);
            }
        }

        /// <summary>
        /// Fixed here and readable even while closed; the real connection reports the provider's
        /// version and throws InvalidOperationException when closed.
        /// </summary>
        public override string ServerVersion
        {
            get { return "04.00.0000"; }
        }

        public override ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Opens the file named by Data Source (relative to the current directory). As with Jet, a
        /// missing file is an error; it is not created. The database password is not used.
        /// </summary>
        public override void Open()
        {
            if (Sqlite != null)
            {
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            }
            string path = DataSource;
            if (Path.DirectorySeparatorChar == '/')
            {
                path = path.Replace('\\', '/');
            }
            path = Path.GetFullPath(path);
            if (!File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.", null);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
            try
            {
                connection.Open();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new OleDbException(e.Message, e);
            }
            Sqlite = connection;
        }

        public override void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
                Pending = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        public new OleDbTransaction BeginTransaction()
        {
            return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// The isolation level is ignored, and a second call replaces Pending; the real connection
        /// uses the level and throws InvalidOperationException for a parallel transaction.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (Sqlite == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            }
            Pending = new OleDbTransaction(this, Sqlite.BeginTransaction());
            return Pending;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }
    }
}
