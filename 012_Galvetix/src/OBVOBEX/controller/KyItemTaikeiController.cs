/*
 * Reads 体系グループ rows for a customer and office, either every live group or the single group named
 * by 体系グループSEQ. It returns them as DataTables for the inherited mapping methods. It opens and
 * closes its own DBCommon only when none is passed in, so a caller-supplied connection stays open
 * after the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Transactions;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using OBVOBEX.model;

namespace OBVOBEX.controller
{
    internal class KyItemTaikeiController : KyItemTaikeiBaseController
    {
        /// <summary>
        /// 体系グループ情報の一覧を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetKyItemTaikeiList(KyItemTaikeiModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // Rows with a NULL 削除フラグ are kept; only rows whose flag equals 1 are dropped.
            sql = "SELECT A.* FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            // An empty CustomerId on param falls back to UserInfo.CustomerId. For example, a model
            // with CustomerId "" and 事業所SEQ 2 searches office 2 of the customer held in UserInfo.
            dicParam["@CustomerId"] = NsConvert.toString(param.CustomerId) == "" ? NsConvert.ToDBString(UserInfo.CustomerId) : NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            // A connection is opened here only when none was supplied, and the finally block below
            // closes just that one.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

                return dt;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }

        /// <summary>
        /// 対象給与体系情報を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetTargetKyItemTaikei(KyItemTaikeiModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // Adding 体系グループSEQ to the filter narrows the result to that one group. A SEQ that is
            // unknown or marked deleted yields no rows.
            sql = "SELECT A.* FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            // Unlike the list query, CustomerId comes only from param, with no fallback to
            // UserInfo.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

                return dt;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
    }
}
