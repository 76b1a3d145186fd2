/*
 * Wraps one SQL Server connection authenticated by an access token and runs parameterised SELECT
 * statements into DataTable objects. The connection is created in the constructor, opened by
 * OpenAsync, reused by every query and released by Dispose, so the caller owns it and should hold
 * the accessor in a using block.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ValbeTo.Util;

namespace ValbeTo.IsolatedLib
{
    /// <summary>
    /// updater用に分離された軽量のSQL Database接続アクセサです。
    /// DailyLogGatewayには依存しません。
    /// </summary>
    internal sealed class UpdaterDbAccessor : IDisposable
    {
        private readonly SqlConnection _conn;

        /// <summary>
        /// 指定された接続文字列でSQL接続アクセサを初期化します。
        /// </summary>
        /// <param name="connectionString">SQL Server 接続文字列</param>
        public UpdaterDbAccessor(string connectionString, string dbToken)
        {
            _conn = new SqlConnection(connectionString);

            // The token is set while the connection is still closed, and the connection string
            // should carry no password or integrated security setting, because SqlClient rejects
            // an access token combined with either.
            _conn.AccessToken = dbToken;
        }

        /// <summary>
        /// データベース接続を開きます。
        /// </summary>
        public async Task OpenAsync()
        {
            // The state check lets OpenAsync be called repeatedly without reopening an already
            // open connection.
            if (_conn.State != ConnectionState.Open)
                await _conn.OpenAsync();
        }

        /// <summary>
        /// SELECT文を実行し、結果を返します。
        /// </summary>
        /// <param name="sql">実行するSQL文字列（パラメータはプレースホルダー）</param>
        /// <param name="parameters">プレースホルダーに対応するパラメータ辞書</param>
        /// <returns>結果のDataTable</returns>
        public async Task<DataTable> QueryAsync(string sql, System.Collections.Generic.Dictionary<string, object> parameters)
        {
            using var cmd = _conn.CreateCommand();
            cmd.CommandText = sql;
            // Each dictionary entry becomes a named parameter, so keys should match placeholders
            // such as @id; the dictionary must not be null, and an empty one runs the SQL with no
            // parameters.
            foreach (var (key, value) in parameters.Select(p => (p.Key, p.Value)))
            {
                cmd.Parameters.AddWithValue(key, value);
            }
            using var adapter = new SqlDataAdapter(cmd);
            var table = new DataTable();
            // Fill runs the command and loads every row into memory at once; a query that matches
            // nothing returns an empty table.
            adapter.Fill(table);
            return table;
        }

        /// <summary>
        /// データベース接続を破棄します。
        /// </summary>
        public void Dispose()
        {
            _conn.Dispose();
        }

    }
}
