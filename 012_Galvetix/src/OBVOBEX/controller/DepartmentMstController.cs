/*
 * Reads the department master for one customer and office, and turns table rows into department
 * models. GetDepartmentMstList builds a parameterised SELECT over 部門マスタ and runs it on the
 * caller's connection, or on one it opens and closes itself. It returns a DataTable holding only
 * SEQ, code and name. The base class maps a DataTable row by row into DepartmentMstModel objects
 * and picks the first model of such a list as the primary record.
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
    /// 部門マスタBaseController
    /// </summary>
    /// <remarks>部門マスタデータの取得などを補助するクラスです。</remarks>
    class DepartmentMstBaseController
    {
        #region"プライマリレコード取得"
        /// <summary>プライマリレコードの取得</summary>
        /// <remarks>引数で渡されたListからプライマリーになるレコードを返却します。
        /// プライマリーレコードが存在しない場合は、新しいインスタンスを返却します。
        /// noneの値によってnullを返却するか決まります。
        /// </remarks>
        public model.DepartmentMstModel GetPrimaryDepartmentMstModel(List<model.DepartmentMstModel> models, bool none = false)
        {
            // Only position decides which record is primary. For [a, b] the result is a, because
            // the list is neither searched nor sorted here. The models argument must not be null.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // For an empty list, none=true gives null. The default false gives a fresh model
                // with its property defaults, so callers that skip null checks still get an
                // object.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new model.DepartmentMstModel();
                }
            }
        }
        #endregion

        #region"部門マスタModelリスト取得"
        /// <summary>部門マスタModelリストの取得</summary>
        /// <remarks>データテーブルの内容からList<model.DepartmentMstModel >を返却します。</remarks>
        public List<model.DepartmentMstModel> GetDepartmentMstModelList(DataTable dt)
        {
            List<model.DepartmentMstModel> models = new List<model.DepartmentMstModel>();
            // A null or zero-row table yields an empty list, never null.
            if (dt == null || dt.Rows.Count <= 0) { return models; }
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // The model is added before its fields are set, so models[i] always refers to the
                // entry just made for row i.
                models.Add(new model.DepartmentMstModel());
                // Every column read below must exist in the table, because DataRow's string
                // indexer throws ArgumentException for a missing one. The three-column result of
                // GetDepartmentMstList does not meet this.
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].部門SEQ = NsConvert.toInt(dt.Rows[i]["部門SEQ"]);
                models[i].部門コード = NsConvert.toString(dt.Rows[i]["部門コード"]);
                models[i].部門名称 = NsConvert.toString(dt.Rows[i]["部門名称"]);
                models[i].親部門SEQ = NsConvert.toInt(dt.Rows[i]["親部門SEQ"]);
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
    /// 部門マスタController
    /// </summary>
    /// <remarks>部門マスタデータのCRUD操作を行います。</remarks>
    class DepartmentMstController : DepartmentMstBaseController
    {
        #region"部門リストの取得"
        /// <summary>部門リストの取得</summary>
        public async Task<DataTable> GetDepartmentMstList(model.DepartmentMstModel param, DBCommon con = null)
        {
            var dicParam = new Dictionary<string, object>();
            var dt = new DataTable();

            string sql = "";

            bool flgNull = false;

            sql = "SELECT ";
            sql = sql + "A.部門SEQ,";
            sql = sql + "A.部門コード,";
            sql = sql + "A.部門名称 ";
            sql = sql + "FROM ";
            sql = sql + "部門マスタ AS A ";
            sql = sql + "WHERE ";
            sql = sql + "A.CustomerId = @CustomerId AND ";
            sql = sql + "A.事業所SEQ = @事業所SEQ AND ";
            // A row counts as live when 削除フラグ is NULL or holds any value other than '1'.
            sql = sql + "(A.削除フラグ IS NULL OR A.削除フラグ != '1') ";
            sql = sql + "ORDER BY A.部門コード,A.部門名称 ";

            // Customer and office are sent as named parameters and are not placed in the SQL text.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            // With no connection given, one is opened here, and flgNull records that this method
            // owns it.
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
                // The connection is closed only if this method opened it. Doing it in finally
                // means it still happens when the query throws. A caller-supplied connection stays
                // open for the caller to reuse or close.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
        #endregion

    }
}
