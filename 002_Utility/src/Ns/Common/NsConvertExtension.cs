/*
 * Exposes NsConvert and NsStringUtil operations as extension methods on values, each a one-line
 * forward with no logic of its own.
 */
using Ns.Common;

/// <summary>
/// NsConvert の拡張メソッド形（x.toString()、x.ToDBString() …）。
/// 呼び出し側は `using Ns.Common;` のファイルと `using Galvetix.Common;` のファイルの両方にあるため、
/// 一つのクラスで両方から見えるようにグローバル名前空間に置く。処理はすべて NsConvert。
/// </summary>
public static class NsConvertExtension
{
    public static string toString(this object? value) => NsConvert.toString(value);
    public static int toInt(this object? value) => NsConvert.toInt(value);
    public static long toLong(this object? value) => NsConvert.toLong(value);
    public static decimal toDecimal(this object? value) => NsConvert.toDecimal(value);
    public static bool toBool(this object? value) => NsConvert.toBool(value);
    public static DateTime toDateTime(this object? value, string type) => NsConvert.toDateTime(value, type);
    public static object ToDBString(this string? value) => NsConvert.ToDBString(value);
    /// <summary>
    /// Because the receiver is an int, this always takes the int branch and never returns DBNull.
    /// </summary>
    public static object ToDBInteger(this int value) => NsConvert.ToDBInteger(value);
    /// <summary>
    /// DateTime.MinValue and the sentinel dates give DBNull through NsCheck.IsDBDate.
    /// </summary>
    public static object ToDBDate(this DateTime value) => NsConvert.ToDBDate(value);
    public static string Left(this string? value, int length) => NsStringUtil.Left(value, length);
}
