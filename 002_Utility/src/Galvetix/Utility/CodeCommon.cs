/*
 * Loads every code-master row for one language into memory and answers all lookups from that table
 * without further queries. Initialize must run first. Before it the table has no rows, so lists
 * hold only the optional blank row and name lookups return "". Keys, codes and names are compared
 * as strings after NsConvert.toString.
 */
using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace Galvetix.Utility;

/// <summary>
/// コードマスタ（テーブル「コードマスタ」：言語・コードキー・コード・名称・項目名・コード種別・表示順）。
/// Initialize で言語の全行を読み、GetCodeList はコードキーの CODE / VALUE 一覧（表示順）を返す。
/// </summary>
public class CodeCommon
{
    private DataTable _codes = new();

    /// <summary>コードマスタを読み込む（既定は日本語 "ja"）</summary>
    public async Task Initialize(string language = "ja")
    {
        var db = new DBCommon();
        await db.Open(false);
        try
        {
            // A null result becomes an empty table, so later lookups never meet null.
            _codes = await db.GetDataAsync(
                "SELECT コードキー, コード, 名称, 項目名, コード種別, 表示順 FROM コードマスタ WHERE 言語 = @言語 ORDER BY コードキー, 表示順, コード",
                new Dictionary<string, object> { { "@言語", NsConvert.ToDBString(language) } }) ?? new DataTable();
        }
        finally
        {
            // The connection is closed even when the query throws.
            db.Close(true);
        }
    }

    /// <summary>
    /// Filters in memory and keeps the SQL order, so lists come out sorted by 表示順 and then コード.
    /// </summary>
    private IEnumerable<DataRow> RowsOf(string codeKey)
        => _codes.Rows.Cast<DataRow>().Where(r => NsConvert.toString(r["コードキー"]) == codeKey);

    /// <summary>
    /// コードキーの一覧（列 CODE, VALUE）。blankFlag なら先頭にコード "" の行を足し、その表示は allFlag（"全て" など）。
    /// </summary>
    public DataTable GetCodeList(string codeKey, bool blankFlag = false, string? allFlag = null)
    {
        var list = new DataTable();
        list.Columns.Add("CODE", typeof(string));
        list.Columns.Add("VALUE", typeof(string));
        // The blank row always goes first; allFlag sets only its display text.
        if (blankFlag) list.Rows.Add("", allFlag ?? "");
        foreach (var row in RowsOf(codeKey))
        {
            list.Rows.Add(NsConvert.toString(row["コード"]), NsConvert.toString(row["名称"]));
        }
        return list;
    }

    /// <summary>コードの名称（無ければ ""）</summary>
    public string GetCodeName(string codeKey, object? code)
    {
        string c = NsConvert.toString(code);
        // With duplicate codes, the first row in sort order wins.
        var row = RowsOf(codeKey).FirstOrDefault(r => NsConvert.toString(r["コード"]) == c);
        return row == null ? "" : NsConvert.toString(row["名称"]);
    }

    /// <summary>項目名（"欠勤控除単価区分" など）からコードキーを引き、コードの名称を返す（無ければ ""）</summary>
    public string GetCodeNameFromCodeName(string itemName, object? code)
    {
        var keyRow = _codes.Rows.Cast<DataRow>().FirstOrDefault(r => NsConvert.toString(r["項目名"]) == itemName);
        return keyRow == null ? "" : GetCodeName(NsConvert.toString(keyRow["コードキー"]), code);
    }

    /// <summary>コード（または表示中の名称）のコード種別（無ければ ""）</summary>
    public string GetCodeType(string codeKey, object? code)
    {
        string c = NsConvert.toString(code);
        // Tries the code first, then falls back to matching the display name.
        var row = RowsOf(codeKey).FirstOrDefault(r => NsConvert.toString(r["コード"]) == c)
            ?? RowsOf(codeKey).FirstOrDefault(r => NsConvert.toString(r["名称"]) == c);
        return row == null ? "" : NsConvert.toString(row["コード種別"]);
    }
}
