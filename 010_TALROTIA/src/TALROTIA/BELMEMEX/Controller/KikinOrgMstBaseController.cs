/*
 * Reads and writes rows of the 基金団体マスタ table, where each row is matched by the pair CustomerId and
 * 基金団体SEQ, and maps them to and from KikinOrgMstModel. Search, Update, Insert and delete each
 * build a parameterized SQL statement from the model and run it on a DBCommon. A caller may pass
 * its own connection so that several calls share one transaction; otherwise each method opens its
 * own connection, commits or rolls back, and closes it. SearchForModel passes Search's DataTable
 * to GetModelList, which turns it into an array of models whose first slot is left empty.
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
    /// Has no fields, so each call depends only on its arguments and one instance can serve any
    /// number of calls.
    /// </summary>
    public class KikinOrgMstBaseController
    {	
        /// <summary>
        /// Returns the rows that match both key values of the model and skips rows whose 削除フラグ is
        /// 1. Only CustomerId and 基金団体SEQ are read from the model.
        /// </summary>
        public async Task<DataTable> Search(KikinOrgMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("SELECT * FROM 基金団体マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND   基金団体SEQ = @基金団体SEQ");
			// The IS NULL branch keeps rows whose flag was never set. A plain != 1 test is not
			// true for NULL in SQL and would drop those rows.
			sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

			sb.AppendLine("ORDER BY");
			sb.AppendLine("CustomerId");
			sb.AppendLine(",基金団体SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) }
			};

            // DBCommonを新規作成した場合はDBCommonを破棄する
			bool flgNull = false;
			// With no connection passed, the method opens one itself and closes it in finally. A
			// passed connection is used as it is and is never closed here.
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
				// A null result from GetDataAsync is replaced by an empty table, so a normal
				// return never hands back null and callers can read Rows directly.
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
        /// Overwrites every non-key column of the row matching CustomerId and 基金団体SEQ with the
        /// model's values, including 作成日時 and 作成者ID. The model must therefore carry the stored
        /// creation values, or they are replaced. The key columns appear only in WHERE and are
        /// never changed.
        /// </summary>
        public async Task Update(KikinOrgMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("UPDATE 基金団体マスタ SET");
			sb.AppendLine("基金団体コード = @基金団体コード,");
			sb.AppendLine("基金団体名称 = @基金団体名称,");
			sb.AppendLine("基金番号 = @基金番号,");
			sb.AppendLine("都道府県コード = @都道府県コード,");
			sb.AppendLine("郵便番号 = @郵便番号,");
			sb.AppendLine("住所1 = @住所1,");
			sb.AppendLine("住所2 = @住所2,");
			sb.AppendLine("住所3 = @住所3,");
			sb.AppendLine("電話番号 = @電話番号,");
			sb.AppendLine("FAX番号 = @FAX番号,");
			sb.AppendLine("厚年料率設定区分 = @厚年料率設定区分,");
			sb.AppendLine("六五歳以上設定区分 = @六五歳以上設定区分,");
			sb.AppendLine("賞与設定区分 = @賞与設定区分,");
			sb.AppendLine("基金料率パターンSEQ = @基金料率パターンSEQ,");
			sb.AppendLine("削除フラグ = @削除フラグ,");
			sb.AppendLine("削除日時 = @削除日時,");
			sb.AppendLine("削除者ID = @削除者ID,");
			sb.AppendLine("作成日時 = @作成日時,");
			sb.AppendLine("作成者ID = @作成者ID,");
			sb.AppendLine("更新日時 = @更新日時,");
			sb.AppendLine("更新者ID = @更新者ID");
			// If no row matches the key, the statement changes nothing. The result of ExecuteAsync
			// is not examined, so this method raises no error in that case.
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND 基金団体SEQ = @基金団体SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
				{ "@基金団体コード", NsConvert.ToDBString(model.基金団体コード) },
				{ "@基金団体名称", NsConvert.ToDBString(model.基金団体名称) },
				{ "@基金番号", NsConvert.ToDBString(model.基金番号) },
				{ "@都道府県コード", NsConvert.ToDBString(model.都道府県コード) },
				{ "@郵便番号", NsConvert.ToDBString(model.郵便番号) },
				{ "@住所1", NsConvert.ToDBString(model.住所1) },
				{ "@住所2", NsConvert.ToDBString(model.住所2) },
				{ "@住所3", NsConvert.ToDBString(model.住所3) },
				{ "@電話番号", NsConvert.ToDBString(model.電話番号) },
				{ "@FAX番号", NsConvert.ToDBString(model.FAX番号) },
				{ "@厚年料率設定区分", NsConvert.ToDBString(model.厚年料率設定区分) },
				{ "@六五歳以上設定区分", NsConvert.ToDBString(model.六五歳以上設定区分) },
				{ "@賞与設定区分", NsConvert.ToDBString(model.賞与設定区分) },
				{ "@基金料率パターンSEQ", NsConvert.ToDBInteger(model.基金料率パターンSEQ) },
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
			// A connection made here gets its own transaction. With a caller-supplied connection,
			// committing or rolling back is left entirely to the caller.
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
				// Commit runs only for the connection created here, and only after ExecuteAsync
				// returned without throwing.
				if (flgNull)
				{
					dbCon.TransCommit();
				}
			}
			catch
			{
				// On any exception, only the transaction created here is rolled back, and throw;
				// rethrows the original exception so callers still see the failure. Close in
				// finally runs after the rollback.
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
        /// Adds one row with every column taken from the model, including the key pair. 基金団体SEQ
        /// must be supplied by the caller, since nothing here assigns it. Connection and
        /// transaction ownership follow the same rules as Update.
        /// </summary>
        public async Task Insert(KikinOrgMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("INSERT INTO 基金団体マスタ (");
			sb.AppendLine("CustomerId,");
			sb.AppendLine("基金団体SEQ,");
			sb.AppendLine("基金団体コード,");
			sb.AppendLine("基金団体名称,");
			sb.AppendLine("基金番号,");
			sb.AppendLine("都道府県コード,");
			sb.AppendLine("郵便番号,");
			sb.AppendLine("住所1,");
			sb.AppendLine("住所2,");
			sb.AppendLine("住所3,");
			sb.AppendLine("電話番号,");
			sb.AppendLine("FAX番号,");
			sb.AppendLine("厚年料率設定区分,");
			sb.AppendLine("六五歳以上設定区分,");
			sb.AppendLine("賞与設定区分,");
			sb.AppendLine("基金料率パターンSEQ,");
			sb.AppendLine("削除フラグ,");
			sb.AppendLine("削除日時,");
			sb.AppendLine("削除者ID,");
			sb.AppendLine("作成日時,");
			sb.AppendLine("作成者ID,");
			sb.AppendLine("更新日時,");
			sb.AppendLine("更新者ID");
			sb.AppendLine(") VALUES (");
			sb.AppendLine("@CustomerId,");
			sb.AppendLine("@基金団体SEQ,");
			sb.AppendLine("@基金団体コード,");
			sb.AppendLine("@基金団体名称,");
			sb.AppendLine("@基金番号,");
			sb.AppendLine("@都道府県コード,");
			sb.AppendLine("@郵便番号,");
			sb.AppendLine("@住所1,");
			sb.AppendLine("@住所2,");
			sb.AppendLine("@住所3,");
			sb.AppendLine("@電話番号,");
			sb.AppendLine("@FAX番号,");
			sb.AppendLine("@厚年料率設定区分,");
			sb.AppendLine("@六五歳以上設定区分,");
			sb.AppendLine("@賞与設定区分,");
			sb.AppendLine("@基金料率パターンSEQ,");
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
				{ "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) },
				{ "@基金団体コード", NsConvert.ToDBString(model.基金団体コード) },
				{ "@基金団体名称", NsConvert.ToDBString(model.基金団体名称) },
				{ "@基金番号", NsConvert.ToDBString(model.基金番号) },
				{ "@都道府県コード", NsConvert.ToDBString(model.都道府県コード) },
				{ "@郵便番号", NsConvert.ToDBString(model.郵便番号) },
				{ "@住所1", NsConvert.ToDBString(model.住所1) },
				{ "@住所2", NsConvert.ToDBString(model.住所2) },
				{ "@住所3", NsConvert.ToDBString(model.住所3) },
				{ "@電話番号", NsConvert.ToDBString(model.電話番号) },
				{ "@FAX番号", NsConvert.ToDBString(model.FAX番号) },
				{ "@厚年料率設定区分", NsConvert.ToDBString(model.厚年料率設定区分) },
				{ "@六五歳以上設定区分", NsConvert.ToDBString(model.六五歳以上設定区分) },
				{ "@賞与設定区分", NsConvert.ToDBString(model.賞与設定区分) },
				{ "@基金料率パターンSEQ", NsConvert.ToDBInteger(model.基金料率パターンSEQ) },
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
        /// Removes the row physically instead of setting 削除フラグ, so the row disappears for every
        /// query, not only from Search's results. Only the two key fields of the model are read.
        /// </summary>
        public async Task delete(KikinOrgMstModel model, DBCommon dbCon = null)
		{
			// SQLを作る
			var sb = new StringBuilder();
			sb.AppendLine("DELETE FROM 基金団体マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND 基金団体SEQ = @基金団体SEQ");

			// パラメータを作る
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
				{ "@基金団体SEQ", NsConvert.ToDBInteger(model.基金団体SEQ) }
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
		/// Picks the search model from an array, assuming slot 0 holds the model and slot 1 the
		/// search model. With two or more entries, slot 1 is returned whatever none is. With fewer
		/// entries, none true gives null and none false gives slot 0, which needs at least one
		/// entry. Example: a one-element array with the default none returns null.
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
		/// No DBCommon is passed, so Search opens and closes its own connection before the rows are
		/// mapped.
		/// </summary>
		public async Task<KikinOrgMstModel[]> SearchForModel(KikinOrgMstModel model)
		{
			var dt = await this.Search(model);
			return GetModelList(dt);
		}
		/// <summary>
		/// Builds a 1-based array: slot 0 stays null and table row i lands in slot i+1. Example: a
		/// table with 2 rows gives an array of length 3, with [0] null, [1] from row 0 and [2] from
		/// row 1. A null or empty table gives a length-0 array.
		/// </summary>
		public KikinOrgMstModel[] GetModelList(DataTable dt)
		{
            int no = 0;
			KikinOrgMstModel[] reModels = new KikinOrgMstModel[no];
			if (dt != null)
			{
				if (dt.Rows.Count > 0)
				{
					no = 1;
					// no runs from 1 to Rows.Count inclusive and reads row no - 1, so table rows
					// stay 0-based while array slots are 1-based.
					while (no <= dt.Rows.Count)
					{
						// The array grows by one each pass so that index no is valid before the
						// writes below.
						Array.Resize(ref reModels, no + 1);

						reModels[no] = new KikinOrgMstModel();
						reModels[no].CustomerId = NsConvert.toString(dt.Rows[no - 1]["CustomerId"]);
						reModels[no].基金団体SEQ = NsConvert.toInt(dt.Rows[no - 1]["基金団体SEQ"]);
						reModels[no].基金団体コード = NsConvert.toString(dt.Rows[no - 1]["基金団体コード"]);
						reModels[no].基金団体名称 = NsConvert.toString(dt.Rows[no - 1]["基金団体名称"]);
						reModels[no].基金番号 = NsConvert.toString(dt.Rows[no - 1]["基金番号"]);
						reModels[no].都道府県コード = NsConvert.toString(dt.Rows[no - 1]["都道府県コード"]);
						reModels[no].郵便番号 = NsConvert.toString(dt.Rows[no - 1]["郵便番号"]);
						reModels[no].住所1 = NsConvert.toString(dt.Rows[no - 1]["住所1"]);
						reModels[no].住所2 = NsConvert.toString(dt.Rows[no - 1]["住所2"]);
						reModels[no].住所3 = NsConvert.toString(dt.Rows[no - 1]["住所3"]);
						reModels[no].電話番号 = NsConvert.toString(dt.Rows[no - 1]["電話番号"]);
						reModels[no].FAX番号 = NsConvert.toString(dt.Rows[no - 1]["FAX番号"]);
						reModels[no].厚年料率設定区分 = NsConvert.toString(dt.Rows[no - 1]["厚年料率設定区分"]);
						reModels[no].六五歳以上設定区分 = NsConvert.toString(dt.Rows[no - 1]["六五歳以上設定区分"]);
						reModels[no].賞与設定区分 = NsConvert.toString(dt.Rows[no - 1]["賞与設定区分"]);
						reModels[no].基金料率パターンSEQ = NsConvert.toInt(dt.Rows[no - 1]["基金料率パターンSEQ"]);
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
