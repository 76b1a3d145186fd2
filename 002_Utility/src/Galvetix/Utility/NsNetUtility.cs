using System.Text;
using Ns.Common;

namespace Galvetix.Utility;

/// <summary>SQL 文の組み立て補助</summary>
public static class NsNetUtility
{
    /// <summary>
    /// 1 行 1 値で並べた値を IN (…) 用に "a,b" へつなぐ。空行は飛ばす。
    /// isString なら各値を '…' で囲む（' は二重化）。
    /// </summary>
    public static string GetSqlValues(StringBuilder values, bool isString)
    {
        var items = values.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
            .Where(v => v.Trim().Length > 0)
            .Select(v => isString ? NsConvert.toSqlString(v) : v.Trim());
        return string.Join(",", items);
    }
}
