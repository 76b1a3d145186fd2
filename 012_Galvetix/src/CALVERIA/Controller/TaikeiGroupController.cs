/*
 * Reads pay system groups (体系グループ) and the payroll items attached to them for one customer and
 * office, and returns each query result as a DataTable. Each method builds its SQL as text with
 * named parameters, fills a parameter dictionary and runs it through DBCommon.GetDataAsync. A
 * caller can pass an open DBCommon to share it across several reads; when none is given, the
 * method opens its own and closes it in finally, so that connection is closed even if the query
 * throws. Every query treats 削除フラグ = 1 as deleted and a NULL flag as not deleted.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ns.Common;
using System.Data;

using Galvetix.Utility.Provider.Common;
using CALVERIA.Model;
using System;
using static CALVERIA.Common.ConstCommon;
namespace CALVERIA.Controller
{
    /// <summary>
    /// 体系グループコントローラー
    /// </summary>
    class TaikeiGroupController : TaikeiGroupBaseController
    {
        /// <summary>
        /// 給与項目_初期データの取得
        /// </summary>
        /// <returns name="DataTable">給与項目_初期データ</returns>
        public async Task<DataTable> GetPayrollItemSettingsList(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            List<string> chkArray = new List<string>();
            string sql = "";
            bool flgNull = false;

            //sql作成
            sql = "SELECT A.体系グループコード, A.体系グループ名称,B.* ";
            sql += "FROM 体系グループ AS A ";
            sql += "INNER JOIN 給与項目 AS B ";
            sql += "ON A.CustomerId = B.CustomerId ";
            sql += "AND A.事業所SEQ = B.事業所SEQ ";
            sql += "AND A.体系グループSEQ = B.体系グループSEQ ";
            // The IS NULL test keeps rows whose flag is NULL, because a comparison with NULL such
            // as != 1 is never true.
            sql += "AND (B.削除フラグ IS NULL OR B.削除フラグ != 1) ";

            //チェックボックス確認
            if (param.検索勤怠項目) { chkArray.Add("1"); }
            // Each checked class adds its code, so checking 勤怠 and 支給 gives IN (1,3). The codes
            // match the ky_item_class_attendance to ky_item_class_deduction constants.
            if (param.検索単価項目) { chkArray.Add("2"); }
            if (param.検索支給項目) { chkArray.Add("3"); }
            if (param.検索控除項目) { chkArray.Add("4"); }

            // どの項目分類にすべてチェックを入れなかった場合、
            // 検索結果0件であることを明確にするため、
            // 常に0件となる値で検索
            if (chkArray.Count <= 0)
            {
                // "99" is not among the checkbox codes 1 to 4, so the IN list matches nothing
                // while the SQL stays valid; an empty IN () would not parse.
                chkArray.Add("99");
            }

            // Only the fixed literals added above reach this string, and they are written
            // unquoted.
            sql += "AND B.項目分類 IN (" + string.Join(",", chkArray) + ") ";

            if (param.検索有効フラグ)//検索有効フラグがTrueの場合
            {
                // Added only when the flag is on, so @有効フラグ is always "1" whenever the SQL uses
                // it. With the flag off, items are returned whatever their 有効フラグ.
                sql += "AND B.有効フラグ = @有効フラグ ";
            }
            // These optional filters are appended to the ON clause of the 給与項目 join; for an inner
            // join they restrict rows the same way a WHERE condition would. Each one is added only
            // when its search value is non-empty.
            if (NsConvert.toString(param.検索入力区分) != "")
            {
                // Matches items whose own input type is the one searched for, or items on basic
                // input type '1' whose standard input type is the one searched for, so a
                // basic-setting item is found by its standard type.
                sql += "AND (B.入力区分 = @入力区分 OR (B.入力区分 = '1' AND B.標準入力区分 = @入力区分)) ";
            }
            if (NsConvert.toString(param.検索加算区分) != "")
            {
                sql += "AND B.加算区分 = @加算区分 ";
            }
            if (NsConvert.toString(param.検索時間外基礎) != "")
            {
                sql += "AND B.時間外基礎 = @時間外基礎 ";
            }
            if (NsConvert.toString(param.検索不就労基礎) != "")
            {
                sql += "AND B.不就労基礎 = @不就労基礎 ";
            }
            if (NsConvert.toString(param.検索社保算定基礎) != "")
            {
                sql += "AND B.社保算定基礎 = @社保算定基礎 ";
            }
            if (NsConvert.toString(param.検索労保算定基礎) != "")
            {
                sql += "AND B.労保算定基礎 = @労保算定基礎 ";
            }
            if (NsConvert.toString(param.検索固定的賃金区分) != "")
            {
                sql += "AND B.固定的賃金区分 = @固定的賃金区分 ";
            }
            if (NsConvert.toString(param.検索課税区分) != "")
            {
                sql += "AND B.課税区分 = @課税区分 ";
            }
            if (NsConvert.toString(param.検索日割り計算有無) != "")
            {
                sql += "AND B.日割り計算有無 = @日割り計算有無 ";
            }
            if (NsConvert.toString(param.検索印字有無) != "")
            {
                sql += "AND B.印字有無 = @印字有無 ";
            }
            // Inner join to the item set details with 項目セット分類 fixed by parameter. Items without a
            // matching, non-deleted detail of that category are dropped from the result.
            sql += "INNER JOIN 給与項目セット詳細 AS C ";
            sql += "ON C.項目セットID = B.項目セットID ";
            sql += "AND C.項目分類 = B.項目分類 ";
            sql += "AND C.項目タイプ = B.項目タイプ ";
            sql += "AND C.項目セット分類 = @項目セット分類 ";
            sql += "AND (C.削除フラグ IS NULL OR C.削除フラグ != 1) ";

            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            // A SEQ of 0 means no group is selected, and the items of every group in the office
            // are returned.
            if (param.検索体系グループSEQ != 0)//体系グループが選択されていない場合は使わない
            {
                sql += "AND A.体系グループSEQ = @体系グループSEQ ";
            }
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            // setKyItemSetCheckList starts a new column only when 項目SEQ changes, so rows of one
            // item need to be adjacent. Here 項目SEQ sorts after 項目分類 and 並び順, and 項目セットID and 連番
            // order the rows within an item.
            sql += "ORDER BY  A.CustomerId,A.事業所SEQ,A.体系グループコード,A.体系グループSEQ,B.項目分類,B.並び順,B.項目SEQ,B.項目セットID,B.項目セット連番";


            // Every parameter is added whether or not its condition was appended to the SQL.
            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));
            dicParam.Add("@体系グループSEQ", NsConvert.ToDBInteger(param.検索体系グループSEQ));
            dicParam.Add("@有効フラグ", param.検索有効フラグ ? "1" : "0");
            // The category literal referenced in the second join's ON clause.
            dicParam.Add("@項目セット分類", "1");
            dicParam.Add("@入力区分", NsConvert.ToDBString(param.検索入力区分));
            dicParam.Add("@加算区分", NsConvert.ToDBString(param.検索加算区分));
            dicParam.Add("@時間外基礎", NsConvert.ToDBString(param.検索時間外基礎));
            dicParam.Add("@不就労基礎", NsConvert.ToDBString(param.検索不就労基礎));
            dicParam.Add("@社保算定基礎", NsConvert.ToDBString(param.検索社保算定基礎));
            dicParam.Add("@労保算定基礎", NsConvert.ToDBString(param.検索労保算定基礎));
            dicParam.Add("@固定的賃金区分", NsConvert.ToDBString(param.検索固定的賃金区分));
            dicParam.Add("@課税区分", NsConvert.ToDBString(param.検索課税区分));
            dicParam.Add("@日割り計算有無", NsConvert.ToDBString(param.検索日割り計算有無));
            dicParam.Add("@印字有無", NsConvert.ToDBString(param.検索印字有無));


            //データベースに接続
            if (con == null)
            {
                // flgNull records that this method owns the connection. Only a connection it
                // opened is closed; one that was passed in stays open for the caller.
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after the awaited query completes or fails, and closes only a connection
                // this method opened.
                if (flgNull) { con.Close(true); }
            }

        }
        /// <summary>
        /// 体系グループ名取得
        /// </summary>
        /// <returns name="DataTable">体系グループ</returns>
        public async Task<DataTable> GetKyItemTaikeiList(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Returns every column of each non-deleted group in the office, ordered by SEQ before
            // code and name.
            sql = "SELECT A.* FROM 体系グループ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));



            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// 体系グループ登録画面との共通
        /// 体系グループコンボボックス用データ取得
        /// </summary>
        /// <returns name="DataTable">体系グループ</returns>
        public async Task<DataTable> GetPayrollSystemListForTaikeiComboData(TaikeiGroupModel param, bool showAll = false, string allValue = "全て", DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Returns two columns for a combo box: the group SEQ as the value and 結果 as the text,
            // which is the code and name joined by a colon (code "01" with name X gives "01:X").
            sql = "SELECT A.体系グループSEQ, CONCAT(A.体系グループコード , ':' , A.体系グループ名称) AS 結果";

            sql += " FROM 体系グループ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1)";// 削除フラグがnullの場合を追加

            // Sorted by group code within the fixed customer and office, so the combo lists groups
            // in code order.
            sql += "ORDER BY  A.CustomerId, A.事業所SEQ,A.体系グループコード ";

            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));



            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
        //NSA0202給与項目設定詳細の取得
        public async Task<DataTable> GetPayrollSystemRegistrationStatus(KyItemModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;

            //登録状況欄の○表示形式 ('○' が表示 NULL値が非表示)
            sql = "SELECT CASE WHEN EXISTS(SELECT 1 FROM 給与項目体系 AS X ";
            sql += "WHERE X.CustomerId = A.CustomerId ";
            sql += "AND X.事業所SEQ = A.事業所SEQ ";
            sql += "AND X.項目セットID = @項目セットID ";
            sql += "AND X.項目セット連番 = @項目セット連番 ";
            sql += "AND X.体系グループSEQ = A.体系グループSEQ ";
            sql += "AND X.有効フラグ = '1' ";
            sql += "AND (X.削除フラグ IS NULL OR X.削除フラグ != 1)) ";
            sql += "THEN '○' ELSE NULL END AS 登録状況, ";
            //取得データはテーブルに一致する項目SEQに応じた値を取得
            //締日支払日月度表示は体系グループマスタから取得
            sql += "A.体系グループコード,A.体系グループ名称,A.締日,A.支払日,A.月度表示 ";

            sql += "FROM 体系グループ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.体系グループコード,A.体系グループ名称";

            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));
            // These two parameters are used only inside the EXISTS subquery, so they decide the ○
            // mark but do not filter which groups are listed.
            dicParam.Add("@項目セットID", NsConvert.ToDBString(param.項目セットID));
            dicParam.Add("@項目セット連番", NsConvert.ToDBInteger(param.項目セット連番));

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
        //給与項目体系の取得
        public async Task<DataTable> GetTargetPayrollSystem(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;



            // Fetches one group by SEQ; a deleted or unknown SEQ matches no row.
            sql = "SELECT * FROM 体系グループ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.体系グループSEQ = @体系グループSEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY  A.体系グループSEQ,A.体系グループコード,A.体系グループ名称 ";


            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));
            dicParam.Add("@体系グループSEQ", NsConvert.ToDBInteger(param.体系グループSEQ));

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }

        //内容確認の取得
        public async Task<DataTable> GetTargetKyItemTaikei(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Uses the same filter as GetTargetPayrollSystem, but selects A.* with a different
            // ORDER BY; for the same SEQ, both return the same rows.
            sql = "SELECT A.* FROM 体系グループ AS A ";
            sql += "WHERE A.CustomerId = @CustomerId ";
            sql += "AND A.事業所SEQ = @事業所SEQ ";
            sql += "AND A.体系グループSEQ = @体系グループSEQ ";
            sql += "AND (A.削除フラグ IS NULL OR A.削除フラグ != 1) ";
            sql += "ORDER BY A.事業所SEQ,A.体系グループSEQ,A.体系グループコード, A.体系グループ名称";

            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));
            dicParam.Add("@体系グループSEQ", NsConvert.ToDBInteger(param.体系グループSEQ));

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// 体系グループ名取得
        /// </summary>
        /// <returns name="DataTable">体系グループ</returns>
        public async Task<DataTable> GetPayrollSystemList(TaikeiGroupModel param, DBCommon con = null)
        {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable retDt = new DataTable();
            string sql = "";
            bool flgNull = false;

            // Returns every non-deleted group of the office. The ORDER BY columns are both fixed
            // by the WHERE clause, so the order of rows within the result is left to the database.
            sql = "SELECT * FROM 体系グループ ";
            sql += "WHERE CustomerId = @CustomerId ";
            sql += "AND 事業所SEQ = @事業所SEQ ";
            sql += "AND (削除フラグ IS NULL OR 削除フラグ != 1)";// 削除フラグがnullの場合を追加
            sql += "ORDER BY  CustomerId,事業所SEQ ";

            dicParam.Add("@CustomerId", NsConvert.ToDBString(param.CustomerId));
            dicParam.Add("@事業所SEQ", NsConvert.ToDBInteger(param.事業所SEQ));



            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {
                // SQL実行
                return await con.GetDataAsync(sql, dicParam);
            }
            catch
            {
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(true); }
            }
        }

    }
}
