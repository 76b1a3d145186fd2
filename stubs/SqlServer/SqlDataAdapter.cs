// Stand-in for Microsoft.Data.SqlClient.SqlDataAdapter (SQL Server): fills a DataTable with the rows of the
// command's first result on the local PostgreSQL.
using System.Data;

namespace Microsoft.Data.SqlClient;

public sealed class SqlDataAdapter : IDisposable
{
    readonly SqlCommand _command;

    public SqlDataAdapter(SqlCommand selectCommand) => _command = selectCommand;

    public int Fill(DataTable dataTable)
    {
        using var reader = _command.ExecuteReaderAsync().GetAwaiter().GetResult();
        int before = dataTable.Rows.Count;
        dataTable.Load(reader);
        return dataTable.Rows.Count - before;
    }

    public void Dispose() { }
}
