/*
 * Maps rows of the 取引銀行マスタ table to and from TransBankMstModel, matching each row by CustomerId,
 * 事業所SEQ and 取引銀行SEQ together. Search reads by that three-part key, and Update, Insert and Delete
 * write by it. Each method accepts an optional DBCommon: when one is passed, the caller owns its
 * connection and transaction; when none is passed, the method opens, finishes and closes its own.
 * SearchForModel feeds Search's DataTable into GetModelList, which returns models starting at
 * index 1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model ;
using TALROTIA.BELMEMEX.Controller;
namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// Keeps no fields, so calls do not affect one another and an instance can be shared.
    /// </summary>
    public class TransBankMstBaseController
    {	
        /// <summary>
        /// All three key fields of the model must be set, because each is matched with equality.
        /// Rows with 削除フラグ equal to 1 are left out.
        /// </summary>
        public async Task<DataTable> Search(TransBankMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("SELECT * FROM 取引銀行マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
			sb.AppendLine("AND   取引銀行SEQ = @取引銀行SEQ");
			// NULL flags count as not deleted. Without the IS NULL test those rows would be
			// excluded, because comparing NULL with 1 is not true.
			sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

			sb.AppendLine("ORDER BY");
			sb.AppendLine("CustomerId");
			sb.AppendLine(",事業所SEQ");
			sb.AppendLine(",取引銀行SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
				{ "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) }
			};

            // DBCommonを新規作成した場合はDBCommonを破棄する
			bool flgNull = false;
			// Only a connection opened here is closed in finally. A connection passed in stays
			// open after the method returns.
			if (dbCon == null)
			{
                flgNull = true;
				dbCon = new DBCommon();
				await dbCon.Open(false);
			}
				
			try
			{
				// SQLを実行して、結果を抽出する
				var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
				// Replaces a null result with an empty table, so the returned value is never null.
				if (dt == null) dt = new DataTable();
				return dt;
			}
			finally
			{
				if(flgNull)
				{
					dbCon.Close(true);
				}
				
			}
		}
        /// <summary>
        /// Writes every non-key column from the model, creation and deletion fields included, onto
        /// the row with the matching three-part key. Key columns appear only in WHERE, so this
        /// cannot move a row to a new key.
        /// </summary>
        public async Task Update(TransBankMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("UPDATE 取引銀行マスタ SET");
			sb.AppendLine("取引銀行コード = @取引銀行コード,");
			sb.AppendLine("全銀コード = @全銀コード,");
			sb.AppendLine("全銀支店コード = @全銀支店コード,");
			sb.AppendLine("預金種別 = @預金種別,");
			sb.AppendLine("口座番号 = @口座番号,");
			sb.AppendLine("口座名義 = @口座名義,");
			sb.AppendLine("口座名義カナ = @口座名義カナ,");
			sb.AppendLine("FB会社コード = @FB会社コード,");
			sb.AppendLine("FBレコード区切 = @FBレコード区切,");
			sb.AppendLine("FB最終レコード = @FB最終レコード,");
			sb.AppendLine("削除フラグ = @削除フラグ,");
			sb.AppendLine("削除日時 = @削除日時,");
			sb.AppendLine("削除者ID = @削除者ID,");
			sb.AppendLine("作成日時 = @作成日時,");
			sb.AppendLine("作成者ID = @作成者ID,");
			sb.AppendLine("更新日時 = @更新日時,");
			sb.AppendLine("更新者ID = @更新者ID");
			// A key that matches no row leaves the table unchanged. Since ExecuteAsync's result is
			// discarded, the method still returns normally.
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
			sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
				{ "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) },
				{ "@取引銀行コード", NsConvert.ToDBString(model.取引銀行コード) },
				{ "@全銀コード", NsConvert.ToDBString(model.全銀コード) },
				{ "@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード) },
				{ "@預金種別", NsConvert.ToDBString(model.預金種別) },
				{ "@口座番号", NsConvert.ToDBString(model.口座番号) },
				{ "@口座名義", NsConvert.ToDBString(model.口座名義) },
				{ "@口座名義カナ", NsConvert.ToDBString(model.口座名義カナ) },
				{ "@FB会社コード", NsConvert.ToDBString(model.FB会社コード) },
				{ "@FBレコード区切", NsConvert.ToDBString(model.FBレコード区切) },
				{ "@FB最終レコード", NsConvert.ToDBString(model.FB最終レコード) },
				{ "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
				{ "@削除日時", NsConvert.ToDBDate(model.削除日時) },
				{ "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
				{ "@作成日時", NsConvert.ToDBDate(model.作成日時) },
				{ "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
				{ "@更新日時", NsConvert.ToDBDate(model.更新日時) },
				{ "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
			};

			// DBCommonを新規作成した場合はDBCommonを破棄する
			bool flgNull = false;
			// Without a passed connection, the method starts its own transaction. With one,
			// committing or rolling back is left to the caller.
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				// トランザクション開始
				await dbCon.BeginTransaction(false);
			}
				
			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
				// Commit is reached only when ExecuteAsync completed without throwing, and only
				// for a transaction begun in this method.
				if (flgNull)
				{
					dbCon.TransCommit();
				}
			}
			catch
			{
				// Rollback is limited to the transaction created here. throw; then passes the
				// original exception on with its stack.
				if (flgNull)
				{
					dbCon.TransRollback();
				}
				throw;
			}
			finally
			{
				if(flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

        /// <summary>
        /// Writes one new row. Both 事業所SEQ and 取引銀行SEQ come from the model and are not generated
        /// here. Transaction and connection handling match Update.
        /// </summary>
        public async Task Insert(TransBankMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("INSERT INTO 取引銀行マスタ (");
			sb.AppendLine("CustomerId,");
			sb.AppendLine("事業所SEQ,");
			sb.AppendLine("取引銀行SEQ,");
			sb.AppendLine("取引銀行コード,");
			sb.AppendLine("全銀コード,");
			sb.AppendLine("全銀支店コード,");
			sb.AppendLine("預金種別,");
			sb.AppendLine("口座番号,");
			sb.AppendLine("口座名義,");
			sb.AppendLine("口座名義カナ,");
			sb.AppendLine("FB会社コード,");
			sb.AppendLine("FBレコード区切,");
			sb.AppendLine("FB最終レコード,");
			sb.AppendLine("削除フラグ,");
			sb.AppendLine("削除日時,");
			sb.AppendLine("削除者ID,");
			sb.AppendLine("作成日時,");
			sb.AppendLine("作成者ID,");
			sb.AppendLine("更新日時,");
			sb.AppendLine("更新者ID");
			sb.AppendLine(") VALUES (");
			sb.AppendLine("@CustomerId,");
			sb.AppendLine("@事業所SEQ,");
			sb.AppendLine("@取引銀行SEQ,");
			sb.AppendLine("@取引銀行コード,");
			sb.AppendLine("@全銀コード,");
			sb.AppendLine("@全銀支店コード,");
			sb.AppendLine("@預金種別,");
			sb.AppendLine("@口座番号,");
			sb.AppendLine("@口座名義,");
			sb.AppendLine("@口座名義カナ,");
			sb.AppendLine("@FB会社コード,");
			sb.AppendLine("@FBレコード区切,");
			sb.AppendLine("@FB最終レコード,");
			sb.AppendLine("@削除フラグ,");
			sb.AppendLine("@削除日時,");
			sb.AppendLine("@削除者ID,");
			sb.AppendLine("@作成日時,");
			sb.AppendLine("@作成者ID,");
			sb.AppendLine("@更新日時,");
			sb.AppendLine("@更新者ID");
			sb.AppendLine(")");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
				{ "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) },
				{ "@取引銀行コード", NsConvert.ToDBString(model.取引銀行コード) },
				{ "@全銀コード", NsConvert.ToDBString(model.全銀コード) },
				{ "@全銀支店コード", NsConvert.ToDBString(model.全銀支店コード) },
				{ "@預金種別", NsConvert.ToDBString(model.預金種別) },
				{ "@口座番号", NsConvert.ToDBString(model.口座番号) },
				{ "@口座名義", NsConvert.ToDBString(model.口座名義) },
				{ "@口座名義カナ", NsConvert.ToDBString(model.口座名義カナ) },
				{ "@FB会社コード", NsConvert.ToDBString(model.FB会社コード) },
				{ "@FBレコード区切", NsConvert.ToDBString(model.FBレコード区切) },
				{ "@FB最終レコード", NsConvert.ToDBString(model.FB最終レコード) },
				{ "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
				{ "@削除日時", NsConvert.ToDBDate(model.削除日時) },
				{ "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
				{ "@作成日時", NsConvert.ToDBDate(model.作成日時) },
				{ "@作成者ID", NsConvert.ToDBString(model.作成者ID) },
				{ "@更新日時", NsConvert.ToDBDate(model.更新日時) },
				{ "@更新者ID", NsConvert.ToDBString(model.更新者ID) }
			};

			// DBCommonを新規作成した場合はDBCommonを破棄する
			bool flgNull = false;
			if (dbCon == null)
			{
				flgNull = true;
				dbCon = new DBCommon();
				// トランザクション開始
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
				if(flgNull)
				{
					dbCon.Close(true);
				}
			}
		}
        /// <summary>
        /// Deletes the row outright instead of setting 削除フラグ, reading only the three key fields of
        /// the model.
        /// </summary>
        public async Task Delete(TransBankMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("DELETE FROM 取引銀行マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
			sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
				{ "@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ) }
			};

			// DBCommonを新規作成した場合はDBCommonを破棄する
			bool flgNull = false;
			if (dbCon == null)
			{
                flgNull = true;
				dbCon = new DBCommon();
				// トランザクション開始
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
				if(flgNull)
				{
					dbCon.Close(true);
				}
			}
		}

		/// <summary>
		/// Assumes index 0 is the model and index 1 the search model. Example: two entries return
		/// entry 1; one entry returns null by default, or entry 0 when none is false, which then
		/// requires a non-empty array.
		/// </summary>
		public object GetPrimarySearchModel(object[] models, bool none = true)
		{
			// 0:Model 1:SearchModel　と仮定
			if (models.Length > 1)
			{
				return models[1];
			}

            if (none)
            {
                return null;
            }

			return models[0];
		}
		/// <summary>
		/// Passes no connection, so Search opens and closes its own for this single read.
		/// </summary>
		public async Task<TransBankMstModel[]> SearchForModel(TransBankMstModel model)
		{
			var dt = await this.Search(model);
			return GetModelList(dt);
		}
		/// <summary>
		/// The result is indexed from 1. Example: a table with 3 rows yields an array of length 4,
		/// with index 0 null and rows 0 to 2 at indexes 1 to 3. A null or empty table yields an
		/// empty array.
		/// </summary>
		public TransBankMstModel[] GetModelList(DataTable dt)
		{
            int no = 0;
			TransBankMstModel[] reModels = new TransBankMstModel[no];
			if (dt != null)
			{
				if (dt.Rows.Count > 0)
				{
					no = 1;
					// no counts from 1 to Rows.Count; the row read is no - 1, while the slot
					// written is no.
					while (no <= dt.Rows.Count)
					{
						// Resizing to no + 1 on each pass makes index no valid, at the cost of one
						// array copy per row.
						Array.Resize(ref reModels, no + 1);

						reModels[no] = new TransBankMstModel();
						reModels[no].CustomerId = NsConvert.toString(dt.Rows[no - 1]["CustomerId"]);
						reModels[no].事業所SEQ = NsConvert.toInt(dt.Rows[no - 1]["事業所SEQ"]);
						reModels[no].取引銀行SEQ = NsConvert.toInt(dt.Rows[no - 1]["取引銀行SEQ"]);
						reModels[no].取引銀行コード = NsConvert.toString(dt.Rows[no - 1]["取引銀行コード"]);
						reModels[no].全銀コード = NsConvert.toString(dt.Rows[no - 1]["全銀コード"]);
						reModels[no].全銀支店コード = NsConvert.toString(dt.Rows[no - 1]["全銀支店コード"]);
						reModels[no].預金種別 = NsConvert.toString(dt.Rows[no - 1]["預金種別"]);
						reModels[no].口座番号 = NsConvert.toString(dt.Rows[no - 1]["口座番号"]);
						reModels[no].口座名義 = NsConvert.toString(dt.Rows[no - 1]["口座名義"]);
						reModels[no].口座名義カナ = NsConvert.toString(dt.Rows[no - 1]["口座名義カナ"]);
						reModels[no].FB会社コード = NsConvert.toString(dt.Rows[no - 1]["FB会社コード"]);
						reModels[no].FBレコード区切 = NsConvert.toString(dt.Rows[no - 1]["FBレコード区切"]);
						reModels[no].FB最終レコード = NsConvert.toString(dt.Rows[no - 1]["FB最終レコード"]);
						reModels[no].削除フラグ = NsConvert.toString(dt.Rows[no - 1]["削除フラグ"]);
						reModels[no].削除日時 = NsConvert.toDateTime(dt.Rows[no - 1]["削除日時"], "D");
						reModels[no].削除者ID = NsConvert.toString(dt.Rows[no - 1]["削除者ID"]);
						reModels[no].作成日時 = NsConvert.toDateTime(dt.Rows[no - 1]["作成日時"], "D");
						reModels[no].作成者ID = NsConvert.toString(dt.Rows[no - 1]["作成者ID"]);
						reModels[no].更新日時 = NsConvert.toDateTime(dt.Rows[no - 1]["更新日時"], "D");
						reModels[no].更新者ID = NsConvert.toString(dt.Rows[no - 1]["更新者ID"]);

						no += 1;
					}
				}
			}
            return reModels;
		}

    }
}
