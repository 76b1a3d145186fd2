// Stand-in for Microsoft.Data.SqlClient.SqlDataAdapter (SQL Server): fills a DataTable from the command's
// result on the local PostgreSQL.
using System.Data;
using Npgsql;

namespace Microsoft.Data.SqlClient;

public sealed class SqlDataAdapter : IDisposable
{
    readonly SqlCommand _command;

    public SqlDataAdapter(SqlCommand selectCommand) => _command = selectCommand;

    public int Fill(DataTable dataTable)
    {
        try
        {
            using var adapter = new NpgsqlDataAdapter(_command.Prepare());
            return adapter.Fill(dataTable);
        }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public void Dispose() { }
}
