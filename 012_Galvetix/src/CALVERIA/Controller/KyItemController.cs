/*
 * Reads and writes payroll item rows (給与項目) for one CustomerId, 事業所SEQ and 体系グループSEQ. It uses
 * 給与項目セット, 給与項目セット詳細 and 給与項目基礎 to decide which items a set contributes. Each method builds one
 * SQL statement and a dictionary of named parameters converted through NsConvert, then runs it on
 * a DBCommon. A caller may pass its own connection so that several calls share one transaction;
 * otherwise the method opens its own connection, commits or rolls back writes itself, and closes
 * it in finally. Deletion is a soft delete: an UPDATE sets 削除フラグ, and most reads skip rows whose
 * flag is 1.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Galvetix.Utility.Provider.Common;
using System.Threading.Tasks;
using CALVERIA.Model;
using Galvetix.Utility;

namespace CALVERIA.Controller
{
	/// <summary>
	/// Holds no state of its own. The methods are independent, and the only thing calls can share
	/// is the DBCommon a caller passes in, which decides whether they run in one transaction.
	/// </summary>
	class KyItemController : KyItemBaseController
	{
		/// <summary>
		/// 給与項目情報の取得(指定した体系グループSEQで絞込み)
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task<DataTable> GetTargetPayrollItem(KyItemModel param, DBCommon con = null)
		{
			// Returns the undeleted items of one 項目分類, set ID and set sequence in the group. The
			// inner join keeps only items whose (項目セットID, 項目分類, 項目タイプ) has an undeleted detail row
			// with 項目セット分類 '1'; items without such a row are dropped.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			// Only A's columns are selected, so the join to B acts purely as a filter. Rows come
			// back ordered by 項目分類, then 項目タイプ.
			sql = "SELECT A.* " +
					"FROM 給与項目 AS A " +
					"INNER JOIN 給与項目セット詳細 AS B " +
					"ON A.項目セットID = B.項目セットID " +
					"AND A.項目分類 = B.項目分類 " +
					"AND A.項目タイプ = B.項目タイプ " +
					"AND B.項目セット分類 = '1' " +
					"AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND A.項目分類 = @項目分類 " +
					"AND A.項目セットID = @項目セットID " +
					"AND A.項目セット連番 = @項目セット連番 " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
					"ORDER BY A.項目分類,A.項目タイプ ";


			// Keys must match the @ names in the SQL text exactly. String columns go through
			// ToDBString and numeric ones through ToDBInteger, so each parameter carries the type
			// of its column.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);

			try
			{
				// flgNull records that this method created the connection itself. Only then is the
				// connection closed in finally, so a connection handed in by the caller stays open
				// for its next call.
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					// A read needs no transaction, so the own-connection path uses Open, while the
					// write methods below use BeginTransaction instead.
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				// Returning from inside try still runs finally, so an owned connection is closed
				// only after the result has been read into dt.
				return dt;
			}
			finally
			{
				if (flgNull)
				{
					// Closed only when owned; a caller's connection is left for the caller to
					// close.
					con.Close(true);
				}
			}
		}
/// <summary>
		/// 给付项目情报的获取(指定的体系组SEQ进行缩小范围)
		/// </summary>
		/// <param name="param">KyItemModel 必需项仅限</param>
		/// <returns></returns>
		public async Task<DataTable> GetDeleteTargetPayrollItem(KyItemModel param, DBCommon con = null)
		{
			// Uses the same filters and ordering as GetTargetPayrollItem, but with a LEFT OUTER
			// JOIN, so items that lack a matching '1' detail row are returned too. For example, an
			// item whose 項目タイプ has no row in 給与項目セット詳細 is missing from GetTargetPayrollItem yet
			// present here.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			// Every B condition sits in the ON clause of the outer join. Those conditions only
			// decide which B row attaches; none of them can remove an A row.
			sql = "SELECT A.* " +
					"FROM 給与項目 AS A " +
					"LEFT OUTER JOIN 給与項目セット詳細 AS B " +
					"ON A.項目セットID = B.項目セットID " +
					"AND A.項目分類 = B.項目分類 " +
					"AND A.項目タイプ = B.項目タイプ " +
					"AND B.項目セット分類 = '1' " +
					"AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND A.項目分類 = @項目分類 " +
					"AND A.項目セットID = @項目セットID " +
					"AND A.項目セット連番 = @項目セット連番 " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
					"ORDER BY A.項目分類,A.項目タイプ ";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}
				
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目情報の取得(指定した体系グループSEQで絞込み)
		/// </summary>
		/// <param name="param">KyItemModel 項目セットIDとその連番を必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetTargetPayrollItemSettings(KyItemModel param, DBCommon con = null)
		{
			// Returns each matching item prefixed with its set's ID, 項目セット名称 and 項目固定有無 from
			// 給与項目セット. The B join picks the set header at @項目セット用連番, and the C join keeps only
			// items whose detail row has 項目セット分類 '1'. An item that fails either join is dropped.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			// The header in B is tied to A only by 項目セットID and the separately computed header
			// sequence, while A itself is filtered by @項目セット連番. The header and the items can
			// therefore come from different sequences.
			sql = "SELECT B.項目セットID,B.項目セット名称,B.項目固定有無,A.* " +
					"FROM 給与項目 AS A " +
					"INNER JOIN 給与項目セット AS B " +
					"ON A.項目セットID = B.項目セットID " +
					"AND B.項目セット連番 = @項目セット用連番 " +
					"AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
					"INNER JOIN 給与項目セット詳細 AS C " +
					"ON C.項目セットID = B.項目セットID " +
					"AND C.項目分類 = A.項目分類 " +
					"AND C.項目タイプ = A.項目タイプ " +
					"AND C.項目セット分類 = '1' " +
					"AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND A.項目セット連番 = @項目セット連番 " +
					"AND A.項目セットID = @項目セットID " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
			// Chooses the header sequence by an exact string match on the converted set ID.
			// Example: 項目セットID 'AA90' with 項目セット連番 3 looks up the header at sequence '1' while the
			// items still filter on 3; any other ID with 連番 3 uses 3 for both.
			dicParam["@項目セット用連番"] = NsConvert.toString(param.項目セットID)== "AA90" ? "1" :NsConvert.ToDBInteger(param.項目セット連番);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目情報の取得(体系グループSEQで絞込み)
		/// </summary>
		/// <param name="param">KyItemModel 体系グループSEQを必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetPayrollItemInTargetPayrollSystem(KyItemModel param, DBCommon con = null)
		{
			// Returns every undeleted item of the group with no set filter. Rows are ordered by
			// 項目分類 and 並び順, and set ID and set sequence break ties between equal 並び順 values.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			sql = "SELECT A.* " +
					"FROM 給与項目 AS A " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
					"ORDER BY A.項目分類,A.並び順,A.項目セットID,A.項目セット連番 ";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目情報の取得(指定した項目分類で絞込み)
		/// </summary>
		/// <param name="param">KyItemModel 項目分類を必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetTargetPayrollItemInTargetGtoupItemClass(KyItemModel param, DBCommon con = null)
		{
			// Returns the items of one 項目分類 whose detail row has 項目セット分類 '1'. Rows are ordered by
			// 並び順, and 項目SEQ breaks ties so that items with equal 並び順 still come back in a fixed
			// order.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			sql = "SELECT A.* " +
					"FROM 給与項目 AS A " +
					"INNER JOIN 給与項目セット詳細 AS C " +
					"ON C.項目セットID = A.項目セットID " +
					"AND C.項目分類 = A.項目分類 " +
					"AND C.項目タイプ = A.項目タイプ " +
					"AND C.項目セット分類 = @項目セット分類 " +
					"AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND A.項目分類 = @項目分類 " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
					"ORDER BY A.並び順,A.項目SEQ";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			// The classification is bound as a parameter rather than written into the SQL. It
			// selects the same '1' detail rows as the literal in GetTargetPayrollItem, and it is
			// not taken from param.
			dicParam["@項目セット分類"] = "1";

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}
		/// <summary>
		/// 給与項目情報の取得(入力順で絞込み)
		/// </summary>
		/// <param name="param">KyItemModel 項目分類を必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetPayrollItemFromInputOrder(KyItemModel param, DBCommon con = null)
		{
			// Returns the same rows as GetTargetPayrollItemInTargetGtoupItemClass; only the sort
			// differs. Rows are ordered by 入力順 first, then 並び順, then 項目SEQ.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";
			bool flgNull = false;

			sql = "SELECT A.* " +
					"FROM 給与項目 AS A " +
					"INNER JOIN 給与項目セット詳細 AS C " +
					"ON C.項目セットID = A.項目セットID " +
					"AND C.項目分類 = A.項目分類 " +
					"AND C.項目タイプ = A.項目タイプ " +
					"AND C.項目セット分類 = @項目セット分類 " +
					"AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) " +
					"WHERE A.CustomerId = @CustomerId " +
					"AND A.事業所SEQ = @事業所SEQ " +
					"AND A.体系グループSEQ = @体系グループSEQ " +
					"AND A.項目分類 = @項目分類 " +
					"AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
					"ORDER BY A.入力順,A.並び順,A.項目SEQ";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			// As in the previous method, '1' is fixed here, so callers cannot query items of
			// another detail classification through this method.
			dicParam["@項目セット分類"] = "1";

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}
		/// <summary>
		/// 給付項目設定の行番号の取得
		/// </summary>
		/// <param name="param">KyItemModel 項目セットID,項目セット連番を必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetItemSetDetailCount(KyItemModel param, DBCommon con = null)
		{
            // Counts the set's detail rows that have a base definition in 給与項目基礎 and do not yet
            // exist as items in the group. The result is a one-row table whose 行番号 column holds
            // the count; when nothing qualifies, the row still comes back holding 0.
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            DataTable dt = new DataTable();

            bool flgNull = false;
            // The joins and existence keys match InsertPayrollItemFromItemSet, without that
            // insert's 項目セット分類 filter. An existing item blocks a detail row only when its 削除フラグ is
            // exactly '0', so a soft-deleted or NULL-flagged item is counted again. Example: 5
            // detail rows with base rows, 2 of them already present with flag '0', gives 3.
            sql.AppendLine("SELECT COUNT(*) AS 行番号 ")
				.AppendLine("FROM 給与項目セット AS A ")
				.AppendLine("INNER JOIN 給与項目セット詳細 AS B ")
				.AppendLine("ON B.項目セットID = A.項目セットID ")
				.AppendLine("AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) ")
				.AppendLine("INNER JOIN 給与項目基礎 AS C ")
				.AppendLine("ON B.項目分類 = C.項目分類 ")
				.AppendLine("AND B.項目タイプ = C.項目タイプ ")
				.AppendLine("AND B.項目セットID = C.項目セットID ")
				.AppendLine("AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) ")
				.AppendLine("WHERE A.項目セットID = @項目セットID ")
				.AppendLine("AND A.項目セット連番 = @項目セット連番 ")
				.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ")
				.AppendLine("AND NOT EXISTS(SELECT 1 FROM 給与項目 AS X ")
				.AppendLine(" WHERE X.CustomerId = @CustomerId ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.事業所SEQ = @事業所SEQ ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.体系グループSEQ = @体系グループSEQ ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.項目セットID = A.項目セットID ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.項目セット連番 = @項目セット連番 ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.項目分類 = B.項目分類 ")
				.AppendLine("\u00A0AND\u00A0\u00A0 X.項目タイプ = B.項目タイプ ")
				.AppendLine("\u00A0AND   X.削除フラグ = '0') ");


			//パラメータSet
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			// @CustomerId, @事業所SEQ and @体系グループSEQ are used only inside the NOT EXISTS, to say
			// which group's existing items are compared. The set itself is chosen by ID and
			// sequence alone.
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBString(param.項目セット連番);
			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql.ToString(), dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}
		
		/// <summary>
		/// 給与項目セットデフォルト、固定値設定項目の行番号の取得
		/// </summary>
		/// <param name="param">KyItemModel 項目セットID,項目セット連番を必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> GetItemSetConstDetailCount(KyItemModel param,bool exists, DBCommon con = null)
		{
			// Counts the detail rows of fixed sets, and optionally default sets, that the group
			// does not yet have as items; the single result row holds the count in 件数. The group
			// table D is joined by a comma and narrowed in the WHERE to the requested group, so it
			// only supplies the group key to the NOT EXISTS.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();
			string strWhere = "";
			DataTable dt = new DataTable();

			bool flgNull = false;
			// Unlike GetItemSetDetailCount, C is matched only on 項目分類 and 項目タイプ, not on 項目セットID. A
			// base row for that pair therefore matches whichever set the detail row belongs to.
			sql.AppendLine("SELECT")
			.AppendLine("\u00A0COUNT(*) AS 件数")
			.AppendLine("\u00A0FROM 給与項目セット AS A")
			.AppendLine("\u00A0INNER JOIN 給与項目セット詳細 AS B")
			.AppendLine("\u00A0ON\u00A0 B.項目セットID = A.項目セットID")
			.AppendLine("\u00A0INNER JOIN 給与項目基礎 AS C")
			.AppendLine("\u00A0ON\u00A0 C.項目分類 = B.項目分類")
			.AppendLine("\u00A0AND C.項目タイプ = B.項目タイプ")
			.AppendLine("\u00A0AND C.削除フラグ = '0'")
			.AppendLine("\u00A0,体系グループ AS D");
			// exists=true counts only sets with 項目固定有無 '1'; exists=false also takes sets with
			// デフォルト有無 '1'. Example: a set with 固定 '0' and デフォルト '1' is counted only when exists is
			// false.
			strWhere = exists ? " WHERE A.項目固定有無 = '1'" : " WHERE (A.項目固定有無 = '1' OR A.デフォルト有無 = '1')";
			// Here an existing item blocks a detail row whatever its 削除フラグ or 項目セット連番, since the
			// NOT EXISTS compares neither. The keys are the same as in the check in
			// InsertDefaultSetting.
			sql.AppendLine(strWhere)
			.AppendLine("\u00A0AND\u00A0\u00A0 D.CustomerId = @CustomerId")
			.AppendLine("\u00A0AND\u00A0\u00A0 D.事業所SEQ = @事業所SEQ")
			.AppendLine("\u00A0AND\u00A0\u00A0 D.体系グループSEQ = @体系グループSEQ")
			.AppendLine("\u00A0AND\u00A0\u00A0 D.削除フラグ = '0'")
			.AppendLine("\u00A0AND NOT EXISTS(SELECT 1 FROM 給与項目 AS X")
			.AppendLine("\u00A0WHERE X.CustomerId = D.CustomerId")
			.AppendLine("\u00A0AND\u00A0\u00A0 X.事業所SEQ = D.事業所SEQ")
			.AppendLine("\u00A0AND\u00A0\u00A0 X.体系グループSEQ = D.体系グループSEQ")
			.AppendLine("\u00A0AND\u00A0\u00A0 X.項目セットID = A.項目セットID")
			.AppendLine("\u00A0AND\u00A0\u00A0 X.項目分類 = B.項目分類")
			.AppendLine("\u00A0AND\u00A0\u00A0 X.項目タイプ = B.項目タイプ)");


			//パラメータSet
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			// Only the group key is bound. No set ID is needed because the WHERE picks sets by
			// their flags.
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql.ToString(), dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 様々な関連項目検索
		/// </summary>
		/// <param name="param">項目セットID,必須項目</param>
		/// <returns></returns>
		public async Task<DataTable> SearchVariousRelatedItem(KyItemModel param, DBCommon con = null)
		{
			// Returns the items of one set whose detail row has 項目セット分類 '3', joined on set ID and
			// 項目タイプ only, and ordered by 項目タイプ. SELECT * makes the SQL result carry the columns of
			// both tables.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();
			DataTable dt = new DataTable();

			bool flgNull = false;

			sql.AppendLine("SELECT * ")
			.AppendLine("FROM 給与項目 AS A ")
			.AppendLine(" INNER JOIN 給与項目セット詳細 AS B ")
			.AppendLine("\u00A0ON B.項目セットID = A.項目セットID ")
			.AppendLine("\u00A0AND B.項目タイプ = A.項目タイプ ")
			.AppendLine("\u00A0AND B.項目セット分類 = @項目セット分類 ")
			.AppendLine("\u00A0AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) ")
			.AppendLine("WHERE A.CustomerId = @CustomerId ")
			.AppendLine("AND A.事業所SEQ = @事業所SEQ ")
			.AppendLine("AND A.体系グループSEQ = @体系グループSEQ ")
			.AppendLine("AND A.項目セットID = @項目セットID ")
			.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ")
			.AppendLine("ORDER BY A.項目タイプ ");


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			// The classification is fixed to '3', so callers cannot search another detail
			// classification here.
			dicParam["@項目セット分類"] = NsConvert.ToDBString("3");
			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql.ToString(), dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目データの作成(指定した体系グループの情報)
		/// </summary>
		/// <param name="param">KyItemModel 必須項目</param>
		/// <returns></returns>
		public async Task InsertPayrollItemTarget(KyItemModel param, DBCommon con = null)
		{
			// Inserts one item row with every column taken from param. The caller must already
			// have chosen a free 項目SEQ, because nothing in this method looks for an existing row
			// with the same key.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;

			sql.AppendLine("INSERT INTO 給与項目")
				.AppendLine("(")
				.AppendLine("CustomerId,")
				.AppendLine("事業所SEQ,")
				.AppendLine("体系グループSEQ,")
				.AppendLine("項目SEQ,")
				.AppendLine("項目分類,")
				.AppendLine("項目タイプ,")
				.AppendLine("項目名称,")
				.AppendLine("項目名称1,")
				.AppendLine("項目名称2,")
				.AppendLine("項目名称3,")
				.AppendLine("項目名称4,")
				.AppendLine("項目セットID,")
				.AppendLine("項目セット連番,")
				.AppendLine("属性変更可否,")
				.AppendLine("入力区分,")
				.AppendLine("標準入力区分,")
				.AppendLine("入力単位,")
				.AppendLine("整数部桁数,")
				.AppendLine("小数部桁数,")
				.AppendLine("まるめ方法,")
				.AppendLine("割増率,")
				.AppendLine("加算区分,")
				.AppendLine("時間外基礎,")
				.AppendLine("不就労基礎,")
				.AppendLine("割増基礎区分,")
				.AppendLine("社保算定基礎,")
				.AppendLine("労保算定基礎,")
				.AppendLine("課税区分,")
				.AppendLine("固定的賃金区分,")
				.AppendLine("日割り計算有無,")
				.AppendLine("有休加算区分,")
				.AppendLine("有休加算対象区分,")
				.AppendLine("欠勤控除単価区分,")
				.AppendLine("介護保険料加算区分,")
				.AppendLine("まるめ時期,")
				.AppendLine("通勤手当減額区分,")
				.AppendLine("基礎単価使用区分,")
				.AppendLine("手当消費税区分,")
				.AppendLine("小数非課税区分,")
				.AppendLine("印字有無,")
				.AppendLine("旧システム項目分類,")
				.AppendLine("旧システム項目タイプ,")
				.AppendLine("旧システム項目番号,")
				.AppendLine("旧システム計算式数,")
				.AppendLine("旧システムデータ1,")
				.AppendLine("旧システムデータ2,")
				.AppendLine("旧システムデータ3,")
				.AppendLine("旧システムデータ4,")
				.AppendLine("並び順,")
				.AppendLine("入力順,")
				.AppendLine("有効フラグ,")
				.AppendLine("削除フラグ,")
				.AppendLine("削除日時,")
				.AppendLine("削除者ID,")
				.AppendLine("作成日時,")
				.AppendLine("作成者ID,")
				.AppendLine("更新日時,")
				.AppendLine("更新者ID")
				.AppendLine(")")
				.AppendLine("VALUES")
				.AppendLine("(")
				.AppendLine("@CustomerId,")
				.AppendLine("@事業所SEQ,")
				.AppendLine("@体系グループSEQ,")
				.AppendLine("@項目SEQ,")
				.AppendLine("@項目分類,")
				.AppendLine("@項目タイプ,")
				.AppendLine("@項目名称,")
				.AppendLine("@項目名称1,")
				.AppendLine("@項目名称2,")
				.AppendLine("@項目名称3,")
				.AppendLine("@項目名称4,")
				.AppendLine("@項目セットID,")
				.AppendLine("@項目セット連番,")
				.AppendLine("@属性変更可否,")
				.AppendLine("@入力区分,")
				.AppendLine("@標準入力区分,")
				.AppendLine("@入力単位,")
				.AppendLine("@整数部桁数,")
				.AppendLine("@小数部桁数,")
				.AppendLine("@まるめ方法,")
				.AppendLine("@割増率,")
				.AppendLine("@加算区分,")
				.AppendLine("@時間外基礎,")
				.AppendLine("@不就労基礎,")
				.AppendLine("@割増基礎区分,")
				.AppendLine("@社保算定基礎,")
				.AppendLine("@労保算定基礎,")
				.AppendLine("@課税区分,")
				.AppendLine("@固定的賃金区分,")
				.AppendLine("@日割り計算有無,")
				.AppendLine("@有休加算区分,")
				.AppendLine("@有休加算対象区分,")
				.AppendLine("@欠勤控除単価区分,")
				.AppendLine("@介護保険料加算区分,")
				.AppendLine("@まるめ時期,")
				.AppendLine("@通勤手当減額区分,")
				.AppendLine("@基礎単価使用区分,")
				.AppendLine("@手当消費税区分,")
				.AppendLine("@小数非課税区分,")
				.AppendLine("@印字有無,")
				.AppendLine("@旧システム項目分類,")
				.AppendLine("@旧システム項目タイプ,")
				.AppendLine("@旧システム項目番号,")
				.AppendLine("@旧システム計算式数,")
				.AppendLine("@旧システムデータ1,")
				.AppendLine("@旧システムデータ2,")
				.AppendLine("@旧システムデータ3,")
				.AppendLine("@旧システムデータ4,")
				.AppendLine("@並び順,")
				.AppendLine("@入力順,")
				.AppendLine("@有効フラグ,")
				.AppendLine("@削除フラグ,")
				.AppendLine("@削除日時,")
				.AppendLine("@削除者ID,")
				.AppendLine("@作成日時,")
				.AppendLine("@作成者ID,")
				.AppendLine("@更新日時,")
				.AppendLine("@更新者ID")
				.AppendLine(")");



			// Each value is converted to its column's type: text through ToDBString, counts and
			// sequence numbers through ToDBInteger, and timestamps through ToDBDate.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目タイプ"] = NsConvert.ToDBString(param.項目タイプ);
			dicParam["@項目名称"] = NsConvert.ToDBString(param.項目名称);
			dicParam["@項目名称1"] = NsConvert.ToDBString(param.項目名称1);
			dicParam["@項目名称2"] = NsConvert.ToDBString(param.項目名称2);
			dicParam["@項目名称3"] = NsConvert.ToDBString(param.項目名称3);
			dicParam["@項目名称4"] = NsConvert.ToDBString(param.項目名称4);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
			dicParam["@属性変更可否"] = NsConvert.ToDBString(param.属性変更可否);
			dicParam["@入力区分"] = NsConvert.ToDBString(param.入力区分);
			dicParam["@標準入力区分"] = NsConvert.ToDBString(param.標準入力区分);
			dicParam["@入力単位"] = NsConvert.ToDBString(param.入力単位);
			dicParam["@整数部桁数"] = NsConvert.ToDBInteger(param.整数部桁数);
			dicParam["@小数部桁数"] = NsConvert.ToDBInteger(param.小数部桁数);
			dicParam["@まるめ方法"] = NsConvert.ToDBString(param.まるめ方法);
			dicParam["@割増率"] = NsConvert.ToDBInteger(param.割増率);
			dicParam["@加算区分"] = NsConvert.ToDBString(param.加算区分);
			dicParam["@時間外基礎"] = NsConvert.ToDBString(param.時間外基礎);
			dicParam["@不就労基礎"] = NsConvert.ToDBString(param.不就労基礎);
			dicParam["@割増基礎区分"] = NsConvert.ToDBString(param.割増基礎区分);
			dicParam["@社保算定基礎"] = NsConvert.ToDBString(param.社保算定基礎);
			dicParam["@労保算定基礎"] = NsConvert.ToDBString(param.労保算定基礎);
			dicParam["@課税区分"] = NsConvert.ToDBString(param.課税区分);
			dicParam["@固定的賃金区分"] = NsConvert.ToDBString(param.固定的賃金区分);
			dicParam["@日割り計算有無"] = NsConvert.ToDBString(param.日割り計算有無);
			dicParam["@有休加算区分"] = NsConvert.ToDBString(param.有休加算区分);
			dicParam["@有休加算対象区分"] = NsConvert.ToDBString(param.有休加算対象区分);
			dicParam["@欠勤控除単価区分"] = NsConvert.ToDBString(param.欠勤控除単価区分);
			dicParam["@介護保険料加算区分"] = NsConvert.ToDBString(param.介護保険料加算区分);
			dicParam["@まるめ時期"] = NsConvert.ToDBString(param.まるめ時期);
			dicParam["@通勤手当減額区分"] = NsConvert.ToDBString(param.通勤手当減額区分);
			dicParam["@基礎単価使用区分"] = NsConvert.ToDBString(param.基礎単価使用区分);
			dicParam["@手当消費税区分"] = NsConvert.ToDBString(param.手当消費税区分);
			dicParam["@小数非課税区分"] = NsConvert.ToDBString(param.小数非課税区分);
			dicParam["@印字有無"] = NsConvert.ToDBString(param.印字有無);
			dicParam["@旧システム項目分類"] = NsConvert.ToDBString(param.旧システム項目分類);
			dicParam["@旧システム項目タイプ"] = NsConvert.ToDBString(param.旧システム項目タイプ);
			dicParam["@旧システム項目番号"] = NsConvert.ToDBInteger(param.旧システム項目番号);
			dicParam["@旧システム計算式数"] = NsConvert.ToDBInteger(param.旧システム計算式数);
			dicParam["@旧システムデータ1"] = NsConvert.ToDBInteger(param.旧システムデータ1);
			dicParam["@旧システムデータ2"] = NsConvert.ToDBInteger(param.旧システムデータ2);
			dicParam["@旧システムデータ3"] = NsConvert.ToDBString(param.旧システムデータ3);
			dicParam["@旧システムデータ4"] = NsConvert.ToDBString(param.旧システムデータ4);
			dicParam["@並び順"] = NsConvert.ToDBInteger(param.並び順);
			dicParam["@入力順"] = NsConvert.ToDBInteger(param.入力順);
			dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
			dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
			dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
			dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
			dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
			dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

			// With no connection supplied, the method owns a new one and starts a transaction on
			// it. A supplied connection is used as it is, and committing or rolling back is left
			// to its caller.
			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				// One statement runs per call, and commit follows only if it succeeds.
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				// Rollback happens only on an owned transaction. The bare throw then rethrows the
				// exception, so the caller sees the original error and stack trace.
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					// Runs after either commit or rollback, so an owned connection is released on
					// both paths.
					con.Close(true);
				}
			}
		}


		/// <summary>
		/// 給付項目設定から給付項目情報作成
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task InsertPayrollItemFromItemSet(KyItemModel param, DBCommon con = null)
		{
			// Copies base definitions into the group for each detail row of one set and sequence
			// in a single INSERT…SELECT, skipping rows the group already holds with 削除フラグ '0'. New
			// 項目SEQ values are numbered from @項目SEQ + 1, so the caller passes the last number
			// already in use. Example: @項目SEQ 100 and three qualifying rows give 101, 102 and 103,
			// assigned in order of set ID, sequence, 項目分類 and 項目タイプ.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;

			// When the set has a non-empty 複数連番文字 and the detail row is not classification '2',
			// each name is cut to a fixed length before the suffix is appended. The base name
			// written into 項目名称 is cut to 14 characters, and 項目名称1 to 4 are cut to 7, 5, 4 and 3.
			// Example: 項目名称1 'ABCDEFGHIJ' with suffix '2' becomes 'ABCDEFG2'. Otherwise the names
			// are copied unchanged.
			sql.AppendLine("INSERT INTO 給与項目(")
				.AppendLine("CustomerId,")
				.AppendLine("事業所SEQ,")
				.AppendLine("体系グループSEQ,")
				.AppendLine("項目SEQ,")
				.AppendLine("項目分類,")
				.AppendLine("項目タイプ,")
				.AppendLine("項目名称,")
				.AppendLine("項目名称1,")
				.AppendLine("項目名称2,")
				.AppendLine("項目名称3,")
				.AppendLine("項目名称4,")
				.AppendLine("項目セットID,")
				.AppendLine("項目セット連番,")
				.AppendLine("属性変更可否,")
				.AppendLine("入力区分,")
				.AppendLine("標準入力区分,")
				.AppendLine("入力単位,")
				.AppendLine("整数部桁数,")
				.AppendLine("小数部桁数,")
				.AppendLine("まるめ方法,")
				.AppendLine("割増率,")
				.AppendLine("加算区分,")
				.AppendLine("時間外基礎,")
				.AppendLine("不就労基礎,")
				.AppendLine("割増基礎区分,")
				.AppendLine("社保算定基礎,")
				.AppendLine("労保算定基礎,")
				.AppendLine("課税区分,")
				.AppendLine("固定的賃金区分,")
				.AppendLine("印字有無,")
				.AppendLine("日割り計算有無,")
				.AppendLine("有休加算区分,")
				.AppendLine("有休加算対象区分,")
				.AppendLine("欠勤控除単価区分,")
				.AppendLine("介護保険料加算区分,")
				.AppendLine("まるめ時期,")
				.AppendLine("通勤手当減額区分,")
				.AppendLine("基礎単価使用区分,")
				.AppendLine("手当消費税区分,")
				.AppendLine("小数非課税区分,")
				.AppendLine("旧システム項目分類,")
				.AppendLine("旧システム項目タイプ,")
				.AppendLine("旧システム項目番号,")
				.AppendLine("旧システム計算式数,")
				.AppendLine("旧システムデータ1,")
				.AppendLine("旧システムデータ2,")
				.AppendLine("旧システムデータ3,")
				.AppendLine("旧システムデータ4,")
				.AppendLine("並び順,")
				.AppendLine("入力順,")
				.AppendLine("有効フラグ,")
				.AppendLine("削除フラグ,")
				.AppendLine("削除日時,")
				.AppendLine("削除者ID,")
				.AppendLine("作成日時,")
				.AppendLine("作成者ID,")
				.AppendLine("更新日時,")
				.AppendLine("更新者ID)")
				.AppendLine("SELECT ")
				.AppendLine("@CustomerId,")
				.AppendLine("@事業所SEQ,")
				.AppendLine("@体系グループSEQ,")
				.AppendLine("@項目SEQ +  ROW_NUMBER() OVER (ORDER BY A.項目セットID,A.項目セット連番,A.項目分類,B.項目タイプ) AS 項目SEQ,")
				.AppendLine("C.項目分類,")
				.AppendLine("C.項目タイプ,")
				.AppendLine("	CASE WHEN A.複数連番文字 IS NOT NULL AND A.複数連番文字 <> '' AND B.項目セット分類 <> '2' THEN LEFT(C.項目基礎名称, 14) + A.複数連番文字 ELSE C.項目基礎名称 END AS 項目基礎名称,")
				.AppendLine("	CASE WHEN A.複数連番文字 IS NOT NULL AND A.複数連番文字 <> '' AND B.項目セット分類 <> '2' THEN LEFT(C.項目名称1, 7) + A.複数連番文字 ELSE C.項目名称1 END AS 項目名称1,")
				.AppendLine("	CASE WHEN A.複数連番文字 IS NOT NULL AND A.複数連番文字 <> '' AND B.項目セット分類 <> '2' THEN LEFT(C.項目名称2, 5) + A.複数連番文字 ELSE C.項目名称2 END AS 項目名称2,")
				.AppendLine("	CASE WHEN A.複数連番文字 IS NOT NULL AND A.複数連番文字 <> '' AND B.項目セット分類 <> '2' THEN LEFT(C.項目名称3, 4) + A.複数連番文字 ELSE C.項目名称3 END AS 項目名称3,")
				.AppendLine("	CASE WHEN A.複数連番文字 IS NOT NULL AND A.複数連番文字 <> '' AND B.項目セット分類 <> '2' THEN LEFT(C.項目名称4, 3) + A.複数連番文字 ELSE C.項目名称4 END AS 項目名称4,")
				.AppendLine("C.項目セットID,")
				.AppendLine("@項目セット連番,")
				.AppendLine("C.属性変更可否,")
				.AppendLine("'1',")
				.AppendLine("C.標準入力区分,")
				.AppendLine("C.入力単位,")
				.AppendLine("C.整数部桁数,")
				.AppendLine("C.小数部桁数,")
				.AppendLine("C.まるめ方法,")
				.AppendLine("C.割増率,")
				.AppendLine("C.加算区分,")
				.AppendLine("C.時間外基礎,")
				.AppendLine("C.不就労基礎,")
				.AppendLine("C.割増基礎区分,")
				.AppendLine("C.社保算定基礎,")
				.AppendLine("C.労保算定基礎,")
				.AppendLine("C.課税区分,")
				.AppendLine("C.固定的賃金区分,")
				.AppendLine("C.印字有無,")
				.AppendLine("C.日割り計算有無,")
				.AppendLine("C.有休加算区分,")
				.AppendLine("C.有休加算対象区分,")
				.AppendLine("C.欠勤控除単価区分,")
				.AppendLine("C.介護保険料加算区分,")
				.AppendLine("C.まるめ時期,")
				.AppendLine("C.通勤手当減額区分,")
				.AppendLine("C.基礎単価使用区分,")
				.AppendLine("C.手当消費税区分,")
				.AppendLine("C.小数非課税区分,")
				.AppendLine("C.旧システム項目分類,")
				.AppendLine("C.旧システム項目タイプ,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("@並び順,")
				.AppendLine("@入力順,")
				.AppendLine("'1',")
				.AppendLine("'0',")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("@作成日時,")
				.AppendLine("@作成者ID,")
				.AppendLine("@更新日時,")
				.AppendLine("@更新者ID")

				.AppendLine("FROM 給与項目セット AS A ")
				.AppendLine("INNER JOIN 給与項目セット詳細 AS B ")
				.AppendLine("ON B.項目セットID = A.項目セットID ")
				.AppendLine("AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) ")
				.AppendLine("AND ((B.項目セット分類 = '1' OR B.項目セット分類 = '3') ")
				.AppendLine("OR (B.項目セット分類 = '2' AND NOT EXISTS (")
				.AppendLine("    SELECT 1 FROM 給与項目 AS Y ")
				.AppendLine("    WHERE Y.CustomerId = @CustomerId ")
				.AppendLine("    AND Y.事業所SEQ = @事業所SEQ ")
				.AppendLine("    AND Y.体系グループSEQ = @体系グループSEQ ")
				.AppendLine("    AND Y.項目分類 = B.項目分類 ")
				.AppendLine("    AND Y.項目セットID = B.項目セットID ")
				.AppendLine("    AND Y.項目タイプ = B.項目タイプ ")
				.AppendLine("    AND (Y.削除フラグ IS NULL OR Y.削除フラグ != 1) ")
				.AppendLine("    AND (B.削除フラグ IS NULL OR B.削除フラグ != 1)))) ")
				.AppendLine("INNER JOIN 給与項目基礎 AS C ")
				.AppendLine("ON B.項目分類 = C.項目分類 ")
				.AppendLine("AND B.項目タイプ = C.項目タイプ ")
				.AppendLine("AND B.項目セットID = C.項目セットID ")
				.AppendLine("AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) ")
				.AppendLine("WHERE A.項目セットID = @項目セットID ")
				.AppendLine("AND A.項目セット連番 = @項目セット連番 ")
				.AppendLine("AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ")
				.AppendLine("AND NOT EXISTS(SELECT 1 FROM 給与項目 AS X ")
				.AppendLine(" WHERE X.CustomerId = @CustomerId ")
				.AppendLine("\u00A0AND\u00A0X.事業所SEQ = @事業所SEQ ")
				.AppendLine("\u00A0AND\u00A0X.体系グループSEQ = @体系グループSEQ ")
				.AppendLine("\u00A0AND\u00A0X.項目セットID = A.項目セットID ")
				.AppendLine("\u00A0AND\u00A0X.項目セット連番 = A.項目セット連番 ")
				.AppendLine("\u00A0AND\u00A0X.項目分類 = B.項目分類 ")
				.AppendLine("\u00A0AND\u00A0X.項目タイプ = B.項目タイプ")
				.AppendLine(" AND X.削除フラグ = '0')");

			// Only these values come from param; everything else is copied from 給与項目基礎 or fixed in
			// the SQL. 入力区分 and 有効フラグ are '1', 削除フラグ is '0', and the old-system number, formula
			// count, data columns and deletion stamps are NULL. Every row inserted by one call
			// gets the same 並び順 and 入力順.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
			dicParam["@並び順"] = NsConvert.ToDBInteger(param.並び順);
			dicParam["@入力順"] = NsConvert.ToDBInteger(param.入力順);
			dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
			dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);
			// Detail rows of classification '1' or '3' are always taken. Classification '2' rows
			// are taken only when the group has no undeleted item with the same 項目分類, set ID and
			// 項目タイプ under any sequence. Separately, the outer NOT EXISTS skips a row already
			// present for this exact set, sequence, 分類 and タイプ with 削除フラグ '0'.
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			// The set sequence filters the set header and is also written into every new row's
			// 項目セット連番.
			dicParam["@項目セット連番"] = NsConvert.ToDBString(param.項目セット連番);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}
		/// <summary>
		/// デフォルト、固定値設定から給付項目情報作成
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task InsertDefaultSetting(KyItemModel param,bool exists, DBCommon con = null)
		{
			// Creates missing items for every fixed set, and optionally every default set, in each
			// undeleted 体系グループ of the office, using one INSERT…SELECT. The group key comes from D,
			// which the WHERE limits by CustomerId and 事業所SEQ only, so one call can add rows to
			// several groups. Names and 並び順 come straight from 給与項目基礎 without suffixes, and 入力順 is
			// left out of the column list.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();
			string strWhere = "";
			bool flgNull = false;

			// The row numbering runs across the whole result, not per group, so 項目SEQ values are
			// unique within the call. Example: with @項目SEQ 200 and two groups of three items each,
			// the six rows get 201 to 206. The ORDER BY leaves out 項目タイプ and the group, so rows
			// sharing set ID, sequence and 項目分類 get their numbers in no fixed order.
			sql.AppendLine("INSERT INTO 給与項目(")
				.AppendLine("CustomerId,")
				.AppendLine("事業所SEQ,")
				.AppendLine("体系グループSEQ,")
				.AppendLine("項目SEQ,")
				.AppendLine("項目分類,")
				.AppendLine("項目タイプ,")
				.AppendLine("項目名称,")
				.AppendLine("項目名称1,")
				.AppendLine("項目名称2,")
				.AppendLine("項目名称3,")
				.AppendLine("項目名称4,")
				.AppendLine("項目セットID,")
				.AppendLine("項目セット連番,")
				.AppendLine("属性変更可否,")
				.AppendLine("入力区分,")
				.AppendLine("標準入力区分,")
				.AppendLine("入力単位,")
				.AppendLine("整数部桁数,")
				.AppendLine("小数部桁数,")
				.AppendLine("まるめ方法,")
				.AppendLine("割増率,")
				.AppendLine("加算区分,")
				.AppendLine("時間外基礎,")
				.AppendLine("不就労基礎,")
				.AppendLine("割増基礎区分,")
				.AppendLine("社保算定基礎,")
				.AppendLine("労保算定基礎,")
				.AppendLine("課税区分,")
				.AppendLine("固定的賃金区分,")
				.AppendLine("印字有無,")
				.AppendLine("日割り計算有無,")
				.AppendLine("有休加算区分,")
				.AppendLine("有休加算対象区分,")
				.AppendLine("欠勤控除単価区分,")
				.AppendLine("介護保険料加算区分,")
				.AppendLine("まるめ時期,")
				.AppendLine("通勤手当減額区分,")
				.AppendLine("基礎単価使用区分,")
				.AppendLine("手当消費税区分,")
				.AppendLine("小数非課税区分,")
				.AppendLine("旧システム項目分類,")
				.AppendLine("旧システム項目タイプ,")
				.AppendLine("旧システム項目番号,")
				.AppendLine("旧システム計算式数,")
				.AppendLine("旧システムデータ1,")
				.AppendLine("旧システムデータ2,")
				.AppendLine("旧システムデータ3,")
				.AppendLine("旧システムデータ4,")
				.AppendLine("並び順,")
				.AppendLine("有効フラグ,")
				.AppendLine("削除フラグ,")
				.AppendLine("削除日時,")
				.AppendLine("削除者ID,")
				.AppendLine("作成日時,")
				.AppendLine("作成者ID,")
				.AppendLine("更新日時,")
				.AppendLine("更新者ID)")
				.AppendLine("SELECT ")
				.AppendLine("@CustomerId,")
				.AppendLine("@事業所SEQ,")
				.AppendLine("D.体系グループSEQ,")
				.AppendLine("@項目SEQ +  ROW_NUMBER() OVER (ORDER BY A.項目セットID,A.項目セット連番,A.項目分類) AS 項目SEQ,")
				.AppendLine("C.項目分類,")
				.AppendLine("C.項目タイプ,")
				.AppendLine("C.項目基礎名称,")
				.AppendLine("C.項目名称1,")
				.AppendLine("C.項目名称2,")
				.AppendLine("C.項目名称3,")
				.AppendLine("C.項目名称4,")
				.AppendLine("A.項目セットID,")
				.AppendLine("A.項目セット連番,")
				.AppendLine("C.属性変更可否,")
				.AppendLine("'1',")
				.AppendLine("C.標準入力区分,")
				.AppendLine("C.入力単位,")
				.AppendLine("C.整数部桁数,")
				.AppendLine("C.小数部桁数,")
				.AppendLine("C.まるめ方法,")
				.AppendLine("C.割増率,")
				.AppendLine("C.加算区分,")
				.AppendLine("C.時間外基礎,")
				.AppendLine("C.不就労基礎,")
				.AppendLine("C.割増基礎区分,")
				.AppendLine("C.社保算定基礎,")
				.AppendLine("C.労保算定基礎,")
				.AppendLine("C.課税区分,")
				.AppendLine("C.固定的賃金区分,")
				.AppendLine("C.印字有無,")
				.AppendLine("C.日割り計算有無,")
				.AppendLine("C.有休加算区分,")
				.AppendLine("C.有休加算対象区分,")
				.AppendLine("C.欠勤控除単価区分,")
				.AppendLine("C.介護保険料加算区分,")
				.AppendLine("C.まるめ時期,")
				.AppendLine("C.通勤手当減額区分,")
				.AppendLine("C.基礎単価使用区分,")
				.AppendLine("C.手当消費税区分,")
				.AppendLine("C.小数非課税区分,")
				.AppendLine("C.旧システム項目分類,")
				.AppendLine("C.旧システム項目タイプ,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("C.並び順,")
				.AppendLine("'1',")
				.AppendLine("'0',")
				.AppendLine("NULL,")
				.AppendLine("NULL,")
				.AppendLine("@作成日時,")
				.AppendLine("@作成者ID,")
				.AppendLine("@更新日時,")
				.AppendLine("@更新者ID")
				.AppendLine(" FROM 給与項目セット AS A")
				.AppendLine(" INNER JOIN 給与項目セット詳細 AS B")
				.AppendLine(" ON  B.項目セットID = A.項目セットID")
				.AppendLine(" INNER JOIN 給与項目基礎 AS C")
				.AppendLine(" ON  C.項目分類 = B.項目分類")
				.AppendLine(" AND C.項目タイプ = B.項目タイプ")
				.AppendLine(" AND C.削除フラグ = '0'")
				.AppendLine(" ,体系グループ AS D");
			// Uses the same switch as GetItemSetConstDetailCount. exists=true takes only sets with
			// 項目固定有無 '1'; false also takes those with デフォルト有無 '1'.
			strWhere = exists ? " WHERE A.項目固定有無 = '1'" : " WHERE (A.項目固定有無 = '1' OR A.デフォルト有無 = '1')";

			// An item row for the same group, set ID, 項目分類 and 項目タイプ blocks the insert whatever
			// its sequence or 削除フラグ. Rerunning the call therefore adds nothing for rows an earlier
			// run created.
			sql.AppendLine(strWhere)
				.AppendLine(" AND D.CustomerId = @CustomerId")
				.AppendLine(" AND D.事業所SEQ = @事業所SEQ")
				.AppendLine(" AND D.削除フラグ = '0'")
				.AppendLine(" AND NOT EXISTS(SELECT 1 FROM 給与項目 AS X")
				.AppendLine(" WHERE X.CustomerId = D.CustomerId")
				.AppendLine(" AND X.事業所SEQ = D.事業所SEQ")
				.AppendLine(" AND X.体系グループSEQ = D.体系グループSEQ")
				.AppendLine(" AND X.項目セットID = A.項目セットID")
				.AppendLine(" AND X.項目分類 = B.項目分類")
				.AppendLine(" AND X.項目タイプ = B.項目タイプ)");

			// Only the key, the numbering base and the audit stamps are read by this SQL. The
			// group of each new row comes from D, not from param.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
			dicParam["@項目SEQ"] = NsConvert.ToDBInteger(param.項目SEQ);
			dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
			dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBString(param.項目セット連番);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				// One statement may insert rows into several groups. With an owned connection, all
				// of them commit or roll back together.
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目体系情報の新規登録(指定した体系グループの新規登録)
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task InsertKyConstItemTaikei(KyItemModel param, DBCommon con = null)
		{
			// Registers in 給与項目体系 every distinct (set ID, set sequence, 体系グループSEQ) found among the
			// office's items with 削除フラグ '0', across all its groups, unless an undeleted 体系 row for
			// it already exists. It reads only 給与項目, so it must run after the item inserts whose
			// combinations it is meant to record.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;

			// DISTINCT collapses the many items of one combination into a single row. A
			// soft-deleted 体系 row (flag 1) does not block, so a new active row is added beside it.
			// Items whose 削除フラグ is NULL are not registered, because the filter requires '0'.
			sql.AppendLine("INSERT INTO 給与項目体系 (")
				.AppendLine("\u00A0CustomerId")
				.AppendLine(",事業所SEQ")
				.AppendLine(",項目セットID")
				.AppendLine(",項目セット連番")
				.AppendLine(",体系グループSEQ")
				.AppendLine(",有効フラグ")
				.AppendLine(",削除フラグ")
				.AppendLine(",作成日時")
				.AppendLine(",作成者ID")
				.AppendLine(",更新日時")
				.AppendLine(",更新者ID")
				.AppendLine(") SELECT DISTINCT")
				.AppendLine("\u00A0A.CustomerId")
				.AppendLine(",A.事業所SEQ")
				.AppendLine(",A.項目セットID")
				.AppendLine(",A.項目セット連番")
				.AppendLine(",A.体系グループSEQ")
				.AppendLine(",'1'")
				.AppendLine(",'0'")
				.AppendLine(",@作成日時")
				.AppendLine(",@作成者ID")
				.AppendLine(",@更新日時")
				.AppendLine(",@更新者ID")
				.AppendLine("FROM 給与項目 AS A")
				.AppendLine("WHERE A.CustomerId = @CustomerId")
				.AppendLine("AND\u00A0\u00A0 A.事業所SEQ = @事業所SEQ")
				.AppendLine("AND\u00A0\u00A0 A.削除フラグ = '0'")
				.AppendLine("AND NOT EXISTS(SELECT 1 FROM 給与項目体系 AS X")
				.AppendLine("WHERE X.CustomerId = A.CustomerId")
				.AppendLine("AND\u00A0\u00A0 X.事業所SEQ = A.事業所SEQ")
				.AppendLine("AND\u00A0\u00A0 X.項目セットID = A.項目セットID")
				.AppendLine("AND\u00A0\u00A0 X.項目セット連番 = A.項目セット連番")
				.AppendLine("AND\u00A0\u00A0 X.体系グループSEQ = A.体系グループSEQ")
				.AppendLine("AND\u00A0\u00A0 (X.削除フラグ IS NULL OR X.削除フラグ != 1))");

			// Only the office and the audit values are bound; groups and sets are taken from the
			// item rows themselves.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@作成日時"] = NsConvert.ToDBDate(param.作成日時);
			dicParam["@作成者ID"] = NsConvert.ToDBString(param.作成者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				// With an owned connection, the 体系 rows commit on their own. Passing the
				// connection used for the item inserts makes both part of one transaction.
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}



		/// <summary>
		/// 給与項目データの更新(指定した体系グループの情報の更新)
		/// </summary>
		/// <param name="param">KyItemModel 必須項目</param>
		/// <returns></returns>
		public async Task UpdatePayrollItemTarget(KyItemModel param, DBCommon con = null)
		{
			// Overwrites all editable columns of the one item keyed by CustomerId, 事業所SEQ,
			// 体系グループSEQ and 項目SEQ. The key columns, the creation stamps and 入力順 are not in the SET
			// list and keep their stored values; 入力順 changes only through
			// UpdatePayrollItemInputOrder. Every listed column is written from param, so the
			// caller must supply the whole model, not only the changed fields.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;
			sql.AppendLine("UPDATE 給与項目 SET")
					.AppendLine("項目分類 = @項目分類,")
					.AppendLine("項目タイプ = @項目タイプ,")
					.AppendLine("項目名称 = @項目名称,")
					.AppendLine("項目名称1 = @項目名称1,")
					.AppendLine("項目名称2 = @項目名称2,")
					.AppendLine("項目名称3 = @項目名称3,")
					.AppendLine("項目名称4 = @項目名称4,")
					.AppendLine("項目セットID = @項目セットID,")
					.AppendLine("項目セット連番 = @項目セット連番,")
					.AppendLine("属性変更可否 = @属性変更可否,")
					.AppendLine("入力区分 = @入力区分,")
					.AppendLine("標準入力区分 = @標準入力区分,")
					.AppendLine("入力単位 = @入力単位,")
					.AppendLine("整数部桁数 = @整数部桁数,")
					.AppendLine("小数部桁数 = @小数部桁数,")
					.AppendLine("まるめ方法 = @まるめ方法,")
					.AppendLine("割増率 = @割増率,")
					.AppendLine("加算区分 = @加算区分,")
					.AppendLine("時間外基礎 = @時間外基礎,")
					.AppendLine("不就労基礎 = @不就労基礎,")
					.AppendLine("割増基礎区分 = @割増基礎区分,")
					.AppendLine("社保算定基礎 = @社保算定基礎,")
					.AppendLine("労保算定基礎 = @労保算定基礎,")
					.AppendLine("課税区分 = @課税区分,")
					.AppendLine("固定的賃金区分 = @固定的賃金区分,")
					.AppendLine("日割り計算有無 = @日割り計算有無,")
					.AppendLine("有休加算区分 = @有休加算区分,")
					.AppendLine("有休加算対象区分 = @有休加算対象区分,")
					.AppendLine("欠勤控除単価区分 = @欠勤控除単価区分,")
					.AppendLine("介護保険料加算区分 = @介護保険料加算区分,")
					.AppendLine("まるめ時期 = @まるめ時期,")
					.AppendLine("通勤手当減額区分 = @通勤手当減額区分,")
					.AppendLine("基礎単価使用区分 = @基礎単価使用区分,")
					.AppendLine("手当消費税区分 = @手当消費税区分,")
					.AppendLine("小数非課税区分 = @小数非課税区分,")
					.AppendLine("印字有無 = @印字有無,")
					.AppendLine("旧システム項目分類 = @旧システム項目分類,")
					.AppendLine("旧システム項目タイプ = @旧システム項目タイプ,")
					.AppendLine("旧システム項目番号 = @旧システム項目番号,")
					.AppendLine("旧システム計算式数 = @旧システム計算式数,")
					.AppendLine("旧システムデータ1 = @旧システムデータ1,")
					.AppendLine("旧システムデータ2 = @旧システムデータ2,")
					.AppendLine("旧システムデータ3 = @旧システムデータ3,")
					.AppendLine("旧システムデータ4 = @旧システムデータ4,")
					.AppendLine("並び順 = @並び順,")
					.AppendLine("有効フラグ = @有効フラグ,")
					.AppendLine("削除フラグ = @削除フラグ,")
					.AppendLine("削除日時 = @削除日時,")
					.AppendLine("削除者ID = @削除者ID,")
					.AppendLine("更新日時 = @更新日時,")
					.AppendLine("更新者ID = @更新者ID")
					.AppendLine("WHERE CustomerId  =  @CustomerId")
					.AppendLine("AND 事業所SEQ  =  @事業所SEQ")
					.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ")
					.AppendLine("AND 項目SEQ  =  @項目SEQ");

			// The first four values form the WHERE key; the rest mirror the SET list one for one.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

			dicParam["@項目SEQ"] = NsConvert.ToDBString(param.項目SEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目タイプ"] = NsConvert.ToDBString(param.項目タイプ);
			dicParam["@項目名称"] = NsConvert.ToDBString(param.項目名称);
			dicParam["@項目名称1"] = NsConvert.ToDBString(param.項目名称1);
			dicParam["@項目名称2"] = NsConvert.ToDBString(param.項目名称2);
			dicParam["@項目名称3"] = NsConvert.ToDBString(param.項目名称3);
			dicParam["@項目名称4"] = NsConvert.ToDBString(param.項目名称4);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
			dicParam["@属性変更可否"] = NsConvert.ToDBString(param.属性変更可否);
			dicParam["@入力区分"] = NsConvert.ToDBString(param.入力区分);
			dicParam["@標準入力区分"] = NsConvert.ToDBString(param.標準入力区分);
			dicParam["@入力単位"] = NsConvert.ToDBString(param.入力単位);
			dicParam["@整数部桁数"] = NsConvert.ToDBInteger(param.整数部桁数);
			dicParam["@小数部桁数"] = NsConvert.ToDBInteger(param.小数部桁数);
			dicParam["@まるめ方法"] = NsConvert.ToDBString(param.まるめ方法);
			dicParam["@割増率"] = NsConvert.ToDBInteger(param.割増率);
			dicParam["@加算区分"] = NsConvert.ToDBString(param.加算区分);
			dicParam["@時間外基礎"] = NsConvert.ToDBString(param.時間外基礎);
			dicParam["@不就労基礎"] = NsConvert.ToDBString(param.不就労基礎);
			dicParam["@割増基礎区分"] = NsConvert.ToDBString(param.割増基礎区分);
			dicParam["@社保算定基礎"] = NsConvert.ToDBString(param.社保算定基礎);
			dicParam["@労保算定基礎"] = NsConvert.ToDBString(param.労保算定基礎);
			dicParam["@課税区分"] = NsConvert.ToDBString(param.課税区分);
			dicParam["@固定的賃金区分"] = NsConvert.ToDBString(param.固定的賃金区分);
			dicParam["@日割り計算有無"] = NsConvert.ToDBString(param.日割り計算有無);
			dicParam["@有休加算区分"] = NsConvert.ToDBString(param.有休加算区分);
			dicParam["@有休加算対象区分"] = NsConvert.ToDBString(param.有休加算対象区分);
			dicParam["@欠勤控除単価区分"] = NsConvert.ToDBString(param.欠勤控除単価区分);
			dicParam["@介護保険料加算区分"] = NsConvert.ToDBString(param.介護保険料加算区分);
			dicParam["@まるめ時期"] = NsConvert.ToDBString(param.まるめ時期);
			dicParam["@通勤手当減額区分"] = NsConvert.ToDBString(param.通勤手当減額区分);
			dicParam["@基礎単価使用区分"] = NsConvert.ToDBString(param.基礎単価使用区分);
			dicParam["@手当消費税区分"] = NsConvert.ToDBString(param.手当消費税区分);
			dicParam["@小数非課税区分"] = NsConvert.ToDBString(param.小数非課税区分);
			dicParam["@印字有無"] = NsConvert.ToDBString(param.印字有無);
			dicParam["@旧システム項目分類"] = NsConvert.ToDBString(param.旧システム項目分類);
			dicParam["@旧システム項目タイプ"] = NsConvert.ToDBString(param.旧システム項目タイプ);
			dicParam["@旧システム項目番号"] = NsConvert.ToDBInteger(param.旧システム項目番号);
			dicParam["@旧システム計算式数"] = NsConvert.ToDBInteger(param.旧システム計算式数);
			dicParam["@旧システムデータ1"] = NsConvert.ToDBInteger(param.旧システムデータ1);
			dicParam["@旧システムデータ2"] = NsConvert.ToDBInteger(param.旧システムデータ2);
			dicParam["@旧システムデータ3"] = NsConvert.ToDBString(param.旧システムデータ3);
			dicParam["@旧システムデータ4"] = NsConvert.ToDBString(param.旧システムデータ4);
			dicParam["@並び順"] = NsConvert.ToDBInteger(param.並び順);
			dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
			dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
			dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
			dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);


			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				// ExecuteAsync's result is discarded, so a key that matches no row ends without
				// error and without any change.
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 他給与項目重複時項目をデリート
		/// </summary>
		/// <param name="param">KyItemModel 必須項目</param>
		/// <returns></returns>
		public async Task PayrollRelatedItemDuplicationDelete(KyItemModel param, DBCommon con = null)
		{
			// Soft-deletes the items of one 項目分類, set ID and sequence in the group whose detail
			// row has 項目セット分類 '3', writing the flag, deletion stamps and update stamps supplied in
			// param. Rows already flagged 1 are skipped, so they keep their original deletion
			// stamps.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;

			// UPDATE A … FROM joins the detail table, so only items with a matching undeleted '3'
			// detail row change. An item matching several such rows is still updated once.
			sql.AppendLine("UPDATE A ")
				.AppendLine("SET ")
				.AppendLine("A.有効フラグ = @有効フラグ,")
				.AppendLine("A.削除フラグ = @削除フラグ,")
				.AppendLine("A.削除日時 = @削除日時,")
				.AppendLine("A.削除者ID = @削除者ID,")
				.AppendLine("A.更新日時 = @更新日時,")
				.AppendLine("A.更新者ID = @更新者ID ")
				.AppendLine("FROM 給与項目 AS A ")
				.AppendLine("　INNER JOIN 給与項目セット詳細 AS B ")
				.AppendLine("　ON A.項目セットID = B.項目セットID ")
				.AppendLine("　AND A.項目分類 = B.項目分類 ")
				.AppendLine("　AND A.項目タイプ = B.項目タイプ ")
				.AppendLine("　AND B.項目セット分類 = @項目セット分類 ")
				.AppendLine("　AND(B.削除フラグ IS NULL OR B.削除フラグ != 1) ")
				.AppendLine("WHERE CustomerId  =  @CustomerId ")
				.AppendLine("AND 事業所SEQ  =  @事業所SEQ ")
				.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ ")
				.AppendLine("AND A.項目分類 = @項目分類 ")
				.AppendLine("AND A.項目セットID = @項目セットID ")
				.AppendLine("AND A.項目セット連番 = @項目セット連番 ")
				.AppendLine("AND(A.削除フラグ IS NULL OR A.削除フラグ != 1)");

			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
			dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
			dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
			dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
			dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);
			// The classification is fixed to '3'; PayrollRelatedItemDelete uses '2' with the same
			// join.
			dicParam["@項目セット分類"] = NsConvert.ToDBString("3");


			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}

				throw;
			}
			finally
			{
				if (flgNull)
				{
					//接続ユーティリティクラス解放
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目削除(給与項目体系のチェック付き)
		/// </summary>
		/// <param name="param">KyItemModel 必須項目</param>
		/// <returns></returns>
		public async Task PayrollRelatedItemDelete(KyItemModel param, DBCommon con = null)
		{
			// Soft-deletes the items of one 項目分類, set ID and sequence whose detail row has 項目セット分類
			// '2'. It does nothing if the same 項目分類 and set ID is still used in the group, under
			// another sequence, by an undeleted item whose detail row is not '2'.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;

			// Every target row shares 項目分類 and set ID, so the NOT EXISTS blocks all of them or
			// none. Example: deleting sequence 1 of set S in 分類 P does nothing when an undeleted
			// item of S in P under sequence 2 has a '1' detail row, even if its 項目タイプ differs. If
			// the only other-sequence items have '2' detail rows, the delete goes ahead.
			sql.AppendLine("UPDATE A ")
				.AppendLine("SET ")
				.AppendLine("有効フラグ = @有効フラグ,")
				.AppendLine("削除フラグ = @削除フラグ,")
				.AppendLine("削除日時 = @削除日時,")
				.AppendLine("削除者ID = @削除者ID,")
				.AppendLine("更新日時 = @更新日時,")
				.AppendLine("更新者ID = @更新者ID")
				.AppendLine("FROM 給与項目 AS A")
				.AppendLine("　INNER JOIN 給与項目セット詳細 AS B ")
				.AppendLine("　ON A.項目セットID = B.項目セットID ")
				.AppendLine("　AND A.項目分類 = B.項目分類 ")
				.AppendLine("　AND A.項目タイプ = B.項目タイプ ")
				.AppendLine("　AND B.項目セット分類 = @項目セット分類 ")
				.AppendLine("　AND(B.削除フラグ IS NULL OR B.削除フラグ != 1) ")
				.AppendLine("WHERE CustomerId  =  @CustomerId ")
				.AppendLine("AND 事業所SEQ  =  @事業所SEQ ")
				.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ ")
				.AppendLine("AND A.項目分類 = @項目分類 ")
				.AppendLine("AND A.項目セットID = @項目セットID ")
				.AppendLine("AND A.項目セット連番 = @項目セット連番 ")
				.AppendLine("AND(A.削除フラグ IS NULL OR A.削除フラグ != 1)")
				//削除対象の給与項目に対し他の項目分類 項目セットIDが指定されていないかをチェック
				.AppendLine("AND NOT EXISTS (")
				.AppendLine("    SELECT 1 FROM 給与項目 AS X")
				.AppendLine("        INNER JOIN 給与項目セット詳細 AS Y")
				.AppendLine("        ON X.項目セットID = Y.項目セットID")
				.AppendLine("        AND X.項目分類 = Y.項目分類")
				.AppendLine("        AND X.項目タイプ = Y.項目タイプ")
				.AppendLine("        AND Y.項目セット分類 != @項目セット分類")
				.AppendLine("        AND (Y.削除フラグ IS NULL OR Y.削除フラグ != 1)")
				.AppendLine("    WHERE X.CustomerId = A.CustomerId")
				.AppendLine("    AND X.事業所SEQ = A.事業所SEQ")
				.AppendLine("    AND X.体系グループSEQ = A.体系グループSEQ")
				.AppendLine("    AND X.項目分類 = A.項目分類")
				.AppendLine("    AND X.項目セットID = A.項目セットID")
				.AppendLine("    AND X.項目セット連番 <> A.項目セット連番")
				.AppendLine("    AND (X.削除フラグ IS NULL OR X.削除フラグ != 1))");

			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);
			dicParam["@項目分類"] = NsConvert.ToDBString(param.項目分類);
			dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
			dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);
			dicParam["@有効フラグ"] = NsConvert.ToDBString(param.有効フラグ);
			dicParam["@削除フラグ"] = NsConvert.ToDBString(param.削除フラグ);
			dicParam["@削除日時"] = NsConvert.ToDBDate(param.削除日時);
			dicParam["@削除者ID"] = NsConvert.ToDBString(param.削除者ID);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);
			// '2' is used twice: as the classification of the rows to delete, and as the
			// classification the blocking items must not have.
			dicParam["@項目セット分類"] = NsConvert.ToDBString("2");


			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				// If the NOT EXISTS blocks every row, the statement changes nothing and still
				// succeeds. The caller cannot tell from this call whether anything was deleted.
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}

				throw;
			}
			finally
			{
				if (flgNull)
				{
					//接続ユーティリティクラス解放
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給付項目の並び順情報の更新
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task UpdatePayrollItemSortOrder(KyItemModel param, DBCommon con = null)
		{
			// Changes only 並び順 and the update stamp of one item. Reordering a list takes one call
			// per item; passing a shared connection makes the whole reorder commit or roll back
			// together.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;
			sql.AppendLine("UPDATE 給与項目 SET")
					.AppendLine("並び順 = @並び順,")
					.AppendLine("更新日時 = @更新日時,")
					.AppendLine("更新者ID = @更新者ID")
					.AppendLine("WHERE CustomerId  =  @CustomerId")
					.AppendLine("AND 事業所SEQ  =  @事業所SEQ")
					.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ")
					.AppendLine("AND 項目SEQ  =  @項目SEQ");

			// The new 並び順 is stored exactly as given. Nothing here renumbers other items, so any
			// gaps or equal values are left as the caller writes them.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

			dicParam["@項目SEQ"] = NsConvert.ToDBString(param.項目SEQ);
			dicParam["@並び順"] = NsConvert.ToDBInteger(param.並び順);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給付項目の入力順情報の更新
		/// </summary>
		/// <param name="param">KyItemModel 必須項目のみ</param>
		/// <returns></returns>
		public async Task UpdatePayrollItemInputOrder(KyItemModel param, DBCommon con = null)
		{
			// Changes only 入力順 and the update stamp of one item. It is the only method here that
			// rewrites 入力順 on an existing row, and 入力順 is the first sort key in
			// GetPayrollItemFromInputOrder.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;
			sql.AppendLine("UPDATE 給与項目 SET")
					.AppendLine("入力順 = @入力順,")
					.AppendLine("更新日時 = @更新日時,")
					.AppendLine("更新者ID = @更新者ID")
					.AppendLine("WHERE CustomerId  =  @CustomerId")
					.AppendLine("AND 事業所SEQ  =  @事業所SEQ")
					.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ")
					.AppendLine("AND 項目SEQ  =  @項目SEQ");

			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

			dicParam["@項目SEQ"] = NsConvert.ToDBString(param.項目SEQ);
			// As with 並び順, the value is written as given, with no renumbering of the other items.
			dicParam["@入力順"] = NsConvert.ToDBInteger(param.入力順);
			dicParam["@更新日時"] = NsConvert.ToDBDate(param.更新日時);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与諸名称の更新
		/// </summary>
		/// <param name="param">KyItemModel　全項目</param>
		/// <returns></returns>
		public async Task UpdatePayrollVariousItemName(KyItemModel param, DBCommon con = null)
		{
			// Updates 入力区分 and the five name columns of one item. 更新日時 comes from the database
			// clock through GETDATE(), so param.更新日時 has no effect here, unlike in the other
			// update methods.
			EntraLoginHelper entraHelper = new EntraLoginHelper();
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			StringBuilder sql = new StringBuilder();

			bool flgNull = false;
			sql.AppendLine("UPDATE 給与項目 SET")
					.AppendLine("入力区分 = @入力区分,")
					.AppendLine("項目名称 = @項目名称,")
					.AppendLine("項目名称1 = @項目名称1,")
					.AppendLine("項目名称2 = @項目名称2,")
					.AppendLine("項目名称3 = @項目名称3,")
					.AppendLine("項目名称4 = @項目名称4,")
					.AppendLine("更新日時 = GETDATE(),")
					.AppendLine("更新者ID = @更新者ID")
					.AppendLine("WHERE CustomerId  =  @CustomerId")
					.AppendLine("AND 事業所SEQ  =  @事業所SEQ")
					.AppendLine("AND 体系グループSEQ  =  @体系グループSEQ")
					.AppendLine("AND 項目SEQ  =  @項目SEQ");

			// Only the key, the six edited values and 更新者ID are bound; no other column of the item
			// is touched.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBString(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBString(param.体系グループSEQ);

			dicParam["@項目SEQ"] = NsConvert.ToDBString(param.項目SEQ);
			dicParam["@入力区分"] = NsConvert.ToDBString(param.入力区分);
			dicParam["@項目名称"] = NsConvert.ToDBString(param.項目名称);
			dicParam["@項目名称1"] = NsConvert.ToDBString(param.項目名称1);
			dicParam["@項目名称2"] = NsConvert.ToDBString(param.項目名称2);
			dicParam["@項目名称3"] = NsConvert.ToDBString(param.項目名称3);
			dicParam["@項目名称4"] = NsConvert.ToDBString(param.項目名称4);
			dicParam["@更新者ID"] = NsConvert.ToDBString(param.更新者ID);

			if (con == null)
			{
				//接続ユーティリティクラス生成
				flgNull = true;
				con = new DBCommon();
				await con.BeginTransaction(false);
			}
			try
			{
				await con.ExecuteAsync(sql.ToString(), dicParam, true);

				if (flgNull)
				{
					con.TransCommit();
				}
			}
			catch (Exception ex)
			{
				if (flgNull)
				{
					con.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					con.Close(true);
				}
			}
		}


		/// <summary>
		/// 給与項目一覧リスト印刷
		/// </summary>
		/// <param name="param">KyItemModel</param>
		/// <returns></returns>
		public async Task<DataTable> GetKyItemReportList(KyItemModel param, DBCommon con = null)
		{
			// Builds report rows for the chosen items: each item with its office code and name,
			// its group code and name, and its formula rows. The formula table is outer-joined, so
			// an item with three formulas yields three rows and an item with none yields one row
			// with NULL formula columns.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";

			bool flgNull = false;
			// BuildSeqInClause runs while the string is being built and adds numbered @検索項目SEQ
			// parameters to dicParam before the fixed ones below. The list values themselves never
			// enter the SQL text.
			sql = "SELECT A.*, B.事業所コード, B.事業所名称, C.体系グループコード, C.体系グループ名称, D.計算式SEQ, D.条件式, D.計算式 " +
				"FROM 給与項目 AS A " +
				"INNER JOIN  事業所マスタ AS B " +
				"ON    B.CustomerId = A.CustomerId " +
				"AND   B.事業所SEQ = A.事業所SEQ " +
				"INNER JOIN  体系グループ AS C " +
				"ON    C.CustomerId = A.CustomerId " +
				"AND   C.事業所SEQ = A.事業所SEQ " +
				"AND   C.体系グループSEQ = A.体系グループSEQ " +
				"LEFT OUTER JOIN 給与項目計算式 AS D " +
				"ON    D.CustomerId = A.CustomerId " +
				"AND   D.事業所SEQ = A.事業所SEQ " +
				"AND   D.体系グループSEQ = A.体系グループSEQ " +
				"AND   D.項目SEQ = A.項目SEQ " +
				"WHERE A.CustomerId = @CustomerId " +
				"AND   A.事業所SEQ = @事業所SEQ " +
				"AND   A.体系グループSEQ = @体系グループSEQ " +
				"AND   A.項目SEQ IN (" + BuildSeqInClause(param.検索項目SEQ, dicParam) + ") " +
				"AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
				"AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
				"AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1) " +
				"ORDER BY A.項目分類, A.並び順, A.項目セットID, A.項目セット連番";


			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					//接続ユーティリティクラス解放
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 給与項目情報の計算式(複数)
		/// </summary>
		/// <param name="param">KyItemModel</param>
		/// <returns></returns>
		public async Task<DataTable> GetKyItemFormulaReportList(KyItemModel param, DBCommon con = null)
		{
			// Returns only the formula rows (B.*) of the chosen items whose 入力区分 is '4'; the inner
			// join drops items with no formula rows. Rows are ordered by the item's 項目分類 and 並び順,
			// so the formula rows of one item have no fixed order among themselves.
			Dictionary<string, object> dicParam = new Dictionary<string, object>();
			DataTable dt = new DataTable();
			string sql = "";

			bool flgNull = false;
			sql = "SELECT B.* " +
				"FROM 給与項目 AS A " +
				"INNER JOIN 給与項目計算式 AS B " +
				"ON    B.CustomerId = A.CustomerId " +
				"AND   B.事業所SEQ = A.事業所SEQ " +
				"AND   B.体系グループSEQ = A.体系グループSEQ " +
				"AND   B.項目SEQ = A.項目SEQ " +
				"WHERE A.CustomerId = @CustomerId " +
				"AND   A.事業所SEQ = @事業所SEQ " +
				"AND   A.体系グループSEQ = @体系グループSEQ " +
				"AND   A.項目SEQ IN (" + BuildSeqInClause(param.検索項目SEQ, dicParam) + ") " +
				"AND   A.入力区分 = '4' " +
				"AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
				"AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
				"ORDER BY A.項目分類, A.並び順";
			


			// Uses the same IN expansion as GetKyItemReportList, so both reports see the same item
			// list for the same 検索項目SEQ.
			dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
			dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
			dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

			try
			{
				if (con == null)
				{
					//接続ユーティリティクラス生成
					flgNull = true;
					con = new DBCommon();
					await con.Open(false);
				}

				//検索実行(データ取得)
				dt = await con.GetDataAsync(sql, dicParam);

				return dt;
			}
			finally
			{
				if (flgNull)
				{
					//接続ユーティリティクラス解放
					con.Close(true);
				}
			}
		}

		/// <summary>
		/// 検索項目SEQ(カンマ区切り)をパラメータ化したIN句の中身を作成
		/// </summary>
		private string BuildSeqInClause(object seqList, Dictionary<string, object> dicParam)
		{
			// Turns a comma-separated SEQ list into parameter names for an IN clause and adds one
			// integer parameter per piece to dicParam. Each name is numbered from names.Count
			// before the Add, so numbering starts at 0 and the names are unique within one call.
			List<string> names = new List<string>();
			// A null list becomes an empty string, which Split turns into one empty piece. The IN
			// clause therefore always gets at least one parameter.
			foreach (string seq in (NsConvert.toString(seqList) ?? "").Split(','))
			{
				string name = "@検索項目SEQ" + names.Count;
				names.Add(name);
				// Whitespace and then single quotes are stripped, so quoted values work too.
				// Example: "12, '15',20" yields @検索項目SEQ0 to @検索項目SEQ2 bound to 12, 15 and 20. A
				// repeated SEQ gets its own parameter but still matches its row only once.
				dicParam[name] = NsConvert.ToDBInteger(seq.Trim().Trim('\''));
			}
			// Returns only the names, for example "@検索項目SEQ0,@検索項目SEQ1", which the caller places
			// inside IN ( ).
			return string.Join(",", names);
		}
	}
}
