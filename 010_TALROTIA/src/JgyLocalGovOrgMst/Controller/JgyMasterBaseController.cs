/*
 * Reads one office's rows from 事業所マスタ by CustomerId and 事業所SEQ, keeping only rows whose 削除フラグ
 * equals '0'. The query runs on a DBCommon the caller passes in, or on one opened and closed here.
 */
using JgyLocalGovOrgMst.model;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace JgyLocalGovOrgMst.Controller
{
    /// <summary>
    /// JgyMasterBaseController
    /// </summary>
    internal class JgyMasterBaseController
    {
        /// <summary>
        /// JgyMasterの検索を行う処理
        /// </summary>
        /// <param name="model">JgyMasterModel</param>
        /// <returns>取得結果のデータ</returns>
        public async Task<DataTable> Search(JgyMasterModel model, DBCommon dbCon = null)
        {
            #region SQL文作成
            string sql = "";
            // The condition 削除フラグ = '0' also excludes NULL flags, since NULL = '0' is not true.
            // SearchForAll in the derived JgyMasterController drops this condition.
            sql = "SELECT * FROM 事業所マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0' ORDER BY CustomerId,事業所SEQ";

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            #region DicParam設定
            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
            #endregion
            #endregion

            #region データ取得
            // A supplied dbCon is used and left open for the caller; otherwise one is opened here
            // and closed in finally.
            bool flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.Open(false);
            }

            try
            {
                // The ?? new DataTable() fallback means callers get an empty table instead of
                // null.
                return await dbCon.GetDataAsync(sql, dicParam) ?? new DataTable();
            }
            finally
            {
                if (flgNull) { dbCon.Close(true); }
            }

            #endregion
        }
    }
}
