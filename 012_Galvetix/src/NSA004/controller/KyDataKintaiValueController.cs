/*
 * Reads 給与データ勤怠値 rows for one customer, office and payment month, optionally narrowed to one
 * person and a list of 体系グループ, using the caller's connection or one it opens and closes itself.
 */
using Ns.Common;
using DbUtil = Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using NSA004.model;

namespace NSA004.controller
{
    /// <summary>
    /// 給与データ勤怠値テーブルのアクセス
    /// </summary>
    internal class KyDataKintaiValueController : KyDataKintaiValueBaseController
    {
        /// <summary>
        /// 対象給与データ勤怠値を取得する
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<DataTable> GetTargetKyDataKintaiValueList(KyDataKintaiValueModel param, DbUtil.DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Selects every column, so the result fits GetKyDataKintaiValueModelList in the base
            // class.
            sql = "SELECT A.* ";
            sql += "FROM 給与データ勤怠値 AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.支給月度 = @支給月度 ";
            //個人SEQ
            if (NsConvert.toInt(param.個人SEQ) != 0)
            {
                sql += "AND A.個人SEQ = @個人SEQ ";
            }
            //体系グループ
            if (param.検索体系グループSEQ != "")
            {
                // Reuses KyDataController.ToInParams so the group list becomes @検索体系グループSEQ_0..
                // entries in this method's dictionary.
                sql += "AND A.体系グループSEQ IN(" + KyDataController.ToInParams(param.検索体系グループSEQ, "検索体系グループSEQ", dicParam) + ") ";
            }
            //ソート順
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ ";


            //SQLパラメーター
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            // Bound even when the 個人SEQ condition was not appended; the entry is then unreferenced
            // by the SQL.
            dicParam["@個人SEQ"] = NsConvert.ToDBString(param.個人SEQ);

            // Same ownership rule as the other controllers: open and close a connection only when
            // none was passed in.
            if (con == null)
            {
                flgNull = true;
                con = new DbUtil.DBCommon();
                await con.Open(false);
            }

            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
    }
}
