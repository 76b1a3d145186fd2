// Stand-in for Microsoft.Data.SqlClient.SqlCommand / SqlParameterCollection / SqlParameter (SQL Server): runs
// the T-SQL text on the local PostgreSQL through Npgsql after TSqlRewriter has turned the forms PostgreSQL
// lacks into its own. Values go untyped (as text of type "unknown"), so the server coerces them to the column
// or operator they meet, as SQL Server converts a parameter implicitly. BULK INSERT is loaded with COPY.
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace Microsoft.Data.SqlClient;

public sealed class SqlCommand : IDisposable
{
    readonly SqlConnection _connection;
    NpgsqlCommand? _prepared;

    internal SqlCommand(SqlConnection connection) => _connection = connection;

    public string CommandText { get; set; } = string.Empty;

    public SqlTransaction? Transaction { get; set; }

    /// <summary>Seconds; 30 as in SQL Server.</summary>
    public int CommandTimeout { get; set; } = 30;

    public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

    public async Task<SqlDataReader> ExecuteReaderAsync()
    {
        try
        {
            var spellings = TSqlRewriter.Spellings(CommandText);
            foreach (var schema in _connection.SchemaSpellings())
                if (!spellings.ContainsKey(schema.Key))
                    spellings[schema.Key] = schema.Value;
            return new SqlDataReader(await Prepare().ExecuteReaderAsync().ConfigureAwait(false), spellings);
        }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    public async Task<int> ExecuteNonQueryAsync()
    {
        try
        {
            if (TSqlRewriter.BulkInsert(CommandText) is { } bulk)
                return BulkInsert(bulk.Table, bulk.File, bulk.Options);
            return await Prepare().ExecuteNonQueryAsync().ConfigureAwait(false);
        }
        catch (Exception ex) when (SqlException.Maps(ex)) { throw SqlException.From(ex); }
    }

    /// <summary>
    /// BULK INSERT: the file's lines from FIRSTROW on go into the table's columns in order, split at FIELDTERMINATOR
    /// (a tab by default) with no quoting, an empty field as null; the text is in CODEPAGE (65001 / UTF-8) or else the
    /// Japanese ANSI code page 932. This machine is the server, so the file is read here and sent with COPY. A bad row
    /// stops the load (no ERRORFILE is written).
    /// </summary>
    int BulkInsert(string table, string file, Dictionary<string, string> options)
    {
        options.TryGetValue("FIELDTERMINATOR", out var delimiter);
        options.TryGetValue("CODEPAGE", out var codePage);
        int firstRow = options.TryGetValue("FIRSTROW", out var first) ? int.Parse(first) : 1;
        var encoding = codePage == "65001" || string.Equals(codePage?.Replace("-", ""), "utf8", StringComparison.OrdinalIgnoreCase)
            ? new UTF8Encoding(false) : Encoding.GetEncoding(932);
        int rows = 0;
        using var reader = new StreamReader(file, encoding);
        // The skipped first line, when it is the header the transfer writes, names the columns: this schema's tables
        // are put together from several parts' models, so their column order need not be the file's.
        string? header = firstRow == 2 ? reader.ReadLine() : null;
        string columns = header == null ? "" : " (" + string.Join(", ", header.Split(new[] { string.IsNullOrEmpty(delimiter) ? "\t" : delimiter! }, StringSplitOptions.None)) + ")";
        var copy = $"COPY {table}{columns} FROM STDIN WITH (FORMAT csv, DELIMITER {Literal(string.IsNullOrEmpty(delimiter) ? "\t" : delimiter!)}, QUOTE {Literal("\u0001")})";
        using (var writer = _connection.Inner.BeginTextImport(copy))
        {
            for (int row = header == null ? 1 : 2; row < firstRow && reader.ReadLine() != null; row++) { }
            string? line;
            while ((line = reader.ReadLine()) != null)
            {
                writer.WriteLine(line);
                rows++;
            }
        }
        return rows;
    }

    /// <summary>A PostgreSQL E'…' literal of the text.</summary>
    static string Literal(string text) => "E'" + text.Replace("\\", "\\\\").Replace("'", "''").Replace("\t", "\\t").Replace("\u0001", "\\x01") + "'";

    /// <summary>A fresh Npgsql command each run, so a retried command starts clean.</summary>
    internal NpgsqlCommand Prepare()
    {
        _prepared?.Dispose();
        var cmd = _connection.Inner.CreateCommand();
        var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var p in Parameters.Items)
            values[p.ParameterName.TrimStart('@')] = p.Value;
        cmd.CommandText = TSqlRewriter.Rewrite(CommandText, name =>
        {
            if (!values.TryGetValue(name, out var value))
                return null;
            var use = "p" + (cmd.Parameters.Count + 1);
            cmd.Parameters.Add(ToUntyped(use, value));
            return use;
        });
        cmd.CommandTimeout = CommandTimeout;
        cmd.Transaction = Transaction?.Inner;
        return _prepared = cmd;
    }

    static NpgsqlParameter ToUntyped(string name, object value)
    {
        if (value is byte[] bytes)
            return new NpgsqlParameter(name, NpgsqlDbType.Bytea) { Value = bytes };
        // SQL Server compares a text column with an int by the number ('0012' = 12): sent typed, the schema's text=integer operators do so
        if (value is int or short)
            return new NpgsqlParameter(name, NpgsqlDbType.Integer) { Value = Convert.ToInt32(value) };
        return new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = ToText(value) };
    }

    /// <summary>The value as SQL Server would write it when converting it to text.</summary>
    static object ToText(object? value)
    {
        switch (value)
        {
            case null:
            case DBNull:
                return DBNull.Value;
            case string s:
                return s;
            case DateTime dt:
                return dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFF", CultureInfo.InvariantCulture);
            case DateTimeOffset dto:
                return dto.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFzzz", CultureInfo.InvariantCulture);
            case bool b:
                return b ? "1" : "0";
            case Enum e:
                return Convert.ToInt64(e).ToString(CultureInfo.InvariantCulture);
            case IFormattable f:
                return f.ToString(null, CultureInfo.InvariantCulture);
            default:
                return value.ToString() ?? "";
        }
    }

    public void Dispose() => _prepared?.Dispose();
}

public sealed class SqlParameterCollection
{
    internal readonly List<SqlParameter> Items = new List<SqlParameter>();

    public SqlParameter AddWithValue(string parameterName, object value)
    {
        var p = new SqlParameter(parameterName, value);
        Items.Add(p);
        return p;
    }
}

public sealed class SqlParameter
{
    public SqlParameter(string parameterName, object value)
    {
        ParameterName = parameterName;
        Value = value;
    }

    public string ParameterName { get; set; }

    public object Value { get; set; }
}
