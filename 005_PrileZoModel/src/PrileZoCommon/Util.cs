/*
 * Tells which old-system programs a program ID belongs to, using fixed ID lists, and maps an ID to
 * a form type code. Every check passes the ID through Key first, so surrounding spaces and letter
 * case do not matter.
 */
using System.Collections.Generic;

namespace PrileZoCommon
{
	/// <summary>
	/// 旧システムのプログラムIDの判定と文字列処理
	/// </summary>
	public static class Util
	{
		/// <summary>(旧)給与支給明細一覧表のプログラム（一覧表、部門計対応）</summary>
		public static readonly List<string> ShKyPrtListPrograms = new List<string> { "SHCC03", "SHCC04" };
		/// <summary>(旧)給与明細書のプログラム（明細書、項目詰対応）</summary>
		public static readonly List<string> ShKyPrtMeisaiPrograms = new List<string> { "SHCA06", "SHCA16" };
		/// <summary>(旧)賃金管理データ作成＆金種表印刷のプログラム</summary>
		public static readonly List<string> ShPayDataCreatePrograms = new List<string> { "SHCA09" };

		/// <summary>給与支給明細一覧表のプログラムか</summary>
		public static bool IsShKyPrtList(string pgId) => ShKyPrtListPrograms.Contains(Key(pgId));

		/// <summary>給与明細書のプログラムか</summary>
		public static bool IsShKyPrtMeisai(string pgId) => ShKyPrtMeisaiPrograms.Contains(Key(pgId));

		/// <summary>印刷設定（帳票選択・印刷項目）を使うプログラムか</summary>
		public static bool IsShKyPrintSet(string pgId) => IsShKyPrtList(pgId) || IsShKyPrtMeisai(pgId);

		/// <summary>賃金管理データ（支払データ）を作成するプログラムか</summary>
		public static bool IsShPayDataCreate(string pgId) => ShPayDataCreatePrograms.Contains(Key(pgId));

		/// <summary>
		/// 帳票選択ファイルの帳票種別：給与明細書 "1"、給与支給明細一覧表 "2"、それ以外 ""
		/// </summary>
		public static string GetShPaperType(string pgId)
		{
			// For example, " shca16 " becomes SHCA16 and returns "1". The two lists share no ID,
			// so the order of these checks does not change any result.
			if (IsShKyPrtMeisai(pgId)) { return "1"; }
			if (IsShKyPrtList(pgId)) { return "2"; }
			return "";
		}

		/// <summary>左から len 文字</summary>
		public static string Left(string value, int len)
		{
			// A null value is treated as empty and returns "". A len at or above the length
			// returns the whole string, while a negative len makes Substring throw.
			value ??= "";
			return value.Length <= len ? value : value.Substring(0, len);
		}

		/// <summary>
		/// null becomes an empty string before trimming, so every check returns false for null
		/// instead of throwing.
		/// </summary>
		private static string Key(string pgId) => (pgId ?? "").Trim().ToUpper();
	}
}
