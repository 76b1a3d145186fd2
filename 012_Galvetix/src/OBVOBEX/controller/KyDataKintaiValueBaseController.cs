/*
 * Converts DataTable rows into KyDataKintaiValueModel lists and picks one model from such a list,
 * in the same pattern KyDataBaseController uses for payroll data. Each row carries one decimal
 * item value (項目値), keyed by customer, office, month, person, group and 項目SEQ. The class holds no
 * state.
 */
using OBVOBEX.model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace OBVOBEX.controller
{
    class KyDataKintaiValueBaseController
    {

        /// <summary>
        /// Returns the first element. For an empty list, none = true gives null and the default
        /// gives a new empty model. models must not be null, because Count is read first.
        /// </summary>
        public KyDataKintaiValueModel GetPrimaryKyDataKintaiValueModel(List<KyDataKintaiValueModel> models, bool none = false)
        {
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                if (none)
                {
                    return null;
                }
                else
                {
                    return new KyDataKintaiValueModel();
                }
            }
        }

        /// <summary>
        /// Builds one model per row in row order, and a null or empty table gives an empty list.
        /// Every named column must exist in dt, because the DataRow indexer throws on an unknown
        /// name.
        /// </summary>
        public List<KyDataKintaiValueModel> GetKyDataKintaiValueModelList(DataTable dt)
        {
            List<KyDataKintaiValueModel> list = new List<KyDataKintaiValueModel>();

            if (dt == null || dt.Rows.Count <= 0)
            {
                return list;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // Appending first makes list[i] the model for row i, because the list grows by one
                // per row.
                list.Add(new KyDataKintaiValueModel());
                list[i].CustomerId = Ns.Common.NsConvert.toString(dt.Rows[i]["CustomerId"]);
                list[i].事業所SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                list[i].支給月度 = Ns.Common.NsConvert.toString(dt.Rows[i]["支給月度"]);
                list[i].個人SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                list[i].体系グループSEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                list[i].項目SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                list[i].項目値 = Ns.Common.NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                list[i].項目手入力有無 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                list[i].作成日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                list[i].作成者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["作成者ID"]);
                list[i].更新日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                list[i].更新者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return list;
        }

    }
}
