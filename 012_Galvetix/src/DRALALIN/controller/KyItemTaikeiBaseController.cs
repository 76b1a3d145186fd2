/*
 * Maps rows of table 体系グループ into KyItemTaikeiModel objects and picks one model out of such a list.
 * GetKyItemTaikeiModelList reads each column of a row by name and converts it through NsConvert.
 * GetPrimaryKyItemTaikeiModel returns the first element, null, or a blank model depending on the
 * none flag. KyItemTaikeiController derives from this class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Galvetix.Utility.Provider.Common;

using NSA004.model;
using Ns.Common;

namespace DRALALIN.controller
{
    //============================================================
    // KyItemTaikeiBaseController
    //
    //============================================================
    internal class KyItemTaikeiBaseController
    {
        //------------------------------------------------------------
        //--体系グループ情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　models：モデルリスト
        // 　none：取得しない可否
        // 戻値：
        // 　モデルリストの先頭
        //------------------------------------------------------------
        public KyItemTaikeiModel GetPrimaryKyItemTaikeiModel(List<KyItemTaikeiModel> models, Boolean none = false)
        {
            // models must not be null, because Count is read first. Only the first element is ever
            // returned, so the caller's ordering decides which 体系グループ that is.
            if (models.Count >= 1) return models[0];
            // An empty list gives null when none is true. Otherwise it gives a new blank model, so
            // callers can read properties without testing for null.
            if (none == true) return null;
            return new KyItemTaikeiModel();
        }

        //------------------------------------------------------------
        //--体系グループリスト情報モデルを取得する
        //------------------------------------------------------------
        // 引数：
        // 　dt：データーテーブル
        // 戻値：
        // 　モデルリスト
        //------------------------------------------------------------
        public List<KyItemTaikeiModel> GetKyItemTaikeiModelList(DataTable dt)
        {
            List<KyItemTaikeiModel> modelList = new List<KyItemTaikeiModel>();

            // A null table or a table with no rows yields an empty list rather than null.
            if (dt == null || dt.Rows.Count <= 0)
            {
                return modelList;
            }

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is added before its fields are set through modelList[i], which depends
                // on one model being added per row.
                modelList.Add(new KyItemTaikeiModel());
                // Every column below is read by name, so the table must include all of them, from
                // CustomerId to 更新者ID, or the row indexer throws. A table holding only some 体系グループ
                // columns cannot be mapped by this method.
                modelList[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                modelList[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                modelList[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                modelList[i].体系グループコード = NsConvert.toString(dt.Rows[i]["体系グループコード"]);
                modelList[i].体系グループ名称 = NsConvert.toString(dt.Rows[i]["体系グループ名称"]);
                // 締日, 支払日 and the other schedule fields are kept as strings, exactly as
                // NsConvert.toString returns them.
                modelList[i].締日 = NsConvert.toString(dt.Rows[i]["締日"]);
                modelList[i].支払日 = NsConvert.toString(dt.Rows[i]["支払日"]);
                modelList[i].支払月区分 = NsConvert.toString(dt.Rows[i]["支払月区分"]);
                modelList[i].支払休日区分 = NsConvert.toString(dt.Rows[i]["支払休日区分"]);
                modelList[i].月度表示 = NsConvert.toString(dt.Rows[i]["月度表示"]);
                modelList[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                modelList[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                modelList[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                modelList[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                modelList[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                modelList[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                modelList[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }

            return modelList;
        }
    }
}
