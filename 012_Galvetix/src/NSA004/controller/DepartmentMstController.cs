/*
 * Reads the non-deleted departments of one customer and office, sorted by code and then by name,
 * into a DataTable with columns 部門SEQ, コード and 名称. The query runs on the caller's connection when
 * one is given; otherwise it runs on a connection this method opens and closes itself.
 */
using System.Data;
using System.Collections.Generic;
using NSA004.model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using NsConvert = Ns.Common.NsConvert;

namespace NSA004.controller
{
    /// <summary>
    /// 部門マスタコントローラー
    /// </summary>
    class DepartmentMstController : DepartmentMstBaseController
    {
        public async System.Threading.Tasks.Task<DataTable> GetDepartmentMstList(DepartmentMstModel param, DBCommon? con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            DBCommon dbcon = new DBCommon();
            string sql = "";
            bool flgNull = false;
            sql = "SELECT ";
            sql += "A.部門SEQ,";
            sql += "A.部門コード AS コード,";
            sql += "A.部門名称 AS 名称 ";
            sql += " FROM ";
            sql += "部門マスタ AS A";
            sql += " WHERE ";
            sql += "A.CustomerId = @CustomerId AND ";
            sql += "A.事業所SEQ = @事業所SEQ AND ";
            // A row counts as live when 削除フラグ is NULL or holds anything other than '1'.
            sql += "(A.削除フラグ IS NULL OR A.削除フラグ != '1') ";
            sql += "ORDER BY A.部門コード,A.部門名称 ";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            // Only a connection opened here is closed in the finally block. A connection passed in
            // is left open for the caller to manage.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
            return dt;
        }
    }
}
