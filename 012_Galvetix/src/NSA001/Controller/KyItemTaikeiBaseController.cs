/*
 * Turns 体系グループ query results into CloseTaikeiModel objects and picks the first one as the base
 * system. GetPayrollItemModelList maps each DataTable row to a model. GetPrimaryPayrollItemModel
 * takes such a list and returns its first entry, or null or an empty model when the list is empty.
 */
using System.Collections.Generic;
using System.Data;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility.Provider.Common;
using NSA001.Model;

namespace NSA001.Controller {

  /// <summary>
  /// 対象体系のモデルを返す
  /// </summary>
  internal class KyItemTaikeiBaseController {
    /// <summary>
    /// 基準体系を取得
    /// <para>1件目の体系が返る</para>
    /// </summary>
    /// <param name="models">受け取った体系のリスト</param>
    /// <returns></returns>
    public CloseTaikeiModel GetPrimaryPayrollItemModel(List<CloseTaikeiModel> models, bool none = false) {
      //対象の体系が存在する場合
      if (models.Count >= 1) { return models[0]; }
      // With an empty list, none chooses the result: true gives null so callers can detect
      // absence, false gives a new model whose fields keep their defaults.
      if (none) { return null; }
      return new CloseTaikeiModel();
    }

    /// <summary>
    /// 対象の体系リストを取得
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    public List<CloseTaikeiModel> GetPayrollItemModelList(DataTable dt) {
      // A null or row-less table yields an empty list, never null, so callers can read Count
      // directly.
      List<CloseTaikeiModel> result = new List<CloseTaikeiModel>();
      if (dt == null || dt.Rows.Count <= 0) { return result; }
      for (int i = 0; i <= dt.Rows.Count - 1; i++) {
        result.Add(new CloseTaikeiModel());

        // Each column is read by name, so the table must carry every one of these columns, as the
        // SELECT * queries on 体系グループ in KyItemTaikeiController return; each value is converted
        // through NsConvert.
        result[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
        result[i].事業所SEQ  = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
        result[i].体系グループSEQ  = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
        result[i].体系グループコード = NsConvert.toString(dt.Rows[i]["体系グループコード"]);
        result[i].体系グループ名称 = NsConvert.toString(dt.Rows[i]["体系グループ名称"]);
        result[i].締日 = NsConvert.toString(dt.Rows[i]["締日"]);
        result[i].支払日 = NsConvert.toString(dt.Rows[i]["支払日"]);
        result[i].支払月区分 = NsConvert.toString(dt.Rows[i]["支払月区分"]);
        result[i].支払休日区分 = NsConvert.toString(dt.Rows[i]["支払休日区分"]);
        result[i].月度表示 = NsConvert.toString(dt.Rows[i]["月度表示"]);
        result[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
        result[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
        result[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
        result[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
        result[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
        result[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
        result[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
      }
      return result;
    }
  }
}
