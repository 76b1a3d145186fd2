/*
 * Static helpers for yyyyMMdd date strings, for splitting text into chunks by Shift_JIS byte
 * width, and for reading 区分/区分名称 rows from 汎用マスタ that are valid on a given day. YmdToDate and
 * LoadGenericMaster both rely on IsYmdValid, so input that fails its exact-format check becomes
 * null in YmdToDate and today's date in LoadGenericMaster.
 */
using System.Data;
using System.Globalization;
using System.Text;
using static Ns.Common.NsLog;
using Galvetix.Utility;

namespace Galvetix.Utility;

/// <summary>
/// UtilityToolsクラス
/// </summary>
public static class UtilityTools
{
    /// <summary>
    /// 引数の文字列が、yyyyMMdd形式か
    /// </summary>
    /// <param name="yyyymmdd">評価する文字列</param>
    /// <returns>YYYYMMDD形式であればTrue</returns>
    public static bool IsYmdValid(string yyyymmdd)
    {
        // The format must match exactly. Null, separators, a wrong length or an impossible day of
        // month all return false.
        if (DateTime.TryParseExact(yyyymmdd, "yyyyMMdd", null, DateTimeStyles.None, out _))
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// yyyyMMdd形式の文字列からDateTimeを返す
    /// </summary>
    /// <param name="yyyymmdd">任意のyyyyMMdd形式文字列</param>
    /// <returns>変換成功すればDateTime、しなければnull</returns>
    public static DateTime? YmdToDate(string yyyymmdd)
    {
        if (IsYmdValid(yyyymmdd))
        {
            return DateTime.ParseExact(yyyymmdd, "yyyyMMdd", null);
        }

        return null;
    }
    /// <summary>
    /// 任意のバイト数ごとに任意の文字列を分割し、リストで返す
    /// </summary>
    /// <param name="text">任意の文字列</param>
    /// <param name="byteLength">バイト数</param>
    /// <returns>分割したリスト</returns>
    public static List<string> SplitByByteLength(string text, int byteLength)
    {
        var result = new List<string>();
        var chunk = new StringBuilder();
        int current = 0;

        foreach (char c in text)
        {
            // A character counts as 2 bytes when Shift_JIS needs more than one byte for it, and as
            // 1 byte otherwise.
            int charBytes = IsFullWidth(c) ? 2 : 1;

            // A full chunk is flushed before the character is added. With byteLength 2, "aあb"
            // becomes ["a", "あ", "b"], because each next character would push the count past 2.
            if (current + charBytes > byteLength)
            {
                result.Add(chunk.ToString());
                chunk.Clear();
                current = 0;
            }

            chunk.Append(c);
            current += charBytes;
        }

        // The last partial chunk is kept, and empty text gives an empty list.
        if (chunk.Length > 0)
        {
            result.Add(chunk.ToString());
        }

        return result;
    }
    /// <summary>
    /// 全角判定
    /// </summary>
    /// <param name="c">任意のchar</param>
    /// <returns>char型が全角ならTrue</returns>
    private static bool IsFullWidth(char c)
    {
        return Encoding.GetEncoding("shift_jis").GetByteCount(new[] { c }) > 1;
    }

    /// <summary>
    /// 汎用マスタ取得のテンプレート
    /// </summary>
    /// <param name="code">コード</param>

    /// <param name="targetYmd">取得日</param>
    /// <returns>DataTable,区分、区分名称</returns>
    public async static Task<DataTable?> LoadGenericMaster(string code, string? targetYmd = null)
    {
        //日付がない場合は当日で検索する
        string target = targetYmd;
        // A null or malformed targetYmd falls back to today's date as yyyyMMdd.
        if (!IsYmdValid(target))
        {
            target = DateTime.Today.ToString("yyyyMMdd");
        }

        try
        {
            DatabaseHelper dbHealper = new DatabaseHelper();
            await dbHealper.OpenConnectionAsync(); // 接続を開く

            var sb = new StringBuilder();
            // Dates are compared as yyyyMMdd strings, and both bounds are inclusive.
            sb.AppendLine("SELECT 区分")
                .AppendLine(", 区分名称")
                .AppendLine("FROM 汎用マスタ")
                .AppendLine("WHERE コード=@param1")
                .AppendLine("  AND 適用開始日<=@param2")
                .AppendLine("  AND 適用終了日>=@param2");


            var parameters = new Dictionary<string, object>
            {
                {"@param1", code},
                { "@param2", target}
            };
            // 汎用マスタ取得
            var dataTable = await dbHealper.GetDataAsync(sb.ToString(), parameters);
            dbHealper.Dispose();

            return dataTable;

        }
        catch (Exception ex)
        {
            // Any exception is logged and turned into null, the same value callers get when
            // GetDataAsync itself returns null.
            NsLogger.Error(ex,"未知のエラーが発生しました。");
            return null;
        }

    }
}
