/*
 * Provides static checks for importing 体系 rows, plus a lookup from 体系コード to 体系グループSEQ.
 * ImportDataCheck walks every row of the import table and checks required fields and lengths. It
 * calls CheckDuplicationImportData to test that each code is unique and collects one message line
 * per failure. GetTargetPayrollSystemSeqFromPayrollSystemCode reads the database through
 * KyItemTaikeiController and turns any failure into 0.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NSA001.View {
  /// <summary>
  /// 体系テストデータ作成画面から呼び出される共通処理
  /// </summary>
  class clsPayrollSystem {

    #region　メンバ変数

    // 体系採番処理
    public const string NUMBERID_TAIKEI_GRP_SEQ = "JG10";

    #endregion
    #region　定数変数

    public const string ProgramId = "NSA001";

    #endregion

    #region　メソッド

    /// <summary>
    /// 重複チェック処理
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="colName"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public static bool CheckDuplication(DataTable dt, string colName, string target) {
      // Returns true when no row's value in colName equals target. It returns false on the first
      // equal value or when the column is missing; an empty table gives true.
      bool flg = true;
      int colNum = -1;
      // 入力された列名が存在するか確認
      for (int i = 0; i <= dt.Columns.Count - 1; i++) {
        if (dt.Columns[i].ColumnName == colName) {
          colNum = i;
          break;
        }
      }
      if (colNum == -1) {
        return false;
      }
      for (int i = 0; i <= dt.Rows.Count - 1; i++) {
        if (Ns.Common.NsConvert.toString(dt.Rows[i][colNum]) != target) {
          flg = true;
        } else {
          flg = false;
          break;
        }
      }

      return flg;
    }

    /// <summary>
    /// 重複チェック(項目取込用)
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="colName"></param>
    /// <param name="target"></param>
    public static bool CheckDuplicationImportData(DataTable dt, string colName, string target) {
      // The target is taken from a row of the same table, so one match is expected. False comes
      // only on a second match, a missing column or an empty table. For example, with values A, B,
      // A and target A, the first A sets count to 1, B keeps true, and the second A returns false.
      bool flg = false;
      int colNum = -1;
      int count = 0;
      // 入力された列名が存在するか確認
      for (int i = 0; i < dt.Columns.Count; i++) {
        if (dt.Columns[i].ColumnName == colName) {
          colNum = i;
        }
      }
      if (colNum == -1) {
        return flg;
      }
      for (int i = 0; i < dt.Rows.Count; i++) {
        if (Ns.Common.NsConvert.toString(dt.Rows[i][colNum]) != target) {
          flg = true;
        } else {
          if (count == 1) {
            flg = false;
            break;
          }
          count += 1;
          flg = true;
        }
      }

      return flg;
    }

    /// <summary>
    /// 項目競合チェック（項目取込用）
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="msg"></param>
    /// <returns></returns>
    public static bool ImportDataCheck(DataTable dt, ref string msg, ref int cnt) {
      // 判定用フラグ
      bool returnFlg = true;
      // rowFlg marks whether the current row failed any check, so cnt grows by one for each
      // failing row, however many messages that row produced. cnt is added to and never reset, so
      // the caller supplies its starting value.
      bool rowFlg = true;
      System.Text.StringBuilder errMsg = new System.Text.StringBuilder();
      //// 参照用変数
      string targetValue = "";
      // チェック処理
      for (int i = 0; i <= dt.Rows.Count - 1; i++) {

        // 行判定フラグ初期化
        rowFlg = true;

        #region 入力チェック
        // 体系コード
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["体系コード"]);
        // 未入力チェック
        if (targetValue == "") {
          // Row numbers in messages are 1-based; i + 1 is evaluated before it is joined to the
          // string.
          errMsg.AppendLine(i + 1 + "行目 体系コードは必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        //重複チェック
        if (targetValue != "" && !CheckDuplicationImportData(dt, "体系コード", targetValue)) {
          errMsg.AppendLine(i + 1 + "行目 体系コード：" + targetValue + " に重複があります。");
          rowFlg = false;
          returnFlg = false;
        }
        //文字数チェック
        if (targetValue != "" && targetValue.Length > 2) {
          // The code limit counts characters, so "123" fails and "12" passes.
          errMsg.AppendLine(i + 1 + "行目 体系コード：" + targetValue + " は最大2文字です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 体系名称
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["体系名称"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 体系グループ名称は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        //文字数チェック
        if (targetValue != "" && System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(targetValue) > 20) {
          // The name limit counts Shift_JIS bytes, not characters: ten full-width characters make
          // 20 bytes and pass, eleven make 22 and fail.
          errMsg.AppendLine(i + 1 + "行目 体系名称：" + targetValue + " は最大20文字です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 締日
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["締め日"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 締日は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 支払日
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["支払日"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 支払日は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 支払月区分
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["支払月区分"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 支払月区分は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 土日支払日
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["土日支払日"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 土日支払日は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";

        // 月度表示
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["月度表示"]);
        // 未入力チェック
        if (targetValue == "") {
          errMsg.AppendLine(i + 1 + "行目 月度表示は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";
        #endregion

        #region 条件チェック
        // 月度表示
        // チェック用値取込
        targetValue = Ns.Common.NsConvert.toString(dt.Rows[i]["月度表示"]);
        // 未入力チェック
        if (targetValue == "") {
          // This block repeats the earlier 月度表示 test, so an empty value adds two message lines for
          // the row while cnt still rises by only one.
          errMsg.AppendLine(i + 1 + "行目 月度表示は必須です。");
          rowFlg = false;
          returnFlg = false;
        }
        targetValue = "";
        #endregion

        // 終了条件
        if (!rowFlg) {
          cnt += 1;
        }
      }
      // msg holds all collected lines and is empty when every row passes; the return value is
      // false if any row failed.
      msg = errMsg.ToString();
      return returnFlg;
    }
    /// <summary>
    /// 体系Codeから体系SEQを取得
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    public static async Task<int> GetTargetPayrollSystemSeqFromPayrollSystemCode(NSA001.Model.CloseTaikeiModel param) {

      // A new controller is called without a connection, so the lookup opens and closes its own.
      Controller.KyItemTaikeiController kyItemTaikeiController = new Controller.KyItemTaikeiController();
      DataTable dt = new DataTable();

      int result = 0;
      try {
        dt = await kyItemTaikeiController.GetTargetPayrollSystemFromPayrollSystemCode(param);
        if (dt == null || dt.Rows.Count <= 0) { return result; }
        // Only the first matching row is read. No matching row gives 0, and the catch turns any
        // exception into 0 as well, so callers cannot tell a missing code from a database error.
        result = Ns.Common.NsConvert.toInt(dt.Rows[0]["体系グループSEQ"]);
        return result;
      } catch (System.Exception) {
        return 0;
      }
    }
    #endregion
  }
}
