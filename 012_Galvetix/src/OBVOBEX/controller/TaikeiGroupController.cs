/*
 * Reads the 体系グループ table for a customer and office in several shapes: a full list, a single group
 * by SEQ, a two-column list for a combo box, and a per-group registration status for one item set.
 * Every method builds a parameterised query and runs it through a DBCommon that is either supplied
 * or opened and closed locally. It returns the DataTable unchanged, except that the combo query
 * can prepend an "all" row. Each query excludes groups whose 削除フラグ is 1.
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
    /// <summary>
    /// Inherits GetTaikeiGroupModelList and GetPrimaryTaikeiGroupModel for turning these query
    /// results into models.
    /// </summary>
    internal class TaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>
        /// 体系グループ情報の一覧を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetKyItemTaikeiList(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // Returns every live group of the office ordered by 体系グループSEQ first, so the code and
            // name keys only matter for rows with equal SEQ values.
            sql = "SELECT A.* FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            // CustomerId is taken only from param here, with no UserInfo fallback.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            // The method opens a connection only when the caller supplied none, and flgNull makes
            // the finally block close that connection and no other.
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
        /// 体系グループのコンボ用データを取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="showAll">先頭に全て行を追加するか否か</param>
        /// <param name="allValue">全て行の表示文字列</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetPayrollSystemListForTaikeiComboData(TaikeiGroupModel param, bool showAll = false, string allValue = "全て", DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // The label column 結果 joins code and name with a colon; for example, code "01" and
            // name "X" give "01:X". The "all" row below writes to this alias and to 体系グループSEQ by
            // name, so renaming either column breaks it.
            sql = "SELECT A.体系グループSEQ, CONCAT(A.体系グループコード , ':' , A.体系グループ名称) AS 結果 ";

            sql += "FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)";
            // Combo items sort by 体系グループコード within the customer and office, not by SEQ as the
            // other lists here do.
            sql += "ORDER BY  A.CustomerId, A.事業所SEQ,A.体系グループコード ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql, dicParam);

                // The non-short-circuit & evaluates both operands, which is harmless for two
                // bools. The row is added only when a table came back and showAll is true.
                if (dt != null & showAll)
                {
                    // NewRow gives a row with the fetched table's schema, and InsertAt with index
                    // 0 puts it ahead of every group. With showAll true and the default allValue,
                    // the first item is SEQ 0 labelled "全て".
                    DataRow newRow = dt.NewRow();

                    newRow["体系グループSEQ"] = 0;
                    newRow["結果"] = allValue;

                    dt.Rows.InsertAt(newRow, 0);
                }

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
        /// 体系グループごとの項目セット登録状況一覧を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetPayrollSystemRegistrationStatus(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // For each live group, the CASE yields '○' when a 給与項目体系 row exists in that group for
            // the given 項目セットID and 項目セット連番, with 有効フラグ '1' and not deleted. Otherwise it yields
            // NULL, so unregistered groups still appear, with an empty status.
            sql += "SELECT CASE WHEN EXISTS(SELECT 1 FROM 給与項目体系 AS X WHERE X.CustomerId = A.CustomerId AND X.事業所SEQ = A.事業所SEQ AND X.項目セットID = @項目セットID AND X.項目セット連番 = @項目セット連番 AND X.体系グループSEQ = A.体系グループSEQ AND X.有効フラグ = '1' AND (X.削除フラグ IS NULL OR X.削除フラグ != 1)) THEN '○' ELSE NULL END AS 登録状況, ";
            sql += "A.体系グループコード,A.体系グループ名称,A.締日,A.支払日,A.月度表示 ";
            sql += "FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.体系グループSEQ,A.体系グループコード,A.体系グループ名称";

            // This method takes a KyItemModel and reads CustomerId, 事業所SEQ and the item set key
            // from it, rather than from a group model.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@項目セットID"] = NsConvert.ToDBString(param.項目セットID);
            dicParam["@項目セット連番"] = NsConvert.ToDBInteger(param.項目セット連番);

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();

                await con.Open(false);
            }

            try
            {
                dt = await con.GetDataAsync(sql,dicParam);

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
        /// 対象の体系グループ情報を取得する
        /// </summary>
        /// <param name="param">モデル</param>
        /// <param name="con">DBCommon</param>
        /// <returns>データテーブル</returns>
        public async Task<DataTable> GetTargetPayrollSystem(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            // Filtering by 体系グループSEQ limits the result to that group's live rows; a deleted or
            // unknown SEQ yields no rows.
            sql = "SELECT * FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY  A.体系グループSEQ,A.体系グループコード,A.体系グループ名称 ";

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


        /// <summary>
        /// Selects the live rows for one 体系グループSEQ with the same filter as GetTargetPayrollSystem,
        /// but orders them by 事業所SEQ first.
        /// </summary>
        public async Task<DataTable> GetTargetKyItemTaikei(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            sql = "SELECT A.* FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.体系グループSEQ = @体系グループSEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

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

        /// <summary>
        /// Returns every live group for the customer and office with all columns. Both ORDER BY
        /// keys are fixed by the filter, so the order among the returned groups is left to the
        /// database.
        /// </summary>
        public async Task<DataTable> GetPayrollSystemList(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, dynamic> dicParam;
            DataTable dt;
            string sql;
            bool flgNull;

            dicParam = new Dictionary<string, dynamic>();
            dt = new DataTable();
            sql = "";
            flgNull = false;

            sql = "SELECT * FROM 体系グループ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND (削除フラグ IS NULL OR 削除フラグ != 1)";
            // The fragment follows a closing parenthesis with no space, which still parses; any
            // condition appended before it needs a trailing space.
            sql += "ORDER BY  CustomerId,事業所SEQ ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);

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
                // Runs after success or failure alike, so a locally opened connection is closed
                // and a supplied one is left for the caller.
                if (flgNull)
                {
                    con.Close(true);
                }
            }
        }
    }
}
