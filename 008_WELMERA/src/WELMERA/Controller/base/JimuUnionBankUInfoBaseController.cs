/*
 * Reads, updates, inserts and deletes rows of the 事務組合銀行口座情報 table, matched on CustomerId, 事務組合SEQ
 * and 事務組合口座SEQ, and maps result rows back into JimuUnionBankUInfoModel objects. Each data method
 * builds parameterised SQL from a model, then runs it either on the DBCommon the caller passes or
 * on one it creates. A connection it creates is opened plainly for reads, or as a transaction for
 * writes, and the method itself commits, rolls back and closes it. SearchForModel chains Search
 * into GetModelList, which fills its array from index 1 and leaves slot 0 empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using WELMERA.model;

namespace WELMERA.Controller.@base
{
	/// <summary>
	/// 事務組合銀行口座情報 テーブル コントローラベース クラスです。
	/// </summary>
	public class JimuUnionBankUInfoBaseController
	{
		/// <summary>
		/// 事務組合銀行口座情報 テーブル情報を検索して返します。
		/// </summary>
		/// <param name="model">検索モデル</param>
		/// <param name="dbCon">DBCommon</param>
		/// <returns>該当テーブル情報のDataTable</returns>
		public async Task<DataTable> Search(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
		{
			// All three key values must match exactly. Rows whose 削除フラグ is 1 are left out; the IS
			// NULL test keeps rows with no flag, because NULL != 1 is not true in SQL and those
			// rows would otherwise drop out.
			StringBuilder sb = new ();
			sb.AppendLine("SELECT * FROM 事務組合銀行口座情報")
				.AppendLine("WHERE CustomerId = @CustomerId")
				.AppendLine("AND   事務組合SEQ = @事務組合SEQ")
				.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ")
				.AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)")
				.AppendLine("ORDER BY")
				.AppendLine(" CustomerId")
				.AppendLine(", 事務組合SEQ")
				.AppendLine(", 事務組合口座SEQ");

			// Values are bound as named parameters rather than pasted into the SQL text, and each
			// dictionary key must match an @ name in the query exactly.
			Dictionary<string, Object?> parameters = new () {
				{"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
				, {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
				, {"@事務組合口座SEQ", NsConvert.ToDBInteger(model.事務組合口座SEQ)}
			};

			// flgNull records whether this method created the connection, so only a connection
			// made here is closed in finally, and a caller-supplied DBCommon stays open for the
			// caller to reuse.
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.Open(false);
			}

			try
			{
				// A null result from GetDataAsync is replaced by an empty DataTable, so callers
				// such as GetModelList can read Rows.Count without a null check.
				return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

		/// <summary>
		/// 事務組合銀行口座情報 テーブル情報を更新します。
		/// </summary>
		/// <param name="model">更新モデル</param>
		/// <param name="dbCon">DBCommon</param>
		public async Task Update(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
		{
			StringBuilder sb = new ();
			// Every column is rewritten from the model, so a field left unset in the model
			// overwrites the stored value with whatever NsConvert gives for it. The key columns
			// are set from the same parameters the WHERE clause uses, so the key itself stays
			// unchanged.
			sb.AppendLine("UPDATE 事務組合銀行口座情報 SET")
				.AppendLine("CustomerId = @CustomerId, ")
				.AppendLine("事務組合SEQ = @事務組合SEQ, ")
				.AppendLine("事務組合口座SEQ = @事務組合口座SEQ, ")
				.AppendLine("事務組合口座コード = @事務組合口座コード, ")
				.AppendLine("全銀銀行コード = @全銀銀行コード, ")
				.AppendLine("全銀支店コード = @全銀支店コード, ")
				.AppendLine("銀行名称 = @銀行名称, ")
				.AppendLine("支店名称 = @支店名称, ")
				.AppendLine("預金種別 = @預金種別, ")
				.AppendLine("口座番号 = @口座番号, ")
				.AppendLine("口座名義 = @口座名義, ")
				.AppendLine("口座振替情報 = @口座振替情報, ")
				.AppendLine("削除フラグ = @削除フラグ, ")
				.AppendLine("削除日時 = @削除日時, ")
				.AppendLine("削除者ID = @削除者ID, ")
				.AppendLine("作成日時 = @作成日時, ")
				.AppendLine("作成者ID = @作成者ID, ")
				.AppendLine("更新日時 = @更新日時, ")
				.AppendLine("更新者ID = @更新者ID ")
				.AppendLine("WHERE CustomerId = @CustomerId")
				.AppendLine("AND   事務組合SEQ = @事務組合SEQ")
				.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ");

			// Dates go through ToDBDate and the two SEQ keys through ToDBInteger, while every
			// other field, 削除フラグ included, is passed as a string.
			Dictionary<string, Object?> parameters = new () {
				{"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
				, {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
				, {"@事務組合口座SEQ", NsConvert.ToDBInteger(model.事務組合口座SEQ)}
				, {"@事務組合口座コード", NsConvert.ToDBString(model.事務組合口座コード)}
				, {"@全銀銀行コード", NsConvert.ToDBString(model.全銀銀行コード)}
				, {"@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード)}
				, {"@銀行名称", NsConvert.ToDBString(model.銀行名称)}
				, {"@支店名称", NsConvert.ToDBString(model.支店名称)}
				, {"@預金種別", NsConvert.ToDBString(model.預金種別)}
				, {"@口座番号", NsConvert.ToDBString(model.口座番号)}
				, {"@口座名義", NsConvert.ToDBString(model.口座名義)}
				, {"@口座振替情報", NsConvert.ToDBString(model.口座振替情報)}
				, {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)}
				, {"@削除日時", NsConvert.ToDBDate(model.削除日時)}
				, {"@削除者ID", NsConvert.ToDBString(model.削除者ID)}
				, {"@作成日時", NsConvert.ToDBDate(model.作成日時)}
				, {"@作成者ID", NsConvert.ToDBString(model.作成者ID)}
				, {"@更新日時", NsConvert.ToDBDate(model.更新日時)}
				, {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
			};

			// Without a caller connection, the method begins its own transaction, so this single
			// statement commits or rolls back on its own. With a caller connection, the statement
			// joins whatever the caller controls, and commit, rollback and close are left to that
			// caller.
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.BeginTransaction(false);
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				if (flgNull)
				{
					dbCon.TransCommit();
				}
			}
			catch
			{
				// Rollback happens only for a transaction begun here, and the bare throw then
				// passes the original exception on unchanged, so the caller still sees the
				// failure.
				if (flgNull)
				{
					dbCon.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

		/// <summary>
		/// 事務組合銀行口座情報 テーブル情報を挿入します。
		/// </summary>
		/// <param name="model">挿入モデル</param>
		/// <param name="dbCon">DBCommon</param>
		public async Task Insert(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
		{
			StringBuilder sb = new ();
			// The column list and the VALUES list hold 19 entries each and must stay in the same
			// order, so adding a column means adding it to both lists and to the parameter
			// dictionary below.
			sb.AppendLine("INSERT INTO 事務組合銀行口座情報(")
				.AppendLine("CustomerId, ")
				.AppendLine("事務組合SEQ, ")
				.AppendLine("事務組合口座SEQ, ")
				.AppendLine("事務組合口座コード, ")
				.AppendLine("全銀銀行コード, ")
				.AppendLine("全銀支店コード, ")
				.AppendLine("銀行名称, ")
				.AppendLine("支店名称, ")
				.AppendLine("預金種別, ")
				.AppendLine("口座番号, ")
				.AppendLine("口座名義, ")
				.AppendLine("口座振替情報, ")
				.AppendLine("削除フラグ, ")
				.AppendLine("削除日時, ")
				.AppendLine("削除者ID, ")
				.AppendLine("作成日時, ")
				.AppendLine("作成者ID, ")
				.AppendLine("更新日時, ")
				.AppendLine("更新者ID  ")
				.AppendLine(") VALUES (")
				.AppendLine("@CustomerId, ")
				.AppendLine("@事務組合SEQ, ")
				.AppendLine("@事務組合口座SEQ, ")
				.AppendLine("@事務組合口座コード, ")
				.AppendLine("@全銀銀行コード, ")
				.AppendLine("@全銀支店コード, ")
				.AppendLine("@銀行名称, ")
				.AppendLine("@支店名称, ")
				.AppendLine("@預金種別, ")
				.AppendLine("@口座番号, ")
				.AppendLine("@口座名義, ")
				.AppendLine("@口座振替情報, ")
				.AppendLine("@削除フラグ, ")
				.AppendLine("@削除日時, ")
				.AppendLine("@削除者ID, ")
				.AppendLine("@作成日時, ")
				.AppendLine("@作成者ID, ")
				.AppendLine("@更新日時, ")
				.AppendLine("@更新者ID  ")
				.AppendLine(")");

			Dictionary<string, Object?> parameters = new () {
				{"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
				, {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
				, {"@事務組合口座SEQ", NsConvert.ToDBInteger(model.事務組合口座SEQ)}
				, {"@事務組合口座コード", NsConvert.ToDBString(model.事務組合口座コード)}
				, {"@全銀銀行コード", NsConvert.ToDBString(model.全銀銀行コード)}
				, {"@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード)}
				, {"@銀行名称", NsConvert.ToDBString(model.銀行名称)}
				, {"@支店名称", NsConvert.ToDBString(model.支店名称)}
				, {"@預金種別", NsConvert.ToDBString(model.預金種別)}
				, {"@口座番号", NsConvert.ToDBString(model.口座番号)}
				, {"@口座名義", NsConvert.ToDBString(model.口座名義)}
				, {"@口座振替情報", NsConvert.ToDBString(model.口座振替情報)}
				, {"@削除フラグ", NsConvert.ToDBString(model.削除フラグ)}
				, {"@削除日時", NsConvert.ToDBDate(model.削除日時)}
				, {"@削除者ID", NsConvert.ToDBString(model.削除者ID)}
				, {"@作成日時", NsConvert.ToDBDate(model.作成日時)}
				, {"@作成者ID", NsConvert.ToDBString(model.作成者ID)}
				, {"@更新日時", NsConvert.ToDBDate(model.更新日時)}
				, {"@更新者ID", NsConvert.ToDBString(model.更新者ID)}
			};

			// The same ownership rule as in Update applies: only a transaction begun here is
			// committed, rolled back or closed here.
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.BeginTransaction(false);
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				if (flgNull)
				{
					dbCon.TransCommit();
				}
			}
			catch
			{
				if (flgNull)
				{
					dbCon.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

		/// <summary>
		/// 事務組合銀行口座情報 テーブル情報を削除します。
		/// </summary>
		/// <param name="model">削除モデル</param>
		/// <param name="dbCon">DBCommon</param>
		public async Task Delete(JimuUnionBankUInfoModel model, DBCommon dbCon = null)
		{
			StringBuilder sb = new ();
			// Matching rows are removed outright rather than marked through 削除フラグ, so they vanish
			// for every query, not just for Search.
			sb.AppendLine("DELETE FROM 事務組合銀行口座情報")
				.AppendLine("WHERE CustomerId = @CustomerId")
				.AppendLine("AND   事務組合SEQ = @事務組合SEQ")
				.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ");

			Dictionary<string, Object?> parameters = new () {
				{"@CustomerId", NsConvert.ToDBString(model.CustomerId)}
				, {"@事務組合SEQ", NsConvert.ToDBInteger(model.事務組合SEQ)}
				, {"@事務組合口座SEQ", NsConvert.ToDBInteger(model.事務組合口座SEQ)}
			};

			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.BeginTransaction(false);
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				if (flgNull)
				{
					dbCon.TransCommit();
				}
			}
			catch
			{
				if (flgNull)
				{
					dbCon.TransRollback();
				}
				throw;
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

		/// <summary>
		/// オブジェクト配列から、プライマリー（検索キー）モデルを取得して返します。
		/// </summary>
		/// <param name="models">オブジェクト配列</param>
		/// <param name="none">無しの場合はnull</param>
		/// <returns>プライマリーモデル。無しの場合は引数：noneによる</returns>
		public object? GetPrimarySearchModel(object[] models, bool none = true)
		{
			// With two or more elements, element 1 is returned, and element 0 is never used. With
			// one element, none chooses between null and element 0. An empty array with none false
			// reaches models[0], which throws IndexOutOfRangeException.
			if (models.Length > 1)
			{
				return models[1];
			}
			else
			{
				if (none)
				{
					return null;
				}
				else
				{
					return models[0];
				}
			}
		}

		/// <summary>
		/// 事務組合銀行口座情報 テーブル情報を検索して、リスト化して返します。
		/// </summary>
		/// <param name="model">検索モデル</param>
		/// <returns>該当テーブル情報のモデル配列</returns>
		public async Task<JimuUnionBankUInfoModel[]> SearchForModel(JimuUnionBankUInfoModel model)
		{
			// Search gets no DBCommon here, so every call opens and closes its own connection and
			// cannot join a caller's transaction.
			DataTable dt = await Search(model);
			return GetModelList(dt);
		}

		/// <summary>
		/// DataTableからモデルのリストを取得して返します。
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>該当テーブル情報のモデル配列</returns>
		public JimuUnionBankUInfoModel[] GetModelList(DataTable dt)
		{
			int idx = 0;
			// A null or empty table gives a zero-length array. Otherwise the array grows by one
			// slot per row, and row idx-1 is written to index idx, so index 0 stays null. For
			// example, three rows give an array of length 4, with models at indexes 1 to 3.
			JimuUnionBankUInfoModel[] models = new JimuUnionBankUInfoModel[idx];
			if (dt != null && dt.Rows.Count > 0)
			{
				for (idx = 1; idx <= dt.Rows.Count; idx++)
				{
					Array.Resize(ref models, idx + 1);
					models[idx] = new JimuUnionBankUInfoModel();
					models[idx].CustomerId = NsConvert.toString(dt.Rows[idx - 1]["CustomerId"]);
					models[idx].事務組合SEQ = NsConvert.toInt(dt.Rows[idx - 1]["事務組合SEQ"]);
					models[idx].事務組合口座SEQ = NsConvert.toInt(dt.Rows[idx - 1]["事務組合口座SEQ"]);
					models[idx].事務組合口座コード = NsConvert.toString(dt.Rows[idx - 1]["事務組合口座コード"]);
					models[idx].全銀銀行コード = NsConvert.toString(dt.Rows[idx - 1]["全銀銀行コード"]);
					models[idx].全銀支店コード = NsConvert.toString(dt.Rows[idx - 1]["全銀支店コード"]);
					models[idx].銀行名称 = NsConvert.toString(dt.Rows[idx - 1]["銀行名称"]);
					models[idx].支店名称 = NsConvert.toString(dt.Rows[idx - 1]["支店名称"]);
					models[idx].預金種別 = NsConvert.toString(dt.Rows[idx - 1]["預金種別"]);
					models[idx].口座番号 = NsConvert.toString(dt.Rows[idx - 1]["口座番号"]);
					models[idx].口座名義 = NsConvert.toString(dt.Rows[idx - 1]["口座名義"]);
					models[idx].口座振替情報 = NsConvert.toString(dt.Rows[idx - 1]["口座振替情報"]);
					models[idx].削除フラグ = NsConvert.toString(dt.Rows[idx - 1]["削除フラグ"]);
					// The three date columns are read with toDateTime and the format argument "D".
					// Every other column apart from the two SEQ keys is read back as a string.
					models[idx].削除日時 = NsConvert.toDateTime(dt.Rows[idx - 1]["削除日時"], "D");
					models[idx].削除者ID = NsConvert.toString(dt.Rows[idx - 1]["削除者ID"]);
					models[idx].作成日時 = NsConvert.toDateTime(dt.Rows[idx - 1]["作成日時"], "D");
					models[idx].作成者ID = NsConvert.toString(dt.Rows[idx - 1]["作成者ID"]);
					models[idx].更新日時 = NsConvert.toDateTime(dt.Rows[idx - 1]["更新日時"], "D");
					models[idx].更新者ID = NsConvert.toString(dt.Rows[idx - 1]["更新者ID"]);
				}
			}
			return models;
		}
	}
}
