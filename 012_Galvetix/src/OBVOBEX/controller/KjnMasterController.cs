/*
 * Reads the personal master for one customer and office, and maps its rows into KjnMasterModel
 * objects. GetKKjnMasterList runs a parameterised SELECT of every column of 個人マスタ, skipping rows
 * flagged as deleted. It uses either a connection the caller passes or one it opens and closes
 * around the query. The base class converts such a DataTable into a list of models and returns the
 * first of a list as the primary record, or an empty model or null when the list is empty.
 */
using System;
using System.Collections.Generic;
using Ns.Common;
using System.Data;
using Galvetix.Utility.Provider.Common;
using System.Threading.Tasks;

namespace OBVOBEX.controller
{
    /// <summary>
    /// 個人マスタBaseController
    /// </summary>
    /// <remarks>個人マスタマスタデータの取得などを補助するクラスです。</remarks>
    class KjnMasterBaseController
    {
        #region"プライマリレコード取得"
        /// <summary>プライマリレコードの取得</summary>
        /// <remarks>引数で渡されたListからプライマリーになるレコードを返却します。
        /// プライマリーレコードが存在しない場合は、新しいインスタンスを返却します。
        /// noneの値によってnullを返却するか決まります。
        /// </remarks>
        public model.KjnMasterModel GetPrimaryKjnMasterModel(List<model.KjnMasterModel> models, bool none = false)
        {
            // The first element is primary by position alone. For [x, y] it returns x, so the
            // list's existing order decides. A null list is not accepted, since Count is read
            // first.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // Empty input: none=true returns null, while the default false returns a new
                // KjnMasterModel whose numeric SEQ properties are 0.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new model.KjnMasterModel();
                }
            }
        }
        #endregion

        #region"個人マスタマスタModelリスト取得"
        /// <summary>個人マスタマスタModelリストの取得</summary>
        /// <remarks>データテーブルの内容からList<model.KjnMasterModel >を返却します。</remarks>
        public List<model.KjnMasterModel> GetKjnMasterModelList(DataTable dt)
        {
            List<model.KjnMasterModel> models = new List<model.KjnMasterModel>();
            // Returns an empty list rather than null when the table is null or has no rows.
            if (dt == null || dt.Rows.Count <= 0) { return models; }
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // Appending first lets models[i] address the entry for row i throughout the loop.
                models.Add(new model.KjnMasterModel());
                // Each of these twenty column names must be present, or the DataRow indexer throws
                // ArgumentException. The whole conversion then fails rather than skipping the row.
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                models[i].個人コード = NsConvert.toString(dt.Rows[i]["個人コード"]);
                models[i].姓 = NsConvert.toString(dt.Rows[i]["姓"]);
                models[i].名 = NsConvert.toString(dt.Rows[i]["名"]);
                models[i].カナ姓 = NsConvert.toString(dt.Rows[i]["カナ姓"]);
                models[i].カナ名 = NsConvert.toString(dt.Rows[i]["カナ名"]);
                models[i].ミドル名 = NsConvert.toString(dt.Rows[i]["ミドル名"]);
                models[i].ミドルカナ名 = NsConvert.toString(dt.Rows[i]["ミドルカナ名"]);
                models[i].性別 = NsConvert.toString(dt.Rows[i]["性別"]);
                models[i].生年月日 = NsConvert.toDateTime(dt.Rows[i]["生年月日"], "D");
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].削除フラグ = NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                models[i].削除日時 = NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                models[i].削除者ID = NsConvert.toString(dt.Rows[i]["削除者ID"]);
                models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return models;
        }
        #endregion
    }

    /// <summary>
    /// 個人マスタマスタController
    /// </summary>
    /// <remarks>個人マスタデータのCRUD操作を行います。</remarks>
    class KjnMasterController : KjnMasterBaseController
    {
        #region"個人マスタリストの取得"
        /// <summary>個人マスタリストの取得</summary>
        public async Task<DataTable> GetKKjnMasterList(model.KjnMasterModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();
            var dt = new DataTable();

            string sql = "";

            bool flgNull = false;

            // A.* returns every column of 個人マスタ, so the result carries more than the department
            // query's three columns.
            sql = "SELECT A.* ";
            sql = sql + "FROM ";
            sql = sql + "個人マスタ AS A ";
            sql = sql + "WHERE ";
            sql = sql + "A.CustomerId = @CustomerId AND ";
            sql = sql + "A.事業所SEQ = @事業所SEQ AND ";
            // Rows where 削除フラグ is NULL or differs from '1' are kept. Only '1' marks a row as
            // deleted here.
            sql = sql + "(A.削除フラグ IS NULL OR A.削除フラグ != '1') ";
            // Sorting by code, then family name, then given name fixes the order that
            // GetPrimaryKjnMasterModel later relies on when it takes element 0.
            sql = sql + "ORDER BY A.個人コード,A.姓,A.名";

            // Both filter values are bound as named parameters instead of being concatenated into
            // the SQL.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            // When the caller passes no connection, a new one is opened, and flgNull marks it as
            // owned by this call.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                return await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                // Only a connection created by this call is closed, and finally ensures this also
                // happens on exceptions. A passed-in connection is left open.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
        #endregion

    }
}
