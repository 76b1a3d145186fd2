/*
 * Runs the list, detail and code-lookup queries and the logical delete for the 取引銀行マスタ table, with
 * each query scoped to the model's CustomerId and 事業所SEQ. SearchList and SearchDetail join each
 * bank row to the financial institution and branch masters. SearchForCode finds rows by bank code
 * for a duplicate check. DelLogicTransBankMst marks a row deleted instead of removing it. Every
 * method builds its SQL in a StringBuilder, passes values as named parameters converted by
 * NsConvert, and opens its own DBCommon, which it closes in a finally block. The read methods
 * return the raw DataTable, so callers read its columns by name.
 */
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseController;
using WELROREX.Model;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using System;

namespace WELROREX.Controller;

/// <summary>
/// The class has no fields, so each call is independent of the others.
/// </summary>
public class TransBankMstController : TransBankMstBaseController
{
    /// <summary>
    /// 検索（一覧）ボタン処理
    /// </summary>
    /// <param name="model">取引銀行マスタモデル</param>
    /// <returns></returns>
    public async Task<DataTable> SearchList(TransBankMstModel model)
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendLine("SELECT");
        sb.AppendLine("A.取引銀行SEQ,");
        sb.AppendLine("A.取引銀行コード,");
        // The bank name and branch name are joined with a full-width space into a single 金融機関
        // column.
        sb.AppendLine("B.金融機関名称 + '　' + C.金融機関支店名称 AS 金融機関");
        sb.AppendLine("FROM  取引銀行マスタ AS A");
        // The INNER JOINs drop any bank row whose institution or branch is missing from the
        // masters or, under the conditions below, is flagged deleted.
        sb.AppendLine("INNER JOIN 金融機関マスタ AS B");
        sb.AppendLine("ON    A.全銀コード = B.全銀コード");
        sb.AppendLine("INNER JOIN 金融機関支店マスタ AS C");
        sb.AppendLine("ON    A.全銀コード = C.全銀コード");
        sb.AppendLine("AND   A.全銀支店コード = C.全銀支店コード");
        sb.AppendLine("WHERE A.CustomerId = @CustomerId");
        sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
        // A NULL 削除フラグ counts as not deleted, and the same rule is applied to all three tables.
        sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
        sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
        sb.AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)");
        sb.AppendLine("ORDER BY");
        // Casting to INT sorts the codes numerically, so "2" comes before "10", whereas a string
        // sort would put "10" first.
        sb.AppendLine("CAST(A.取引銀行コード AS INT)");

        var parameters = new Dictionary<string, object?>();

        // パラメータ定義
        parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
        parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));

        DBCommon dbCon = new DBCommon();

        try
        {
            await dbCon.Open();
            return await dbCon.GetDataAsync(sb.ToString(), parameters);
        }
        finally
        {
            dbCon.Close();
        }
    }

    /// <summary>
    /// 選択行の取引銀行マスタ詳細取得処理
    /// </summary>
    /// <param name="model">取引銀行マスタモデル</param>
    /// <returns></returns>
    public async Task<DataTable> SearchDetail(TransBankMstModel model)
    {
        StringBuilder sb = new StringBuilder();

        sb.AppendLine("SELECT");
        // A.* returns every bank master column, and the aliases add the bank and branch names and
        // their kana.
        sb.AppendLine("A.*,");
        sb.AppendLine("B.金融機関名称 AS 銀行名,");
        sb.AppendLine("B.金融機関カナ名 AS 銀行名カナ,");
        sb.AppendLine("C.金融機関支店名称 AS 支店名,");
        sb.AppendLine("C.金融機関支店カナ名 AS 支店名カナ");
        sb.AppendLine("FROM  取引銀行マスタ AS A");
        sb.AppendLine("INNER JOIN 金融機関マスタ AS B");
        sb.AppendLine("ON    A.全銀コード = B.全銀コード");
        sb.AppendLine("INNER JOIN 金融機関支店マスタ AS C");
        sb.AppendLine("ON    A.全銀コード = C.全銀コード");
        sb.AppendLine("AND   A.全銀支店コード = C.全銀支店コード");
        sb.AppendLine("WHERE A.CustomerId = @CustomerId");
        sb.AppendLine("AND   A.事業所SEQ = @事業所SEQ");
        // Narrows the list query's filters to the single selected 取引銀行SEQ.
        sb.AppendLine("AND   A.取引銀行SEQ = @取引銀行SEQ");
        sb.AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)");
        sb.AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)");
        sb.AppendLine("AND  (C.削除フラグ IS NULL OR C.削除フラグ != 1)");

        var parameters = new Dictionary<string, object?>();

        // パラメータ定義
        parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
        parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
        parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));

        DBCommon dbCon = new DBCommon();

        try
        {
            await dbCon.Open();
            return await dbCon.GetDataAsync(sb.ToString(), parameters);
        }
        finally
        {
            dbCon.Close();
        }
    }

    /// <summary>
    /// 入力項目の取引銀行コード存在チェック
    /// </summary>
    /// <param name="model">取引銀行マスタモデル</param>
    /// <returns></returns>
    public async Task<DataTable> SearchForCode(TransBankMstModel model)
    {
        string excludeSeqCondition = "";
        // When 取引銀行SEQ is nonzero, the row with that SEQ is left out of the match, so a row can
        // keep its own code without matching itself. For example, with SEQ 5 and code "001", only
        // other rows holding "001" are returned. When it is 0, the appended line is empty.
        if (NsConvert.toInt(model.取引銀行SEQ) != 0)
        {
            excludeSeqCondition = "AND   取引銀行SEQ <> @取引銀行SEQ";
        }

        StringBuilder sb = new StringBuilder();

        sb.AppendLine("SELECT * FROM 取引銀行マスタ");
        sb.AppendLine("WHERE CustomerId = @CustomerId");
        sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
        sb.AppendLine(excludeSeqCondition);
        sb.AppendLine("AND   取引銀行コード = @取引銀行コード");
        // Deleted rows are ignored, so a code held only by logically deleted rows is not reported
        // as taken.
        sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

        var parameters = new Dictionary<string, object?>();

        // パラメータ定義
        parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
        parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
        parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));
        parameters.Add("@取引銀行コード", NsConvert.ToDBString(model.取引銀行コード));

        DBCommon dbCon = new DBCommon();

        try
        {
            await dbCon.Open();
            return await dbCon.GetDataAsync(sb.ToString(), parameters);
        }
        finally
        {
            dbCon.Close();
        }
    }


    /// <summary>
    /// 選択データの削除処理
    /// </summary>
    /// <param name="model">取引銀行マスタモデル</param>
    /// <returns></returns>
    public async Task DelLogicTransBankMst(TransBankMstModel model)
    {
        StringBuilder sb = new StringBuilder();

        // This is a logical delete: the row stays in the table, and its 削除フラグ, deletion columns
        // and update audit columns are overwritten.
        sb.AppendLine("UPDATE 取引銀行マスタ SET");
        sb.AppendLine("削除フラグ = @削除フラグ,");
        sb.AppendLine("削除日時 = @削除日時,");
        sb.AppendLine("削除者ID = @削除者ID,");
        sb.AppendLine("更新日時 = @更新日時,");
        sb.AppendLine("更新者ID = @更新者ID");
        sb.AppendLine("WHERE CustomerId = @CustomerId");
        sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
        sb.AppendLine("AND 取引銀行SEQ = @取引銀行SEQ");

        var parameters = new Dictionary<string, object?>();

        // パラメータ定義
        parameters.Add("@CustomerId", NsConvert.ToDBString(model.CustomerId));
        parameters.Add("@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ));
        parameters.Add("@取引銀行SEQ", NsConvert.ToDBInteger(model.取引銀行SEQ));
        // Every value written, including the flag and the timestamps, comes from the model; this
        // method sets none of them itself.
        parameters.Add("@削除フラグ", NsConvert.ToDBString(model.削除フラグ));
        parameters.Add("@削除日時", NsConvert.ToDBDate(model.削除日時));
        parameters.Add("@削除者ID", NsConvert.ToDBString(model.削除者ID));
        parameters.Add("@作成日時", NsConvert.ToDBDate(model.作成日時));
        parameters.Add("@作成者ID", NsConvert.ToDBString(model.作成者ID));
        parameters.Add("@更新日時", NsConvert.ToDBDate(model.更新日時));
        parameters.Add("@更新者ID", NsConvert.ToDBString(model.更新者ID));

        DBCommon? dbCon = null;
        // flgNull records that this method created the connection and its transaction, and only
        // then does the method commit, roll back and close here.
        bool flgNull = false;

        if (dbCon == null)
        {
            flgNull = true;
            dbCon = new DBCommon();
            await dbCon.BeginTransaction();
        }

        try
        {
            await dbCon.ExecuteAsync(sb.ToString(), parameters);

            if (flgNull)
            {
                // The commit runs only after ExecuteAsync has finished without throwing.
                dbCon.TransCommit();
            }
        }
        catch
        {
            if (flgNull && dbCon != null)
            {
                // Rolls back the update, and the rethrow below passes the original exception to
                // the caller.
                dbCon.TransRollback();
            }
            throw;
        }
        finally
        {
            if (flgNull && dbCon != null)
            {
                // Because this runs in finally, the connection is released after either the commit
                // or the rollback.
                dbCon.Close();
            }
        }
    }
}
