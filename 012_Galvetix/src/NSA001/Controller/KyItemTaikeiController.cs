/*
 * Reads and writes rows of the 体系グループ table for one CustomerId and 事業所SEQ, taking keys and field
 * values from a CloseTaikeiModel. The three reads skip rows whose 削除フラグ is 1 and differ only in
 * their filter: the whole office, one 体系グループSEQ, or one 体系グループコード. Every method accepts an
 * optional DBCommon. When none is given, the method creates and closes its own connection, and the
 * write methods also begin and commit or roll back their own transaction. When one is given,
 * opening, committing and closing are left to the caller, so several calls can share one
 * transaction.
 */
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using NSA001.Model;
using Ns.Common;

namespace NSA001.Controller {
  /// <summary>
  /// 体系テーブルデータ制御処理
  /// </summary>
  internal class KyItemTaikeiController: KyItemTaikeiBaseController {
    /// <summary>
    /// 体系保守一覧データ取得
    /// </summary>
    /// <param name="param">検索条件</param>
    /// <param name="con">DBCommon(任意)</param>
    /// <returns>体系一覧データ</returns>
    public async Task<DataTable> GetPayrollSystemList(CloseTaikeiModel param, DBCommon con = null) {
      Dictionary<string, object> dicParam = new Dictionary<string, object>();
      DataTable dtKyItem = new DataTable();
      string sql = "";
      bool flgNull = false;
      #region sql文
      // Rows whose 削除フラグ is NULL or anything but 1 count as live; ordering by the three key
      // columns gives the list a stable order.
      sql = "SELECT * FROM 体系グループ " +
            "WHERE CustomerId = @CustomerId " +
            "AND 事業所SEQ = @事業所SEQ " +
            "AND (削除フラグ IS NULL OR 削除フラグ != 1) " +
            "ORDER BY " +
            " CustomerId,事業所SEQ,体系グループコード ";
      // Values are passed as named parameters and are never spliced into the SQL text.
      dicParam["@CustomerId"] = param.CustomerId.ToDBString();
      dicParam["@事業所SEQ"] = param.事業所SEQ.ToDBInteger();
      #endregion
      try {
        // flgNull records that this method owns the connection, so the finally block closes only a
        // connection it opened here and never one the caller still needs.
        if (con == null) {
          flgNull = true;
          con = new DBCommon();
          await con.Open(false);
        }
        // The await sits inside try, so the finally block runs after the query has finished, not
        // as soon as the task is returned.
        return await con.GetDataAsync(sql, dicParam);
      } finally {
        if (flgNull) { con.Close(true); }
      }
    }

    /// <summary>
    /// 対象体系保守データ取得
    /// </summary>
    /// <param name="param">検索条件</param>
    /// <param name="con">DBCommon(任意)</param>
    /// <returns>体系一覧データ</returns>
    public async Task<DataTable> GetTargetPayrollSystem(CloseTaikeiModel param, DBCommon con = null) {
      Dictionary<string, object> dicParam = new Dictionary<string, object>();
      DataTable dtKyItem = new DataTable();
      string sql = "";
      bool flgNull = false;
      #region sql文
      sql = "SELECT * FROM 体系グループ " +
            "WHERE CustomerId = @CustomerId " +
            "AND 事業所SEQ = @事業所SEQ " +
            "AND 体系グループSEQ = @体系グループSEQ " +
            "AND (削除フラグ IS NULL OR 削除フラグ != 1)";
      dicParam["@CustomerId"] = param.CustomerId.ToDBString();
      dicParam["@事業所SEQ"] = param.事業所SEQ.ToDBInteger();
      dicParam["@体系グループSEQ"] = param.体系グループSEQ.ToDBInteger();
      #endregion
      try {
        if (con == null) {
          flgNull = true;
          con = new DBCommon();
          await con.Open(false);
        }
        return await con.GetDataAsync(sql, dicParam);
      } finally {
        if (flgNull) { con.Close(true); }
      }
    }

    /// <summary>
    /// 体系マスタデータ登録処理
    /// </summary>
    /// <param name="param">登録データ</param>
    /// <param name="dbCon">DBCommon(任意)</param>
    public async Task InsertPayrollSystem(CloseTaikeiModel param, DBCommon dbCon = null) {
      Dictionary<string, object> dicParam = new Dictionary<string, object>();
      System.Text.StringBuilder sql = new System.Text.StringBuilder();
      bool flgNull = false;
      #region sql
      // 体系グループSEQ is inserted from the model, so the caller must assign the new sequence number
      // before calling; 削除日時 and 削除者ID are not in the column list and are left to the table's
      // defaults.
      sql.AppendLine("INSERT INTO 体系グループ")
         .AppendLine("(")
         .AppendLine("CustomerId,")
         .AppendLine("事業所SEQ,")
         .AppendLine("体系グループSEQ,")
         .AppendLine("体系グループコード,")
         .AppendLine("体系グループ名称,")
         .AppendLine("締日,")
         .AppendLine("支払日,")
         .AppendLine("支払月区分,")
         .AppendLine("支払休日区分,")
         .AppendLine("月度表示,")
         .AppendLine("削除フラグ,")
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
         .AppendLine("@体系グループコード,")
         .AppendLine("@体系グループ名称,")
         .AppendLine("@締日,")
         .AppendLine("@支払日,")
         .AppendLine("@支払月区分,")
         .AppendLine("@支払休日区分,")
         .AppendLine("@月度表示,")
         .AppendLine("@削除フラグ,")
         .AppendLine("@作成日時,")
         .AppendLine("@作成者ID,")
         .AppendLine("@更新日時,")
         .AppendLine("@更新者ID")
         .AppendLine(")");

      //PARAMセット
      dicParam["@CustomerId"] = param.CustomerId.ToDBString();
      dicParam["@事業所SEQ"] = param.事業所SEQ.ToDBInteger();
      dicParam["@体系グループSEQ"] = param.体系グループSEQ.ToDBInteger();
      dicParam["@体系グループコード"] = param.体系グループコード.ToDBString();
      dicParam["@体系グループ名称"] = param.体系グループ名称.ToDBString();
      dicParam["@締日"] = param.締日.ToDBString();
      dicParam["@支払日"] = param.支払日.ToDBString();
      dicParam["@支払月区分"] = param.支払月区分.ToDBString();
      dicParam["@支払休日区分"] = param.支払休日区分.ToDBString();
      dicParam["@月度表示"] = param.月度表示.ToDBString();
      dicParam["@削除フラグ"] = param.削除フラグ.ToDBString();
      dicParam["@作成日時"] = param.作成日時.ToDBDate();
      dicParam["@作成者ID"] = param.作成者ID.ToDBString();
      // The update timestamp and user are copied from the creation values, so a new row starts
      // with both pairs equal; the model's 更新日時 and 更新者ID are not read here.
      dicParam["@更新日時"] = param.作成日時.ToDBDate();
      dicParam["@更新者ID"] = param.作成者ID.ToDBString();
      #endregion

      //DB接続設定
      if (dbCon == null) {
        flgNull = true;
        dbCon = new DBCommon();
        await dbCon.BeginTransaction(false);
      }
      try {
        #region DB登録
        await dbCon.ExecuteAsync(sql.ToString(), dicParam, true);
        #endregion
        //流動の場合コミット、ローカルの場合コミットしない
        if (flgNull) { dbCon.TransCommit(); }
      } catch (Exception) {
        //エラー発生時処理
        //流動の場合ロールバック、ローカルの場合ロールバックしない
        if (flgNull) { dbCon.TransRollback(); }
        // The exception is rethrown after any rollback so callers still see the failure; with a
        // shared connection, the caller must roll back itself.
        throw;
      } finally {
        //flgNullがTrueなら接続を閉じる
        if (flgNull) {
          dbCon.Close(true);
        }
      }
    }

    /// <summary>
    /// 体系マスタデータ更新処理
    /// </summary>
    /// <param name="param">更新データ</param>
    /// <param name="dbCon">DBCommon(任意)</param>
    public async Task UpdatePayrollSystem(CloseTaikeiModel param, DBCommon dbCon = null) {
      Dictionary<string, object> dicParam = new Dictionary<string, object>();
      DataTable dt = new DataTable();
      System.Text.StringBuilder sql = new System.Text.StringBuilder();
      bool flgNull = false;
      #region sql
      // Only the row matching all three keys is changed. 作成日時 and 作成者ID are not in the SET list,
      // so they keep their inserted values. A soft delete also goes through this statement, with
      // 削除フラグ, 削除日時 and 削除者ID set in the model.
      sql.AppendLine("UPDATE 体系グループ SET")
         .AppendLine("体系グループコード = @体系グループコード,")
         .AppendLine("体系グループ名称 = @体系グループ名称,")
         .AppendLine("締日 = @締日,")
         .AppendLine("支払日 = @支払日,")
         .AppendLine("支払月区分 = @支払月区分,")
         .AppendLine("支払休日区分 = @支払休日区分,")
         .AppendLine("月度表示 = @月度表示,")
         .AppendLine("削除フラグ = @削除フラグ,")
         .AppendLine("削除日時 = @削除日時,")
         .AppendLine("削除者ID = @削除者ID,")
         .AppendLine("更新日時 = @更新日時,")
         .AppendLine("更新者ID = @更新者ID")
         .AppendLine("WHERE CustomerId = @CustomerId")
         .AppendLine("AND 事業所SEQ = @事業所SEQ")
         .AppendLine("AND 体系グループSEQ = @体系グループSEQ");

      //PARAMセット
      dicParam["@CustomerId"] = param.CustomerId.ToDBString();
      dicParam["@事業所SEQ"] = param.事業所SEQ.ToDBInteger();
      dicParam["@体系グループSEQ"] = param.体系グループSEQ.ToDBInteger();
      dicParam["@体系グループコード"] = param.体系グループコード.ToDBString();
      dicParam["@体系グループ名称"] = param.体系グループ名称.ToDBString();
      dicParam["@締日"] = param.締日.ToDBString();
      dicParam["@支払日"] = param.支払日.ToDBString();
      dicParam["@支払月区分"] = param.支払月区分.ToDBString();
      dicParam["@支払休日区分"] = param.支払休日区分.ToDBString();
      dicParam["@月度表示"] = param.月度表示.ToDBString();
      dicParam["@削除フラグ"] = param.削除フラグ.ToDBString();
      // 削除日時 and 削除者ID are written on every update, so an ordinary edit replaces them with
      // whatever the model carries.
      dicParam["@削除日時"] = param.削除日時.ToDBDate();
      dicParam["@削除者ID"] = param.削除者ID.ToDBString();
      dicParam["@更新日時"] = param.更新日時.ToDBDate();
      dicParam["@更新者ID"] = param.更新者ID.ToDBString();
      #endregion

      //DB接続設定
      if (dbCon == null) {
        flgNull = true;
        dbCon = new DBCommon();
        await dbCon.BeginTransaction(false);
      }
      try {
        #region DB登録
        await dbCon.ExecuteAsync(sql.ToString(), dicParam, true);
        #endregion
        //流動の場合コミット、ローカルの場合コミットしない
        if (flgNull) { dbCon.TransCommit(); }
      } catch (Exception) {
        //エラー発生時処理
        //流動の場合ロールバック、ローカルの場合ロールバックしない
        if (flgNull) { dbCon.TransRollback(); }
        throw;
      } finally {
        //flgNullがTrueなら接続を閉じる
        if (flgNull) {
          dbCon.Close(true);
        }
      }
    }

    /// <summary>
    /// 体系Codeから体系グループSEQを取得
    /// </summary>
    /// <param name="param"></param>
    /// <param name="con"></param>
    /// <returns></returns>
    public async Task<System.Data.DataTable> GetTargetPayrollSystemFromPayrollSystemCode(CloseTaikeiModel param, DBCommon con = null) {
      Dictionary<string, object> dicParam = new Dictionary<string, object>();
      DataTable result = new DataTable();
      DBCommon dbCon = new DBCommon();
      string sql = "";
      bool flgNull = false;
      #region sql文
      // Looks the system up by its code instead of its SEQ, which lets clsPayrollSystem turn a
      // code into a 体系グループSEQ; a row with the same code but 削除フラグ 1 is not found.
      sql = "SELECT * FROM 体系グループ " +
            "WHERE CustomerId = @CustomerId " +
            "AND 事業所SEQ = @事業所SEQ " +
            "AND 体系グループコード = @体系グループコード " +
            "AND (削除フラグ IS NULL OR 削除フラグ != 1)";
      dicParam["@CustomerId"] = param.CustomerId.ToDBString();
      dicParam["@事業所SEQ"] = param.事業所SEQ.ToDBInteger();
      dicParam["@体系グループコード"] = param.体系グループコード.ToDBString();
      #endregion
      try {
        if (con == null) {
          flgNull = true;
          con = new DBCommon();
          await con.Open(false);
        }
        return (await con.GetDataAsync(sql, dicParam));
      } finally {
        if (flgNull) { con.Close(true); }
      }
    }
  }
}
