/*
 * Runs two queries for one 支給月度 of one 体系グループSEQ. GetFnishFlg reads 完了フラグ from the matching
 * 給与データ月度 row and reduces it to a Boolean. GetReCalcTargetList lists 給与データ rows, with person names
 * from 個人マスタ, that qualify for recalculation. Both use a supplied DBCommon and leave it open;
 * without one they create, open and close their own connection inside the call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using OBVOBEX.model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Galvetix.KyModel;
using System.Data.Common;
using System.Numerics;

namespace OBVOBEX.controller
{
    class KyDataYmController : KyDataYmBaseController
    {
        /// <summary>
        /// 完了フラグの取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<Boolean> GetFnishFlg(OBVOBEX.model.KyDataYmModel param, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // Only 完了フラグ is selected, and only row 0 of the result is examined afterwards.
            sql =
                "SELECT" +
                "   A.完了フラグ " +
                " FROM" +
                "  給与データ月度 AS A " +
                " WHERE " +
                "   A.CustomerId = @CustomerId " +
                " AND A.事業所SEQ = @事業所SEQ " +
                " AND A.支給月度 = @支給月度 " +
                " AND A.体系グループSEQ = @体系グループSEQ " +
                " ORDER BY " +
                " A.事業所SEQ,A.体系グループSEQ " +
                "";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open();
            }

            // The connection is closed in finally before the result is inspected, since the flag
            // check below needs only the DataTable.
            try
            {
                dt = await con.GetDataAsync(sql, dicParam);
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }

            // True only when a row exists and the first row's 完了フラグ converts to the string "1"; no
            // row, a null table or any other value such as "0" gives false.
            if (dt != null && dt.Rows.Count >= 1 && NsConvert.toString(dt.Rows[0]["完了フラグ"]) == "1")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 給与再計算対象データを取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<DataTable> GetReCalcTargetList(Galvetix.KyModel.KyDataSetModel param, DBCommon con = null)
        {
            Dictionary<String, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            String sql = "";

            bool flgNull = false;

            // The inner join to 個人マスタ excludes 給与データ rows whose person is missing or has 削除フラグ 1,
            // and both 削除フラグ tests count NULL as not deleted. Rows whose 給与設定SEQ equals the
            // argument's are left out, and only the two 給与計算状況 values bound below are kept.
            // Results sort by 個人コード, then 姓 and 名, with 個人SEQ as the last tie-breaker.
            sql =
                "SELECT" +
                "   A.CustomerId " +
                "  ,A.事業所SEQ " +
                "  ,A.支給月度 " +
                "  ,A.個人SEQ " +
                "  ,A.体系グループSEQ " +
                "  ,A.個人コード " +
                "  ,B.姓 " +
                "  ,B.名 " +
                "  ,A.給与計算状況 " +
                "  ,A.給与計算方法 " +
                "  ,A.給与設定SEQ " +
                "  ,A.支払日 " +
                "  ,A.開始日 " +
                "  ,A.締切日 " +
                "  ,A.支給額合計 " +
                "  ,A.社保算定額合計 " +
                "  ,A.社保算定除外 " +
                "  ,A.労保算定額合計 " +
                "  ,A.労保算定除外 " +
                "  ,A.課税額合計 " +
                "  ,A.非課税額合計 " +
                "  ,A.固定的賃金合計 " +
                "  ,A.固定的賃金変動区分 " +
                "  ,A.固定的賃金変動差異 " +
                "  ,A.社会保険料合計 " +
                "  ,A.社保控除後計 " +
                "  ,A.控除額合計 " +
                "  ,A.差引支給額 " +
                "  ,A.有給休暇日数 " +
                "  ,A.有給休暇時間数 " +
                "  ,A.削除フラグ " +
                "  ,A.削除日時 " +
                "  ,A.削除者ID " +
                "  ,A.作成日時 " +
                "  ,A.作成者ID " +
                "  ,A.更新日時 " +
                "  ,A.更新者ID " +
                " FROM" +
                "  給与データ AS A " +
                " INNER JOIN" +
                " 個人マスタ AS B " +
                " ON " +
                "  A.CustomerId = B.CustomerId " +
                " AND A.事業所SEQ = B.事業所SEQ " +
                " AND A.個人SEQ = B.個人SEQ " +
                " AND A.体系グループSEQ = B.体系グループSEQ " +
                " AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) " +
                " WHERE " +
                "   A.CustomerId = @CustomerId " +
                " AND A.事業所SEQ = @事業所SEQ " +
                " AND A.支給月度 = @支給月度 " +
                " AND A.体系グループSEQ = @体系グループSEQ " +
                " AND A.給与設定SEQ != @給与設定SEQ " +
                " AND (A.給与計算状況 = @給与計算状況_計算待ち OR A.給与計算状況 = @給与計算状況_計算済み)" +
                " AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) " +
                " ORDER BY " +
                " B.個人コード,B.姓,B.名,B.個人SEQ " +
                "";
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);
            // Because the SQL compares with !=, a row whose 給与設定SEQ is NULL never satisfies the
            // condition and is excluded along with the matching ones.
            dicParam["@給与設定SEQ"] = NsConvert.ToDBInteger(param.給与設定SEQ);
            // The status values are bound as the strings "1" and "2" under the 計算待ち and 計算済み
            // names; any other status, including NULL, drops the row.
            dicParam["@給与計算状況_計算待ち"] = "1";
            dicParam["@給与計算状況_計算済み"] = "2";
            // 共通DBが無いので接続先作る
            if (con == null)
            {
                // The owned connection is opened here and closed in finally even if GetDataAsync
                // throws; a caller's connection is left open.
                flgNull = true;
                con = new DBCommon();
                await con.Open();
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
                    con.Close();
                }
            }
        }
    }
}
