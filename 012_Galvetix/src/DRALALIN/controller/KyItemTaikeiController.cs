/*
 * Returns the non-deleted 体系グループ rows of one CustomerId and 事業所SEQ as a DataTable. Only three
 * columns are returned: 体系グループSEQ, and 体系グループコード and 体系グループ名称 renamed to コード and 名称. The caller's
 * DBCommon is used when given; otherwise a connection is opened here and closed before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;

using NSA004.model;

namespace DRALALIN.controller
{
    //============================================================
    // KyItemTaikeiController
    //
    //============================================================
    internal class KyItemTaikeiController : KyItemTaikeiBaseController
    {
        //------------------------------------------------------------
        //--体系グループ一覧を取得する
        //------------------------------------------------------------
        // 引数：
        // 　model：体系グループモデル
        // 　con：DBコネクター
        // 戻値：
        // 　取得したデータテーブル
        //------------------------------------------------------------
        public async System.Threading.Tasks.Task<DataTable> GetKyItemTaikeiList(KyItemTaikeiModel param, DBCommon con = null)
        {
            Dictionary<string, Object> dicParam = new Dictionary<string, Object>();
            DataTable dt = new DataTable();
            String sql = "";
            Boolean flgNull = false;

            // Rows whose 削除フラグ is 1 are left out, while NULL counts as not deleted. Results are
            // ordered by 事業所SEQ, then 体系グループSEQ, with code and name after that.
            sql += "SELECT A.体系グループSEQ,A.体系グループコード AS コード,A.体系グループ名称 AS 名称 FROM 体系グループ AS A WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            dicParam["@CustomerId"] = Ns.Common.NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = Ns.Common.NsConvert.ToDBInteger(param.事業所SEQ);

            // flgNull marks a connection opened here, so the finally block closes only that
            // connection and leaves one passed in by the caller open.
            if (con == null)
            {
                flgNull = true;
                con = new Galvetix.Utility.Provider.Common.DBCommon();
                await con.Open(false);
            }
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull == true) con.Close(true);
            }

            return dt;
        }
    }
}
