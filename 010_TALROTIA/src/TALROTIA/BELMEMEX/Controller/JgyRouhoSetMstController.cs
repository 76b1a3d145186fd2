/*
 * Reads, tests for, logically deletes and copies rows of 事業所労保設定マスタ, keyed by CustomerId and
 * 事業所SEQ. Reads share RunSelectAndCleanUp, which opens and closes its own connection when the
 * caller passes none. The delete and copy create and own a transaction under the same condition:
 * they commit on success, or roll back and rethrow. Exists and ExistsForAll reduce a query result
 * to a yes/no answer, ExistsForAll by way of SearchForAll. Here 削除フラグ is compared with the string
 * '1', and NULL counts as not deleted.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
	class JgyRouhoSetMstController : JgyRouhoSetMstBaseController
	{
		#region GetList
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task<DataTable> GetJgyMstList(JgyRouhoSetMstModel model, DBCommon dbCon = null)
		{
			// Lists every live setting row of the customer across all 事業所, ordered by 事業所SEQ.
			var sb = new StringBuilder();

			sb.AppendLine("SELECT * FROM 事業所労保設定マスタ AS A");
			sb.AppendLine(" WHERE A.CustomerId = @CustomerId");
			sb.AppendLine(" AND(A.削除フラグ IS NULL OR A.削除フラグ != '1')");
			sb.AppendLine(" ORDER BY");
			sb.AppendLine(" CustomerId");
			sb.AppendLine(",事業所SEQ");

			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) }
			};

			return await RunSelectAndCleanUp(dbCon, sb, parameters);
		}
		#endregion GetList

		#region DeleteLogic
		/// <summary>
		/// 事業所労保設定マスタを論理削除する
		/// </summary>
		/// <returns></returns>
		public async Task DeleteLogic(JgyRouhoSetMstModel model, DBCommon dbCon = null)
		{
			// Stamps the deletion and update fields on every row matching CustomerId and 事業所SEQ;
			// no further key narrows the update.
			var sb = new StringBuilder();
			sb.AppendLine("UPDATE 事業所労保設定マスタ SET");
			sb.AppendLine(" 削除フラグ = @削除フラグ");
			sb.AppendLine(",削除日時 = @削除日時");
			sb.AppendLine(",削除者ID = @削除者ID");
			sb.AppendLine(",更新日時 = @更新日時");
			sb.AppendLine(",更新者ID = @更新者ID");
			sb.AppendLine(" WHERE CustomerId = @CustomerId");
			sb.AppendLine(" AND 事業所SEQ = @事業所SEQ");

			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
				{ "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
				{ "@削除日時", NsConvert.ToDBDate(model.削除日時) },
				{ "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
				{ "@更新日時", NsConvert.ToDBDate(model.更新日時) },
				{ "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
			};

			// Creates and owns a connection and transaction only when none is passed. A
			// caller-supplied one is neither committed, rolled back nor closed here.
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.BeginTransaction();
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
				// Rolls back only an owned transaction, then rethrows so the caller still sees the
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
					dbCon.Close();
				}
			}
		}
		#endregion //DeleteLogic

		#region SearchForAll
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task<DataTable> SearchForAll(JgyRouhoSetMstModel model, DBCommon dbCon = null)
		{
			// Unlike GetJgyMstList, this query has no 削除フラグ condition, so logically deleted rows
			// come back too.
			var sb = new StringBuilder();
			sb.AppendLine("SELECT * FROM 事業所労保設定マスタ");
			sb.AppendLine(" WHERE CustomerId = @CustomerId");
			sb.AppendLine(" AND 事業所SEQ = @事業所SEQ");
			sb.AppendLine(" ORDER BY");
			sb.AppendLine(" CustomerId");
			sb.AppendLine(",事業所SEQ");

			var parameters = new Dictionary<string, object>();
			parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
			parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);

			return await RunSelectAndCleanUp(dbCon, sb, parameters);
		}
		#endregion //SearchForAll

		#region Exists:指定事業所の事業所労保設定コードのデータが存在チェック
		/// <summary>
		/// 指定事業所の事業所労保設定コードのデータが存在チェック
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task<Boolean> Exists(JgyRouhoSetMstModel model, DBCommon dbCon = null)
		{
			// Delegates to the inherited Search with the same model and connection. Any returned
			// row means the data exists, and a null or empty table means it does not.
			var result = await this.Search(model, dbCon);
			if (result == null || result.Rows.Count <= 0)
			{
				return false;
			}
			return true;
		}
		#endregion //Exists:指定事業所の事業所労保設定コードのデータが存在チェック

		#region ExistsForAll:指定事のデータが存在チェック
		/// <summary>
		/// 指定事のデータが存在チェック
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task<Boolean> ExistsForAll(JgyRouhoSetMstModel model, DBCommon dbCon = null)
		{
			// Because SearchForAll ignores 削除フラグ, this returns true even when the 事業所 has only
			// logically deleted rows.
			var result = await this.SearchForAll(model, dbCon);
			if (result == null || result.Rows.Count <= 0)
			{
				return false;
			}
			return true;
		}
		#endregion //ExistsForAll:指定事のデータが存在チェック

		#region client
		#region CopyJgyRouhoSetMst:コピーモデルをもとに新規登録
		/// <summary>
		/// コピーモデルをもとに新規登録
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public async Task CopyJgyRouhoSetMst(JgyCopyModel model, DBCommon dbCon = null)
		{
			// Copies the settings of one 事業所 to another within the same customer in a single
			// INSERT ... SELECT. The 主となる columns and the deletion fields carry over from each
			// source row, the target SEQ comes from @新事業所SEQ, and the create and update stamps
			// come from the model. For example, source 事業所SEQ 3 with one live row and 新事業所SEQ 7
			// yields one new row with 事業所SEQ 7. If SEQ 3 has no live row, nothing is inserted.
			var sb = new StringBuilder();
			sb.AppendLine("INSERT INTO 事業所労保設定マスタ (");
			sb.AppendLine(" CustomerId");
			sb.AppendLine(",事業所SEQ");
			sb.AppendLine(",主となる労災業種");
			sb.AppendLine(",主となる雇用保険事業種類");

			sb.AppendLine(",削除フラグ");
			sb.AppendLine(",削除日時");
			sb.AppendLine(",削除者ID");
			sb.AppendLine(",作成日時");
			sb.AppendLine(",作成者ID");
			sb.AppendLine(",更新日時");
			sb.AppendLine(",更新者ID");
			sb.AppendLine(")");
			sb.AppendLine(" SELECT");
			sb.AppendLine(" CustomerId" );
			sb.AppendLine(",@新事業所SEQ");
			sb.AppendLine(",主となる労災業種");
			sb.AppendLine(",主となる雇用保険事業種類");

			sb.AppendLine(",削除フラグ");
			sb.AppendLine(",削除日時");
			sb.AppendLine(",削除者ID");
			sb.AppendLine(",@作成日時");
			sb.AppendLine(",@作成者ID");
			sb.AppendLine(",@更新日時");
			sb.AppendLine(",@更新者ID");
			sb.AppendLine(" FROM 事業所労保設定マスタ");
			sb.AppendLine(" WHERE CustomerId = @CustomerId");
			sb.AppendLine(" AND   事業所SEQ = @事業所SEQ");
			// Only live source rows are copied, so a logically deleted setting is not carried to
			// the new 事業所.
			sb.AppendLine(" AND (削除フラグ <> '1' OR 削除フラグ IS NULL)");

			// The source row's own CustomerId is written to the new row, so @CustomerId serves
			// only as a filter.
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId",  NsConvert.ToDBString(
					model.CustomerId)
				},
				{ "@事業所SEQ",  NsConvert.ToDBInteger(
					model.事業所SEQ)
				},
				{ "@新事業所SEQ",  NsConvert.ToDBInteger(
					model.新事業所SEQ)
				},
				{ "@作成日時",  NsConvert.ToDBDate(
					model.作成日時)
				},
				{ "@作成者ID",  NsConvert.ToDBString(
					model.作成者ID)
				},
				{ "@更新日時",  NsConvert.ToDBDate(
					model.更新日時)
				},
				{ "@更新者ID",  NsConvert.ToDBString(
					model.更新者ID)
				}
			}; 

			// Follows the same ownership rule as DeleteLogic: commit, rollback and close happen
			// only for a connection created here.
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.BeginTransaction();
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
					dbCon.Close();
				}
			}
		}
		#endregion CopyJgyRouhoSetMst:コピーモデルをもとに新規登録
		#endregion //client

		#region private method
		/// <summary>
		///  SQLを実行してDataTableを取得する (RunSelectAndCleanUp)
		/// </summary>
		/// <param name="dbCon"></param>
		/// <param name="sb"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		private static async Task<DataTable> RunSelectAndCleanUp(
			DBCommon dbCon, StringBuilder sb, Dictionary<string, object> parameters)
		{
			// Opens a connection only when none is passed, and closes it in finally on success or
			// exception.
			bool flgNull = false;
			if (dbCon == null)
			{
				//DBを開く
				flgNull = true;
				dbCon = new DBCommon();
				await dbCon.Open();
			}
			try
			{
				var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
				// A null from GetDataAsync becomes an empty table, so the reads here never hand
				// back null.
				return dt ?? new DataTable();
			}
			finally
			{
				if (flgNull)
				{
					dbCon.Close();
				}
			}
		}
		#endregion private method
	}
}
