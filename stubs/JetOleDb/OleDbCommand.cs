// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// a command runs its Jet SQL, translated by JetSql, on the connection's SQLite database.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private OleDbConnection connection;
        private OleDbTransaction transaction;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();
        private CommandType commandType = CommandType.Text;
        private int commandTimeout = 30;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }

        /// <summary>
        /// The timeout is stored but never used, and a negative value is accepted; the real
        /// OleDbCommand passes it to the provider and throws ArgumentException for a negative
        /// value.
        /// </summary>
        public override int CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }

        /// <summary>
        /// The command type is stored but Build always runs CommandText as SQL text, so
        /// StoredProcedure and TableDirect are not honoured as they are by the real OleDbCommand.
        /// </summary>
        public override CommandType CommandType
        {
            get { return commandType; }
            set { commandType = value; }
        }

        /// <summary>
        /// DesignTimeVisible starts false and UpdatedRowSource starts as None in this stub; in the
        /// real OleDbCommand they start as true and Both.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public new OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// Does nothing in this stub; the real OleDbCommand tries to cancel a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing in this stub; the real OleDbCommand checks the connection and transaction
        /// and prepares the command on the provider.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            SqliteConnection sqlite = Check("ExecuteNonQuery");
            try
            {
                // SQLite has no ALTER COLUMN: the column keeps its type, so it only has to exist.
                string[] alter = JetSql.AlterColumn(CommandText);
                if (alter != null)
                {
                    using (SqliteCommand command = sqlite.CreateCommand())
                    {
                        command.CommandText = "select count(1) from pragma_table_info(?) where name = ? collate nocase";
                        command.Parameters.Add(new SqliteParameter { Value = alter[0] });
                        command.Parameters.Add(new SqliteParameter { Value = alter[1] });
                        if (Convert.ToInt32(command.ExecuteScalar()) == 0)
                        {
                            throw new OleDbException("no such column: " + alter[0] + "." + alter[1], null);
                        }
                        return 0;
                    }
                }
                using (SqliteCommand command = Build(sqlite))
                {
                    return command.ExecuteNonQuery();
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Of the behavior flags only CloseConnection has an effect here; SingleRow, SchemaOnly and
        /// the others, which the real provider honours, are ignored.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteConnection sqlite = Check("ExecuteReader");
            try
            {
                using (SqliteCommand command = Build(sqlite))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    return new OleDbDataReader(reader, (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
                }
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        private SqliteConnection Check(string method)
        {
            if (connection == null || connection.Sqlite == null)
            {
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            }
            if (connection.Pending != transaction)
            {
                throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
            }
            return connection.Sqlite;
        }

        /// <summary>
        /// Translates the Jet SQL and binds the parameters by position, one to each '?' or '@name'
        /// in the text, as Jet does.
        /// </summary>
        private SqliteCommand Build(SqliteConnection sqlite)
        {
            int count;
            string sql = JetSql.Translate(CommandText, out count);
            if (parameters.Count < count)
            {
                throw new OleDbException("No value given for one or more required parameters.", null);
            }
            SqliteCommand command = sqlite.CreateCommand();
            command.CommandText = sql;
            if (transaction != null)
            {
                command.Transaction = transaction.Sqlite;
            }
            for (int i = 0; i < count; i++)
            {
                DbParameter parameter = parameters[i];
                if (parameter.Value == null)
                {
                    command.Dispose();
                    throw new OleDbException("Parameter " + parameter.ParameterName + " has no default value.", null);
                }
                command.Parameters.Add(new SqliteParameter { Value = JetSql.Bind(parameter.Value) });
            }
            return command;
        }
    }
}
