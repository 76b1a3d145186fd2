/*
 * Reads and writes rows of the 事務組合銀行口座情報 table, keyed by CustomerId, 事務組合SEQ and 事務組合口座SEQ, and
 * turns query results into JimuUnionBankUInfoModel arrays. Each data method builds SQL text plus a
 * parameter dictionary from the model and runs it on a DBCommon. If the caller passes a
 * connection, the method uses it as is and leaves transactions and closing to the caller. If not,
 * the method creates its own connection and, for writes, wraps the single statement in its own
 * transaction. SearchForModel chains Search into GetModelList, whose arrays hold data from index
 * 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Data;

using Ns.Common;

using Ns;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;

using BELMEMEX.Model;

namespace TALROTIA.BELMEMEX.Controller {
	public class JimuUnionBankUInfoBaseController {
		/// <summary>
		/// Returns the rows matching all three key properties of the model; the other model
		/// properties are ignored.
		/// </summary>
		public async Task<DataTable> Search(JimuUnionBankUInfoModel model, DBCommon dbCon = null) {
			// Rows with 削除フラグ equal to 1 are left out, while a NULL flag or any other value counts
			// as present; matches come back sorted by the same three key columns.
			var sb = new StringBuilder();			sb.AppendLine("SELECT * FROM 事務組合銀行口座情報");			sb.AppendLine("WHERE CustomerId = @CustomerId");			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");			sb.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ");			sb.AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)");			sb.AppendLine("ORDER BY");			sb.AppendLine(" CustomerId");			sb.AppendLine(", 事務組合SEQ");			sb.AppendLine(", 事務組合口座SEQ");
			Dictionary<string, object> parameters = new Dictionary<string, object> {				{"@CustomerId", model.CustomerId.ToDBString()},				{"@事務組合SEQ", model.事務組合SEQ.ToDBInteger()},				{"@事務組合口座SEQ", model.事務組合口座SEQ.ToDBInteger()},			};

			// flgNull records whether this method created the connection; only then is it closed
			// in finally, so a caller's connection is still open after the call.
			bool flgNull = false;
			if (dbCon == null) { 
				flgNull = true; 
				dbCon = new DBCommon(); 
				await dbCon.Open(false); 
			}

			try {
				var dt = await dbCon.GetDataAsync(sb.ToString(), parameters);
				// A null result from GetDataAsync becomes an empty DataTable, so callers can read
				// Rows without a null check.
				if (dt == null) {
					dt = new DataTable();
				}
				return dt;
			}
			finally {
				if (flgNull) { dbCon.Close(true); }
			}
		}

		/// <summary>
		/// Overwrites every column of the row matched by the three keys, creation and deletion
		/// fields included, so each model property is written whether or not the caller meant to
		/// change it.
		/// </summary>
		public async Task Update(JimuUnionBankUInfoModel model, DBCommon dbCon = null) {
			// The key columns appear in SET with the same parameters used in WHERE, so they keep
			// their values and this method cannot move a row to new keys.
			var sb = new StringBuilder();			sb.AppendLine("UPDATE 事務組合銀行口座情報 SET");			sb.AppendLine("CustomerId = @CustomerId, ");			sb.AppendLine("事務組合SEQ = @事務組合SEQ, ");			sb.AppendLine("事務組合口座SEQ = @事務組合口座SEQ, ");			sb.AppendLine("事務組合口座コード = @事務組合口座コード, ");			sb.AppendLine("全銀銀行コード = @全銀銀行コード, ");			sb.AppendLine("全銀支店コード = @全銀支店コード, ");			sb.AppendLine("銀行名称 = @銀行名称, ");			sb.AppendLine("支店名称 = @支店名称, ");			sb.AppendLine("預金種別 = @預金種別, ");			sb.AppendLine("口座番号 = @口座番号, ");			sb.AppendLine("口座名義 = @口座名義, ");			sb.AppendLine("口座振替情報 = @口座振替情報, ");			sb.AppendLine("削除フラグ = @削除フラグ, ");			sb.AppendLine("削除日時 = @削除日時, ");			sb.AppendLine("削除者ID = @削除者ID, ");			sb.AppendLine("作成日時 = @作成日時, ");			sb.AppendLine("作成者ID = @作成者ID, ");			sb.AppendLine("更新日時 = @更新日時, ");			sb.AppendLine("更新者ID = @更新者ID ");			sb.AppendLine("WHERE CustomerId = @CustomerId");			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");			sb.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ");
			Dictionary<string, object> parameters = new Dictionary<string, object> {				{"@CustomerId", model.CustomerId.ToDBString()},				{"@事務組合SEQ", model.事務組合SEQ.ToDBInteger()},				{"@事務組合口座SEQ", model.事務組合口座SEQ.ToDBInteger()},				{"@事務組合口座コード", model.事務組合口座コード.ToDBString()},				{"@全銀銀行コード", model.全銀銀行コード.ToDBString()},				{"@全銀支店コード", model.全銀支店コード.ToDBString()},				{"@銀行名称", model.銀行名称.ToDBString()},				{"@支店名称", model.支店名称.ToDBString()},				{"@預金種別", model.預金種別.ToDBString()},				{"@口座番号", model.口座番号.ToDBString()},				{"@口座名義", model.口座名義.ToDBString()},				{"@口座振替情報", model.口座振替情報.ToDBString()},				{"@削除フラグ", model.削除フラグ.ToDBString()},				{"@削除日時", model.削除日時.ToDBDate()},				{"@削除者ID", model.削除者ID.ToDBString()},				{"@作成日時", model.作成日時.ToDBDate()},				{"@作成者ID", model.作成者ID.ToDBString()},				{"@更新日時", model.更新日時.ToDBDate()},				{"@更新者ID", model.更新者ID.ToDBString()},			};

			// Without a caller connection, the method runs the statement in its own transaction,
			// commits on success, rolls back and rethrows on any exception, and closes the
			// connection in finally. With a caller connection none of this happens, and the caller
			// must commit or roll back.
			bool flgNull = false;
			if (dbCon == null) { 
				flgNull = true; 
				dbCon = new DBCommon(); 
				await dbCon.BeginTransaction(false); 
			}

			try {
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
				if (flgNull) { dbCon.TransCommit(); }
			}
			catch {
				if (flgNull) { dbCon.TransRollback(); }
				// The bare throw rethrows the original exception after any rollback, so callers
				// still see the database error.
				throw;
			}
			finally {
				if (flgNull) { dbCon.Close(true); }
			}
		}

		/// <summary>
		/// Adds one row with all nineteen columns taken from the model; the key values are inserted
		/// as the caller set them, and no sequence number is produced here.
		/// </summary>
		public async Task Insert(JimuUnionBankUInfoModel model, DBCommon dbCon = null) {
			var sb = new StringBuilder();			sb.AppendLine("INSERT INTO 事務組合銀行口座情報(");			sb.AppendLine("CustomerId, ");			sb.AppendLine("事務組合SEQ, ");			sb.AppendLine("事務組合口座SEQ, ");			sb.AppendLine("事務組合口座コード, ");			sb.AppendLine("全銀銀行コード, ");			sb.AppendLine("全銀支店コード, ");			sb.AppendLine("銀行名称, ");			sb.AppendLine("支店名称, ");			sb.AppendLine("預金種別, ");			sb.AppendLine("口座番号, ");			sb.AppendLine("口座名義, ");			sb.AppendLine("口座振替情報, ");			sb.AppendLine("削除フラグ, ");			sb.AppendLine("削除日時, ");			sb.AppendLine("削除者ID, ");			sb.AppendLine("作成日時, ");			sb.AppendLine("作成者ID, ");			sb.AppendLine("更新日時, ");			sb.AppendLine("更新者ID  ");			sb.AppendLine(") VALUES (");			sb.AppendLine("@CustomerId, ");			sb.AppendLine("@事務組合SEQ, ");			sb.AppendLine("@事務組合口座SEQ, ");			sb.AppendLine("@事務組合口座コード, ");			sb.AppendLine("@全銀銀行コード, ");			sb.AppendLine("@全銀支店コード, ");			sb.AppendLine("@銀行名称, ");			sb.AppendLine("@支店名称, ");			sb.AppendLine("@預金種別, ");			sb.AppendLine("@口座番号, ");			sb.AppendLine("@口座名義, ");			sb.AppendLine("@口座振替情報, ");			sb.AppendLine("@削除フラグ, ");			sb.AppendLine("@削除日時, ");			sb.AppendLine("@削除者ID, ");			sb.AppendLine("@作成日時, ");			sb.AppendLine("@作成者ID, ");			sb.AppendLine("@更新日時, ");			sb.AppendLine("@更新者ID  ");			sb.AppendLine(")");
			Dictionary<string, object> parameters = new Dictionary<string, object> {				{"@CustomerId", model.CustomerId.ToDBString()},				{"@事務組合SEQ", model.事務組合SEQ.ToDBInteger()},				{"@事務組合口座SEQ", model.事務組合口座SEQ.ToDBInteger()},				{"@事務組合口座コード", model.事務組合口座コード.ToDBString()},				{"@全銀銀行コード", model.全銀銀行コード.ToDBString()},				{"@全銀支店コード", model.全銀支店コード.ToDBString()},				{"@銀行名称", model.銀行名称.ToDBString()},				{"@支店名称", model.支店名称.ToDBString()},				{"@預金種別", model.預金種別.ToDBString()},				{"@口座番号", model.口座番号.ToDBString()},				{"@口座名義", model.口座名義.ToDBString()},				{"@口座振替情報", model.口座振替情報.ToDBString()},				{"@削除フラグ", model.削除フラグ.ToDBString()},				{"@削除日時", model.削除日時.ToDBDate()},				{"@削除者ID", model.削除者ID.ToDBString()},				{"@作成日時", model.作成日時.ToDBDate()},				{"@作成者ID", model.作成者ID.ToDBString()},				{"@更新日時", model.更新日時.ToDBDate()},				{"@更新者ID", model.更新者ID.ToDBString()},			};

			// Same ownership rule as Update: a transaction is opened, committed or rolled back,
			// and closed only when no connection was passed in.
			bool flgNull = false;
			if (dbCon == null) { 
				flgNull = true; 
				dbCon = new DBCommon(); 
				await dbCon.BeginTransaction(false); 
			}

			try {
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
				if (flgNull) { dbCon.TransCommit(); }
			}
			catch {
				if (flgNull) { dbCon.TransRollback(); }
				throw;
			}
			finally {
				if (flgNull) { dbCon.Close(true); }
			}
		}

		/// <summary>
		/// Removes the row physically rather than setting 削除フラグ; only the three key properties of
		/// the model are used.
		/// </summary>
		public async Task Delete(JimuUnionBankUInfoModel model, DBCommon dbCon = null) {
			var sb = new StringBuilder();			sb.AppendLine("DELETE FROM 事務組合銀行口座情報");			sb.AppendLine("WHERE CustomerId = @CustomerId");			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");			sb.AppendLine("AND   事務組合口座SEQ = @事務組合口座SEQ");
			Dictionary<string, object> parameters = new Dictionary<string, object> {				{"@CustomerId", model.CustomerId.ToDBString()},				{"@事務組合SEQ", model.事務組合SEQ.ToDBInteger()},				{"@事務組合口座SEQ", model.事務組合口座SEQ.ToDBInteger()},			};

			// Same ownership rule as Update and Insert for the transaction and the connection.
			bool flgNull = false;
			if (dbCon == null) { 
				flgNull = true; 
				dbCon = new DBCommon(); 
				await dbCon.BeginTransaction(false); 
			}

			try {
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
				if (flgNull) { dbCon.TransCommit(); }
			}
			catch {
				if (flgNull) { dbCon.TransRollback(); }
				throw;
			}
			finally {
				if (flgNull) { dbCon.Close(true); }
			}
		}

		/// <summary>
		/// Returns models[1] when the array has two or more entries. With one entry it returns null
		/// if none is true, or models[0] if none is false. An empty array with none false reaches
		/// models[0] and throws IndexOutOfRangeException.
		/// </summary>
		public object GetPrimarySearchModel(object[] models, bool none= true) {
			if (models.Length > 1) {
				return models[1];
			}
			else {
				if (none) return null;
				return models[0];
			}
		}
		/// <summary>
		/// Calls Search without a connection, so the query always runs on a fresh connection of its
		/// own, outside any transaction the caller holds.
		/// </summary>
		public async Task<JimuUnionBankUInfoModel[]> SearchForModel(JimuUnionBankUInfoModel model) {
			var dt = await this.Search(model); 
			return this.GetModelList(dt);
		}
		public JimuUnionBankUInfoModel[] GetModelList(DataTable dt) {
			int idx = 0;
			// With a null table or no rows, the zero-length array is returned as is.
			JimuUnionBankUInfoModel[] ary = new JimuUnionBankUInfoModel[idx];
			if (dt != null && dt.Rows.Count > 0) {
				idx = 1;
				// idx runs from 1 to Rows.Count and reads row idx - 1, so ary[0] stays null and
				// data starts at index 1. For example, two rows give an array of length 3 holding
				// null, row 0 and row 1. The array grows by one element on every pass.
				for (; idx <= dt.Rows.Count; idx++) {
					Array.Resize(ref ary, idx + 1);
					ary[idx] = new JimuUnionBankUInfoModel();
					ary[idx].CustomerId = dt.Rows[idx - 1]["CustomerId"].toString();
					ary[idx].事務組合SEQ = dt.Rows[idx - 1]["事務組合SEQ"].toInt();
					ary[idx].事務組合口座SEQ = dt.Rows[idx - 1]["事務組合口座SEQ"].toInt();
					ary[idx].事務組合口座コード = dt.Rows[idx - 1]["事務組合口座コード"].toString();
					ary[idx].全銀銀行コード = dt.Rows[idx - 1]["全銀銀行コード"].toString();
					ary[idx].全銀支店コード = dt.Rows[idx - 1]["全銀支店コード"].toString();
					ary[idx].銀行名称 = dt.Rows[idx - 1]["銀行名称"].toString();
					ary[idx].支店名称 = dt.Rows[idx - 1]["支店名称"].toString();
					ary[idx].預金種別 = dt.Rows[idx - 1]["預金種別"].toString();
					ary[idx].口座番号 = dt.Rows[idx - 1]["口座番号"].toString();
					ary[idx].口座名義 = dt.Rows[idx - 1]["口座名義"].toString();
					ary[idx].口座振替情報 = dt.Rows[idx - 1]["口座振替情報"].toString();
					ary[idx].削除フラグ = dt.Rows[idx - 1]["削除フラグ"].toString();
					// All three timestamp columns are read with toDateTime and the same "D"
					// argument.
					ary[idx].削除日時 = dt.Rows[idx - 1]["削除日時"].toDateTime("D");
					ary[idx].削除者ID = dt.Rows[idx - 1]["削除者ID"].toString();
					ary[idx].作成日時 = dt.Rows[idx - 1]["作成日時"].toDateTime("D");
					ary[idx].作成者ID = dt.Rows[idx - 1]["作成者ID"].toString();
					ary[idx].更新日時 = dt.Rows[idx - 1]["更新日時"].toDateTime("D");
					ary[idx].更新者ID = dt.Rows[idx - 1]["更新者ID"].toString();
				}
			}
			return ary;
		}		
			
	}
}
