/*
 * Reads and writes rows of the 事務組合マスタ table, one row per CustomerId and 事務組合SEQ pair, with
 * parameterised SQL sent through DBCommon. Each data method accepts an optional DBCommon; when
 * none is passed it opens its own connection, and for writes its own transaction, then commits or
 * rolls back and closes it before returning. Search returns a raw DataTable, GetModelList maps
 * such a table onto JimuUnionMstModel objects, and SearchForModel chains the two. A caller that
 * passes a shared DBCommon can group several writes in one transaction, but then owns the commit,
 * rollback and close.
 */
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using WELMERA.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace WELMERA.Controller.@base
{
	public class JimuUnionMstBaseController
	{
		/// <summary>
		/// Returns the row matching the model's CustomerId and 事務組合SEQ, leaving out soft-deleted
		/// rows. Only those two model fields are read here.
		/// </summary>
		public async Task<DataTable> Search(JimuUnionMstModel model, DBCommon dbCon = null)
		{
			var sb = new StringBuilder();

			sb.AppendLine("SELECT * FROM 事務組合マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
			// A NULL 削除フラグ counts as not deleted, so only rows whose flag equals 1 are filtered
			// out.
			sb.AppendLine("AND(削除フラグ IS NULL OR 削除フラグ != 1)");
			sb.AppendLine("ORDER BY");
			sb.AppendLine(" CustomerId");
			sb.AppendLine(", 事務組合SEQ");

			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", model.CustomerId.ToDBString() },
				{ "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
			};

			// Records whether this method created the connection itself, so that only a connection
			// it opened gets closed here.
			var flgNull = false;

			if(dbCon == null)
			{
				flgNull = true;

				dbCon = new DBCommon();

				await dbCon.Open();
			}

			try
			{
				// A null result from GetDataAsync becomes an empty DataTable, so callers never
				// receive null and can check Rows.Count directly.
				return await dbCon.GetDataAsync(sb.ToString(), parameters) ?? new DataTable();
			}
			finally
			{
				// A connection supplied by the caller stays open for the caller's later
				// statements.
				if(flgNull) { dbCon.Close(); }
			}
		}

		/// <summary>
		/// Overwrites every column of the row keyed by the model's CustomerId and 事務組合SEQ with the
		/// model's values. That includes the creation and deletion columns, so the model must carry
		/// their current values or they are replaced.
		/// </summary>
		public async Task Update(JimuUnionMstModel model, DBCommon dbCon = null)
		{
			var sb = new StringBuilder();

			sb.AppendLine("UPDATE 事務組合マスタ SET");
			// The key columns are set from the same parameters the WHERE clause matches on, so
			// they keep their values and the row keeps its identity.
			sb.AppendLine("CustomerId = @CustomerId, ");
			sb.AppendLine("事務組合SEQ = @事務組合SEQ, ");
			sb.AppendLine("事務組合コード = @事務組合コード, ");
			sb.AppendLine("事務組合名称 = @事務組合名称, ");
			sb.AppendLine("郵便番号 = @郵便番号, ");
			sb.AppendLine("都道府県コード = @都道府県コード, ");
			sb.AppendLine("住所1 = @住所1, ");
			sb.AppendLine("住所2 = @住所2, ");
			sb.AppendLine("住所3 = @住所3, ");
			sb.AppendLine("電話番号 = @電話番号, ");
			sb.AppendLine("FAX番号 = @FAX番号, ");
			sb.AppendLine("代表者職名 = @代表者職名, ");
			sb.AppendLine("代表者氏名 = @代表者氏名, ");
			sb.AppendLine("担当者氏名 = @担当者氏名, ");
			sb.AppendLine("法人番号登録有無 = @法人番号登録有無, ");
			sb.AppendLine("法人番号 = @法人番号, ");
			sb.AppendLine("登録番号 = @登録番号, ");
			sb.AppendLine("予備欄01 = @予備欄01, ");
			sb.AppendLine("予備欄02 = @予備欄02, ");
			sb.AppendLine("予備欄03 = @予備欄03, ");
			sb.AppendLine("振込第１期 = @振込第１期, ");
			sb.AppendLine("振込第２期 = @振込第２期, ");
			sb.AppendLine("振込第３期 = @振込第３期, ");
			sb.AppendLine("振替第１期 = @振替第１期, ");
			sb.AppendLine("振替第２期 = @振替第２期, ");
			sb.AppendLine("振替第３期 = @振替第３期, ");
			sb.AppendLine("口座振替選択行番号 = @口座振替選択行番号, ");
			sb.AppendLine("口座振替並び順 = @口座振替並び順, ");
			sb.AppendLine("削除フラグ = @削除フラグ, ");
			sb.AppendLine("削除日時 = @削除日時, ");
			sb.AppendLine("削除者ID = @削除者ID, ");
			sb.AppendLine("作成日時 = @作成日時, ");
			sb.AppendLine("作成者ID = @作成者ID, ");
			sb.AppendLine("更新日時 = @更新日時, ");
			sb.AppendLine("更新者ID = @更新者ID ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");

			// Each placeholder in the SET list needs an entry here with the exact same name, or
			// ExecuteAsync will receive SQL with an unbound parameter.
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", model.CustomerId.ToDBString() },
				{ "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
				{ "@事務組合コード", model.事務組合コード.ToDBString() },
				{ "@事務組合名称", model.事務組合名称.ToDBString() },
				{ "@郵便番号", model.郵便番号.ToDBString() },
				{ "@都道府県コード", model.都道府県コード.ToDBString() },
				{ "@住所1", model.住所1.ToDBString() },
				{ "@住所2", model.住所2.ToDBString() },
				{ "@住所3", model.住所3.ToDBString() },
				{ "@電話番号", model.電話番号.ToDBString() },
				{ "@FAX番号", model.FAX番号.ToDBString() },
				{ "@代表者職名", model.代表者職名.ToDBString() },
				{ "@代表者氏名", model.代表者氏名.ToDBString() },
				{ "@担当者氏名", model.担当者氏名.ToDBString() },
				{ "@法人番号登録有無", model.法人番号登録有無.ToDBString() },
				{ "@法人番号", model.法人番号.ToDBString() },
				{ "@登録番号", model.登録番号.ToDBString() },
				{ "@予備欄01", model.予備欄01.ToDBString() },
				{ "@予備欄02", model.予備欄02.ToDBString() },
				{ "@予備欄03", model.予備欄03.ToDBString() },
				{ "@振込第１期", model.振込第１期.ToDBDate() },
				{ "@振込第２期", model.振込第２期.ToDBDate() },
				{ "@振込第３期", model.振込第３期.ToDBDate() },
				{ "@振替第１期", model.振替第１期.ToDBDate() },
				{ "@振替第２期", model.振替第２期.ToDBDate() },
				{ "@振替第３期", model.振替第３期.ToDBDate() },
				{ "@口座振替選択行番号", model.口座振替選択行番号.ToDBInteger() },
				{ "@口座振替並び順", model.口座振替並び順.ToDBInteger() },
				{ "@削除フラグ", model.削除フラグ.ToDBString() },
				{ "@削除日時", model.削除日時.ToDBDate() },
				{ "@削除者ID", model.削除者ID.ToDBString() },
				{ "@作成日時", model.作成日時.ToDBDate() },
				{ "@作成者ID", model.作成者ID.ToDBString() },
				{ "@更新日時", model.更新日時.ToDBDate() },
				{ "@更新者ID", model.更新者ID.ToDBString() },
			};

			// True only when this call created the connection, and therefore owns the transaction
			// started below.
			var flgNull = false;

			if(dbCon == null)
			{
				flgNull = true;

				dbCon = new DBCommon();

				// BeginTransaction is awaited without a separate Open call, so the same path
				// Insert and Delete use also covers opening the connection.
				await dbCon.BeginTransaction();
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				// Commits only a transaction this method began; with a shared DBCommon the caller
				// decides when to commit.
				if(flgNull) { dbCon.TransCommit(); }
			}
			catch
			{
				// Rolls back only its own transaction, then rethrows the original exception so the
				// caller still sees the failure.
				if(flgNull) { dbCon.TransRollback(); }
				throw;
			}
			finally
			{
				if(flgNull) { dbCon.Close(); }
			}
		}

		/// <summary>
		/// Adds one row holding every column of the model. The column list and the VALUES list must
		/// stay in the same order and have the same count, 35 entries each.
		/// </summary>
		public async Task Insert(JimuUnionMstModel model, DBCommon dbCon = null)
		{
			var sb = new StringBuilder();

			sb.AppendLine("INSERT INTO 事務組合マスタ(");
			sb.AppendLine("CustomerId, ");
			sb.AppendLine("事務組合SEQ, ");
			sb.AppendLine("事務組合コード, ");
			sb.AppendLine("事務組合名称, ");
			sb.AppendLine("郵便番号, ");
			sb.AppendLine("都道府県コード, ");
			sb.AppendLine("住所1, ");
			sb.AppendLine("住所2, ");
			sb.AppendLine("住所3, ");
			sb.AppendLine("電話番号, ");
			sb.AppendLine("FAX番号, ");
			sb.AppendLine("代表者職名, ");
			sb.AppendLine("代表者氏名, ");
			sb.AppendLine("担当者氏名, ");
			sb.AppendLine("法人番号登録有無, ");
			sb.AppendLine("法人番号, ");
			sb.AppendLine("登録番号, ");
			sb.AppendLine("予備欄01, ");
			sb.AppendLine("予備欄02, ");
			sb.AppendLine("予備欄03, ");
			sb.AppendLine("振込第１期, ");
			sb.AppendLine("振込第２期, ");
			sb.AppendLine("振込第３期, ");
			sb.AppendLine("振替第１期, ");
			sb.AppendLine("振替第２期, ");
			sb.AppendLine("振替第３期, ");
			sb.AppendLine("口座振替選択行番号, ");
			sb.AppendLine("口座振替並び順, ");
			sb.AppendLine("削除フラグ, ");
			sb.AppendLine("削除日時, ");
			sb.AppendLine("削除者ID, ");
			sb.AppendLine("作成日時, ");
			sb.AppendLine("作成者ID, ");
			sb.AppendLine("更新日時, ");
			sb.AppendLine("更新者ID  ");
			sb.AppendLine(") VALUES (");
			sb.AppendLine("@CustomerId, ");
			sb.AppendLine("@事務組合SEQ, ");
			sb.AppendLine("@事務組合コード, ");
			sb.AppendLine("@事務組合名称, ");
			sb.AppendLine("@郵便番号, ");
			sb.AppendLine("@都道府県コード, ");
			sb.AppendLine("@住所1, ");
			sb.AppendLine("@住所2, ");
			sb.AppendLine("@住所3, ");
			sb.AppendLine("@電話番号, ");
			sb.AppendLine("@FAX番号, ");
			sb.AppendLine("@代表者職名, ");
			sb.AppendLine("@代表者氏名, ");
			sb.AppendLine("@担当者氏名, ");
			sb.AppendLine("@法人番号登録有無, ");
			sb.AppendLine("@法人番号, ");
			sb.AppendLine("@登録番号, ");
			sb.AppendLine("@予備欄01, ");
			sb.AppendLine("@予備欄02, ");
			sb.AppendLine("@予備欄03, ");
			sb.AppendLine("@振込第１期, ");
			sb.AppendLine("@振込第２期, ");
			sb.AppendLine("@振込第３期, ");
			sb.AppendLine("@振替第１期, ");
			sb.AppendLine("@振替第２期, ");
			sb.AppendLine("@振替第３期, ");
			sb.AppendLine("@口座振替選択行番号, ");
			sb.AppendLine("@口座振替並び順, ");
			sb.AppendLine("@削除フラグ, ");
			sb.AppendLine("@削除日時, ");
			sb.AppendLine("@削除者ID, ");
			sb.AppendLine("@作成日時, ");
			sb.AppendLine("@作成者ID, ");
			sb.AppendLine("@更新日時, ");
			sb.AppendLine("@更新者ID  ");
			sb.AppendLine(")");

			// Holds the same key-to-converter mapping as Update. Strings go through ToDBString,
			// dates through ToDBDate and counters through ToDBInteger.
			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", model.CustomerId.ToDBString() },
				{ "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
				{ "@事務組合コード", model.事務組合コード.ToDBString() },
				{ "@事務組合名称", model.事務組合名称.ToDBString() },
				{ "@郵便番号", model.郵便番号.ToDBString() },
				{ "@都道府県コード", model.都道府県コード.ToDBString() },
				{ "@住所1", model.住所1.ToDBString() },
				{ "@住所2", model.住所2.ToDBString() },
				{ "@住所3", model.住所3.ToDBString() },
				{ "@電話番号", model.電話番号.ToDBString() },
				{ "@FAX番号", model.FAX番号.ToDBString() },
				{ "@代表者職名", model.代表者職名.ToDBString() },
				{ "@代表者氏名", model.代表者氏名.ToDBString() },
				{ "@担当者氏名", model.担当者氏名.ToDBString() },
				{ "@法人番号登録有無", model.法人番号登録有無.ToDBString() },
				{ "@法人番号", model.法人番号.ToDBString() },
				{ "@登録番号", model.登録番号.ToDBString() },
				{ "@予備欄01", model.予備欄01.ToDBString() },
				{ "@予備欄02", model.予備欄02.ToDBString() },
				{ "@予備欄03", model.予備欄03.ToDBString() },
				{ "@振込第１期", model.振込第１期.ToDBDate() },
				{ "@振込第２期", model.振込第２期.ToDBDate() },
				{ "@振込第３期", model.振込第３期.ToDBDate() },
				{ "@振替第１期", model.振替第１期.ToDBDate() },
				{ "@振替第２期", model.振替第２期.ToDBDate() },
				{ "@振替第３期", model.振替第３期.ToDBDate() },
				{ "@口座振替選択行番号", model.口座振替選択行番号.ToDBInteger() },
				{ "@口座振替並び順", model.口座振替並び順.ToDBInteger() },
				{ "@削除フラグ", model.削除フラグ.ToDBString() },
				{ "@削除日時", model.削除日時.ToDBDate() },
				{ "@削除者ID", model.削除者ID.ToDBString() },
				{ "@作成日時", model.作成日時.ToDBDate() },
				{ "@作成者ID", model.作成者ID.ToDBString() },
				{ "@更新日時", model.更新日時.ToDBDate() },
				{ "@更新者ID", model.更新者ID.ToDBString() },
			};

			// Uses the same ownership rule as Update: this method commits, rolls back and closes
			// only when it created the DBCommon itself.
			var flgNull = false;

			if(dbCon == null)
			{
				flgNull = true;

				dbCon = new DBCommon();

				await dbCon.BeginTransaction();
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				if(flgNull) { dbCon.TransCommit(); }
			}
			catch
			{
				if(flgNull) { dbCon.TransRollback(); }
				throw;
			}
			finally
			{
				if(flgNull) { dbCon.Close(); }
			}
		}

		/// <summary>
		/// Physically removes the row matching CustomerId and 事務組合SEQ. It does not set 削除フラグ, so
		/// the row disappears for every query, not only for Search.
		/// </summary>
		public async Task Delete(JimuUnionMstModel model, DBCommon dbCon = null)
		{
			var sb = new StringBuilder();

			sb.AppendLine("DELETE FROM 事務組合マスタ");
			sb.AppendLine("WHERE CustomerId = @CustomerId");
			sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");

			var parameters = new Dictionary<string, object>
			{
				{ "@CustomerId", model.CustomerId.ToDBString() },
				{ "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
			};

			var flgNull = false;

			// With a caller-supplied DBCommon, the delete joins the caller's transaction and is
			// not committed here.
			if(dbCon == null)
			{
				flgNull = true;

				dbCon = new DBCommon();

				await dbCon.BeginTransaction();
			}

			try
			{
				await dbCon.ExecuteAsync(sb.ToString(), parameters, true);

				if(flgNull) { dbCon.TransCommit(); }
			}
			catch
			{
				// Undoes the delete only for a transaction this method owns, then passes the
				// exception on.
				if(flgNull) { dbCon.TransRollback(); }
				throw;
			}
			finally
			{
				if(flgNull) { dbCon.Close(); }
			}
		}

		/// <summary>
		/// Picks a model from an array. With two or more entries it returns models[1]. With one or
		/// zero entries it returns null when none is true, and models[0] otherwise. For example,
		/// {a} with none false gives a, and {a, b} gives b whatever none is. An empty array with
		/// none false reaches models[0] and throws IndexOutOfRangeException.
		/// </summary>
		public object GetPrimarySearchModel(object[] models, bool none = true)
		{
			if(models.Length > 1) { return models[1]; }

			if(none) { return null; }

			return models[0];
		}

		/// <summary>
		/// Calls Search without a DBCommon, so the query runs on its own connection, which is
		/// closed before mapping starts.
		/// </summary>
		public async Task<JimuUnionMstModel[]> SearchForModel(JimuUnionMstModel model)
		{
			// Search never returns null, so GetModelList here always receives a table.
			var dt = await Search(model);

			return GetModelList(dt);
		}

		/// <summary>
		/// Builds a 1-based array: slot 0 is left null and row i of the table goes into slot i+1. A
		/// null or empty table yields a zero-length array.
		/// </summary>
		public JimuUnionMstModel[] GetModelList(DataTable dt)
		{
			int c = 0;

			// Starts with length 0, which is what an empty or null table returns unchanged.
			var ms = new JimuUnionMstModel[c];

			if(dt != null)
			{
				if(dt.Rows.Count > 0)
				{
					// The counter runs from 1 to Rows.Count, so each row index is c - 1 while the
					// array slot is c.
					for(c = 1; c <= dt.Rows.Count; ++c)
					{
						// Grows the array by one slot for each row. For example, with 2 rows the
						// array goes from length 0 to 2, then to 3, ending as {null, row0, row1}.
						Array.Resize(ref ms, c + 1);
         
						ms[c] = new JimuUnionMstModel();
						// Columns are read by name, so a renamed or missing column in the query
						// result throws at this point rather than returning a partial model.
						ms[c].CustomerId = dt.Rows[c - 1]["CustomerId"].toString();
						ms[c].事務組合SEQ = dt.Rows[c - 1]["事務組合SEQ"].toInt();
						ms[c].事務組合コード = dt.Rows[c - 1]["事務組合コード"].toString();
						ms[c].事務組合名称 = dt.Rows[c - 1]["事務組合名称"].toString();
						ms[c].郵便番号 = dt.Rows[c - 1]["郵便番号"].toString();
						ms[c].都道府県コード = dt.Rows[c - 1]["都道府県コード"].toString();
						ms[c].住所1 = dt.Rows[c - 1]["住所1"].toString();
						ms[c].住所2 = dt.Rows[c - 1]["住所2"].toString();
						ms[c].住所3 = dt.Rows[c - 1]["住所3"].toString();
						ms[c].電話番号 = dt.Rows[c - 1]["電話番号"].toString();
						ms[c].FAX番号 = dt.Rows[c - 1]["FAX番号"].toString();
						ms[c].代表者職名 = dt.Rows[c - 1]["代表者職名"].toString();
						ms[c].代表者氏名 = dt.Rows[c - 1]["代表者氏名"].toString();
						ms[c].担当者氏名 = dt.Rows[c - 1]["担当者氏名"].toString();
						ms[c].法人番号登録有無 = dt.Rows[c - 1]["法人番号登録有無"].toString();
						ms[c].法人番号 = dt.Rows[c - 1]["法人番号"].toString();
						ms[c].登録番号 = dt.Rows[c - 1]["登録番号"].toString();
						ms[c].予備欄01 = dt.Rows[c - 1]["予備欄01"].toString();
						ms[c].予備欄02 = dt.Rows[c - 1]["予備欄02"].toString();
						ms[c].予備欄03 = dt.Rows[c - 1]["予備欄03"].toString();
						// Date columns go through toDateTime("D"), and counters and row numbers
						// through toInt, mirroring the ToDBDate and ToDBInteger conversions used
						// when writing.
						ms[c].振込第１期 = dt.Rows[c - 1]["振込第１期"].toDateTime("D");
						ms[c].振込第２期 = dt.Rows[c - 1]["振込第２期"].toDateTime("D");
						ms[c].振込第３期 = dt.Rows[c - 1]["振込第３期"].toDateTime("D");
						ms[c].振替第１期 = dt.Rows[c - 1]["振替第１期"].toDateTime("D");
						ms[c].振替第２期 = dt.Rows[c - 1]["振替第２期"].toDateTime("D");
						ms[c].振替第３期 = dt.Rows[c - 1]["振替第３期"].toDateTime("D");
						ms[c].口座振替選択行番号 = dt.Rows[c - 1]["口座振替選択行番号"].toInt();
						ms[c].口座振替並び順 = dt.Rows[c - 1]["口座振替並び順"].toInt();
						ms[c].削除フラグ = dt.Rows[c - 1]["削除フラグ"].toString();
						ms[c].削除日時 = dt.Rows[c - 1]["削除日時"].toDateTime("D");
						ms[c].削除者ID = dt.Rows[c - 1]["削除者ID"].toString();
						ms[c].作成日時 = dt.Rows[c - 1]["作成日時"].toDateTime("D");
						ms[c].作成者ID = dt.Rows[c - 1]["作成者ID"].toString();
						ms[c].更新日時 = dt.Rows[c - 1]["更新日時"].toDateTime("D");
						ms[c].更新者ID = dt.Rows[c - 1]["更新者ID"].toString();
					}
				}
			}

			// Callers that loop over the result must start at index 1, or handle the null in slot
			// 0, whenever the length is above zero.
			return ms;
		}
	}
}
