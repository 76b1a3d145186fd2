using Galvetix.Controls;
using Galvetix.Utility;
using System;
using System.Windows.Forms;



namespace OldLedgerSyncProcess.View.CreateWageManageData {
	/// <summary>
	/// 給与台帳再作成
	/// 共通クラス
	/// </summary>
	public partial class clsCreateWageManageData  {
		#region 定数


		/// <summary>
		/// 取込合計画面一覧行高さ
		/// </summary>
		public const int BodyRowHeight = 40;



		/// <summary>
		/// [列idx]帳票年月
		/// </summary>
		public const int idxColWageYM = 0;

		/// <summary>
		/// [列idx]旧件数
		/// </summary>
		public const int idxColWageOldCnt = 1;

		/// <summary>
		/// [列idx]旧支給額
		/// </summary>
		public const int idxColWageOldTotal = 2;

		/// <summary>
		/// [列idx]新件数
		/// </summary>
		public const int idxColWageNewCnt = 3;

		/// <summary>
		/// [列idx]新支給額
		/// </summary>
		public const int idxColWageNewTotal = 4;

		/// <summary>
		/// [列idx]件数
		/// </summary>
		public const int idxColWageCnt = 5;

		/// <summary>
		/// [列idx]支給額
		/// </summary>
		public const int idxColWageTotal = 6;

		/// <summary>
		/// [列idx]差分(旧)
		/// </summary>
		public const int idxColWageDiffOld = 7;

		/// <summary>
		/// [列idx]差分(新)
		/// </summary>
		public const int idxColWageDiffNew = 8;

		/// <summary>
		/// [列idx]作成区分
		/// </summary>
		public const int idxColWageCreateType = 9;

		/// <summary>
		/// [列idx]作成日
		/// </summary>
		public const int idxColWageCreateDate = 10;


		// 夜勤・残業深夜加算パターン
		// 早出残業
		public const string PayNightOvertimeId_Early = "1";
		// 残業深夜
		public const string PayNightOvertimeId_LateNight = "2";

		// 2号給与対象項目パターン
		// 一般額
		public const string PayTwoBasicId_GeneralAmount = "1";
		// 基本給
		public const string PayTwoBasicId_BaseSalary = "2";

		// 有休時間表示 表示しない
		public const string PayPaidHalfDispId_UnDisp = "0";
		// 有休時間表示 表示する
		public const string PayPaidHalfDispId_Disp = "1";

		// 有休使用区分 使用する
		public const string PayPaidHalfUseId_Use = "0";
		// 有休使用区分 使用しない
		public const string PayPaidHalfUseId_UnUse = "1";



		#endregion



		#region 和暦変換


		/// <summary>
		/// 文字年月→和暦年月の変換
		/// </summary>
		/// <param name="yyyymm">年月 (YYYYMM)</param>
		/// <returns>和暦年月 (GGYY年MM月)</returns>
		public static string ToWarekiMonth( string yyyymm ) {
			// Shorter input returns an empty string rather than failing; longer input ignores
			// everything after the first six characters, so "20190415" formats as April 2019.
			if( yyyymm.Length < 6 ) {
				return "";
			}
			// Non-digit text makes int.Parse throw, and a month outside 1 to 12 makes the DateTime
			// constructor throw.
			int year = int.Parse( yyyymm.Substring( 0, 4 ) );
			int month = int.Parse( yyyymm.Substring( 4, 2 ) );
			var dt = new DateTime( year, month, 1 );
			
			var msCal = new System.Globalization.JapaneseCalendar();
			var ci = new System.Globalization.CultureInfo( "ja-JP", false );
			// Japanese era names only appear once this calendar replaces the culture's default
			// Gregorian one; without it "gg" yields the Western era.
			ci.DateTimeFormat.Calendar = msCal;
			// Two-digit era year, so 201905 gives 令和01年5月; the DateTime overload below uses "y"
			// and gives 令和1年5月 instead.
			return dt.ToString( "ggyy年M月", ci );
		}

		/// <summary>
		/// 文字日付語→和暦年月の変換
		/// </summary>
		public static string ToWarekiMonth( DateTime date ) {
			// MinValue and MaxValue act as "no date" markers and give an empty string instead of
			// an era label.
			if( date == DateTime.MinValue || date == DateTime.MaxValue ) {
				return "";
			}
			var msCal = new System.Globalization.JapaneseCalendar();
			var ci = new System.Globalization.CultureInfo( "ja-JP", false );
			ci.DateTimeFormat.Calendar = msCal;
			dynamic retDate = date.ToString( "ggy年M月", ci );

			return retDate;
		}


		#endregion
		

		/// <summary>
		/// 金額の表示用変換
		/// </summary>
		/// <param name="amount">支給金額</param>
		/// <returns>表示用</returns>
		public static string ToDispAmount( long amount ) {
			// Group separators with no decimals, so 1234567 becomes 1,234,567円 and 0 becomes 0円;
			// negatives keep their minus sign.
			return amount.ToString( "#,0" ) + "円";
		}


	}
}
