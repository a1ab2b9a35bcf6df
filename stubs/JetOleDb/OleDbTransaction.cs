// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// a local transaction on one connection.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection connection;
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            Sqlite = sqlite;
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            try
            {
                Sqlite.Commit();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
            Finish();
        }

        public override void Rollback()
        {
            Sqlite.Rollback();
            Finish();
        }

        private void Finish()
        {
            if (connection != null && connection.Pending == this)
            {
                connection.Pending = null;
            }
            connection = null;
        }

        /// <summary>A transaction disposed of before Commit is rolled back.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null && connection.Pending == this)
            {
                Rollback();
            }
            base.Dispose(disposing);
        }
    }
}
