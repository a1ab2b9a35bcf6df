// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// the parameter types the code names. Values are bound by their own .NET type.
namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer = 3,
        Single = 4,
        Double = 5,
        Date = 7,
        Decimal = 14,
        VarChar = 200
    }
}
