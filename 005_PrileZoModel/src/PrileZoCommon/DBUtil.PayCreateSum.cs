/*
 * Reads and writes the payment header, pay totals and payment-data tables through DBCommon. Each
 * method opens its own connection and closes it in a finally block, so no connection is shared
 * between calls. The per-person, per-month totals read for a date range come back as a DataTable,
 * and the insert method takes such a table and writes only the rows of the month it is given,
 * numbered with the header's SHPAYNO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Galvetix.Utility.Provider.Common;
using Common = Ns.Common.NsConvert;

namespace PrileZoCommon
{
	/// <summary>
	/// 旧システムの支払データ作成（T0480_SH_PAYHDR の支払ヘッダと T0481_SH_PAYCRT の支払データ）
	/// </summary>
	public partial class DBUtil
	{
		/// <summary>
		/// 支払日の支払ヘッダ（SHPAYNO, PAYMONTH と作成する支給月度の一覧）。無ければ null
		/// </summary>
		public static async Task<ShSyncPayHdrModel> GetHdrShSyncPayDateInfo(string customerId, int? jgySeq, DateTime datPay)
		{
			using var con = new DBCommon();
			await con.Open(false);
			try
			{
				var prm = new Dictionary<string, object>
				{
					["@CustomerId"] = Common.ToDBString(customerId),
					["@事業所SEQ"] = Common.ToDBInteger(Common.toInt(jgySeq)),
					["@支払日"] = Common.ToDBDate(datPay),
				};
				var dt = await con.GetDataAsync("SELECT * FROM T0480_SH_PAYHDR WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 支払日 = @支払日 ORDER BY 支給月度", prm);
				// Null means no header row matched. SHPAYNO and PAYMONTH come only from the first
				// row, which is the earliest 支給月度 because of the ORDER BY.
				if (dt == null || dt.Rows.Count <= 0) { return null; }
				var model = new ShSyncPayHdrModel
				{
					SHPAYNO = Common.toString(dt.Rows[0]["SHPAYNO"]),
					PAYMONTH = Common.toString(dt.Rows[0]["PAYMONTH"]),
				};
				// Adds one entry per header row in month order. Duplicate months are not removed.
				foreach (DataRow row in dt.Rows) { model.PayMonthList.Add(Common.toString(row["支給月度"])); }
				return model;
			}
			finally
			{
				con.Close(true);
			}
		}

		/// <summary>
		/// 支払日が datStart 以上 datEnd 未満の給与データの個人別・支給月度別の支給額合計
		/// </summary>
		public static async Task<DataTable> GetKyPayCreateSumTargetList(string customerId, int? jgySeq, DateTime datPay, DateTime datStart, DateTime datEnd)
		{
			using var con = new DBCommon();
			await con.Open(false);
			try
			{
				var prm = new Dictionary<string, object>
				{
					["@CustomerId"] = Common.ToDBString(customerId),
					["@事業所SEQ"] = Common.ToDBInteger(Common.toInt(jgySeq)),
					["@開始"] = datStart,
					["@終了"] = datEnd,
				};
				// The range is half-open: 開始 is included and 終了 is excluded, so back-to-back
				// ranges never count a pay date twice. Only rows whose 削除フラグ is '0' are summed.
				return await con.GetDataAsync("SELECT 支給月度, 個人SEQ, SUM(支給額合計) AS 支給額合計 FROM 給与データ"
					+ " WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0' AND 支払日 >= @開始 AND 支払日 < @終了"
					+ " GROUP BY 支給月度, 個人SEQ ORDER BY 支給月度, 個人SEQ", prm);
			}
			finally
			{
				con.Close(true);
			}
		}

		/// <summary>
		/// 削除SQLを実行する
		/// </summary>
		public static async Task ExecuteDelSql(string sql, Dictionary<string, object> prm)
		{
			using var con = new DBCommon();
			await con.Open(false);
			try
			{
				// A null parameter dictionary is replaced with an empty one.
				await con.ExecuteAsync(sql, prm ?? new Dictionary<string, object>(), true);
			}
			finally
			{
				con.Close(true);
			}
		}

		/// <summary>
		/// 支給月度 payMonth の個人別支給額を T0481_SH_PAYCRT に登録する
		/// </summary>
		public static async Task RegShKyPaySum(DataTable targetData, ShSyncPayHdrModel hdr, string payMonth)
		{
			using var con = new DBCommon();
			await con.Open(false);
			try
			{
				foreach (DataRow row in targetData.Rows)
				{
					// Rows for other months are skipped. Each matching row is inserted by its own
					// statement.
					if (Common.toString(row["支給月度"]) != payMonth) { continue; }
					var prm = new Dictionary<string, object>
					{
						["@SHPAYNO"] = Common.toInt(hdr.SHPAYNO).ToString().PadLeft(2),
						["@支給月度"] = payMonth,
						["@個人SEQ"] = Common.toInt(row["個人SEQ"]),
						["@支給額合計"] = Common.toDecimal(row["支給額合計"]),
					};
					await con.ExecuteAsync("INSERT INTO T0481_SH_PAYCRT (SHPAYNO, 支給月度, 個人SEQ, 支給額合計) VALUES (@SHPAYNO, @支給月度, @個人SEQ, @支給額合計)", prm, true);
				}
			}
			finally
			{
				con.Close(true);
			}
		}
	}

	/// <summary>
	/// 支払ヘッダ
	/// </summary>
	public class ShSyncPayHdrModel
	{
		/// <summary>
		/// Defaults are empty rather than null.
		/// </summary>
		public string SHPAYNO { get; set; } = "";
		public string PAYMONTH { get; set; } = "";
		public List<string> PayMonthList { get; set; } = new List<string>();
	}
}
