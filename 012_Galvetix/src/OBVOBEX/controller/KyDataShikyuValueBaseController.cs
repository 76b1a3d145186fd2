/*
 * Converts DataTable rows holding 支給値 columns into KyDataShikyuValueModel objects and picks a
 * single model from a list of them; it has no fields and issues no SQL itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace OBVOBEX.controller {
    internal class KyDataShikyuValueBaseController {
        /// <summary>
        /// Uses the same selection as the 控除値 helper: the first element if there is one, otherwise
        /// null when none is true or a new blank model when it is false. A null list throws,
        /// because Count is read first.
        /// </summary>
        public OBVOBEX.model.KyDataShikyuValueModel GetPrimaryKyDataShikyuValueModel(List<OBVOBEX.model.KyDataShikyuValueModel> models, bool none = false) {
            if (models.Count >= 1) { return models[0]; }
            if (none) { return null; }
            return new OBVOBEX.model.KyDataShikyuValueModel();
        }
        /// <summary>
        /// A null or empty table gives an empty list. Every mapped column, including 固定的賃金変動区分 and
        /// 固定的賃金変動差異, must exist in the table or the row indexer throws.
        /// </summary>
        public List<OBVOBEX.model.KyDataShikyuValueModel> GetKyDataShikyuValueModelList(DataTable dt) {
            List<OBVOBEX.model.KyDataShikyuValueModel> models = new List<OBVOBEX.model.KyDataShikyuValueModel>();

            if ((dt == null) || (dt.Rows.Count <= 0)) { return models; }
            for (int i = 0; i <= dt.Rows.Count - 1; i++) {
                models.Add(new OBVOBEX.model.KyDataShikyuValueModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                models[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                models[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                models[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                models[i].固定的賃金変動区分 = NsConvert.toString(dt.Rows[i]["固定的賃金変動区分"]);
                models[i].固定的賃金変動差異 = NsConvert.toDecimal(dt.Rows[i]["固定的賃金変動差異"]);
                models[i].日割り計算有無 = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return models;
        }
    }
}
