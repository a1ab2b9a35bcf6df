// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// fills a DataSet from the select command (Fill comes from DbDataAdapter).
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
            : this(new OleDbCommand(selectCommandText, selectConnection))
        {
        }
    }
}
