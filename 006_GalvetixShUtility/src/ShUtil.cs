/*
 * Forwards conversion and Left/Right substring calls unchanged to NsConvert and NsStringUtil, so
 * each behaves exactly like its Ns.Common counterpart. GetFieldString uses toString to turn a DAO
 * field value into text.
 */
namespace Galvetix.ShUtility;
using Ns.Common;

/// <summary>
/// 共通関数(自アプリ(Fsh){Rsh}共通)。変換・文字列切り出しは Ns.Common の NsConvert / NsStringUtil と同じ処理を使う。
/// </summary>
internal static class ShUtil
{
    public static string toString(object? value) => NsConvert.toString(value);

    public static int toInt(object? value) => NsConvert.toInt(value);

    public static decimal toDecimal(object? value) => NsConvert.toDecimal(value);

    /// <summary>strType は変換できない値の既定日（NsConvert.toDateTime と同じ）</summary>
    public static DateTime toDateTime(object? value, string strType) => NsConvert.toDateTime(value, strType);

    public static string Left(object? value, int length) => NsStringUtil.Left(value, length);

    public static string Right(object? value, int length) => NsStringUtil.Right(value, length);
}
