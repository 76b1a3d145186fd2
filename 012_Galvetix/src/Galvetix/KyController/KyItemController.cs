/*
 * Reads payroll item settings for one customer, office and 体系グループ. It returns the registered
 * items, the set items that could still be added (fixed sets not yet used, missing items of sets
 * already used), the items of default sets, and whether the group has any items at all. Every
 * method follows the same order: await DbOpen with the optional connection, overwrite the
 * inherited sql string, build a new parameters dictionary, run the query through dbCon, and call
 * DbClose in finally. The three set-item queries select the same column list from 給与項目基礎, so
 * callers can handle their results alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galvetix.Utility.Base;
using Galvetix.Utility.Provider.Common;
using Galvetix.KyModel;
using System.Data;
using Ns.Common;

namespace Galvetix.KyController
{
    public class KyItemController : KyItemBaseController
    {
        /// <summary>
        /// モデルで指定した条件で給与項目をＤＢから取得するＳＱＬと設定情報を返す
        /// </summary>
        public async Task<DataTable> GetKyItemList(KyItemModel model, DBCommon con = null)
        {
            try
            {
                // Must come before dbCon is used; DbClose in finally pairs with it.
                await DbOpen(con);

                sql = "SELECT A.* " +
                            "FROM 給与項目 AS A ";
                // Joining 給与項目基礎 on 項目分類 and 項目タイプ drops any item whose master pair is missing;
                // the WHERE clause also drops it if that master row is deleted.
                sql = sql + "INNER JOIN 給与項目基礎 AS B ";
                sql = sql + "ON B.項目分類 = A.項目分類 ";
                sql = sql + "AND B.項目タイプ = A.項目タイプ ";
                // A set row matches when it has the item's own 項目セット連番, or when its ID is 'AA90'
                // and its 連番 is 1; for example an item in set 'AA90' with 連番 3 still finds the set
                // row 'AA90'/1.
                sql = sql + "INNER JOIN 給与項目セット AS C ";
                sql = sql + "ON   C.項目セットID = A.項目セットID ";
                sql = sql + "AND (C.項目セット連番 = A.項目セット連番 OR ";
                sql = sql + " (C.項目セットID = 'AA90' ";
                sql = sql + " AND C.項目セット連番 = 1)) ";
                // 給与項目体系 must hold a row with the same customer, office, set ID, 連番 and group, and
                // that row must have 有効フラグ '1' and 削除フラグ '0', otherwise the item is left out.
                sql = sql + "INNER JOIN 給与項目体系 AS D ";
                sql = sql + "ON   D.CustomerId = A.CustomerId ";
                sql = sql + "AND   D.事業所SEQ = A.事業所SEQ ";
                sql = sql + "AND   D.項目セットID = A.項目セットID ";
                sql = sql + "AND   D.項目セット連番 = A.項目セット連番 ";
                sql = sql + "AND   D.体系グループSEQ = A.体系グループSEQ ";

                // Only the item's own 有効フラグ '1' and 削除フラグ '0' rows pass; inactive items are never
                // returned by this method.
                sql = sql + "WHERE A.CustomerId = @CustomerId ";
                sql = sql + "AND   A.事業所SEQ = @事業所SEQ ";
                sql = sql + "AND   A.体系グループSEQ = @体系グループSEQ ";
                sql = sql + "AND   A.有効フラグ = '1' ";
                sql = sql + "AND   A.削除フラグ = '0' ";
                sql = sql + "AND   B.削除フラグ = '0' ";
                sql = sql + "AND   C.削除フラグ = '0' ";
                sql = sql + "AND   D.有効フラグ = '1' ";
                sql = sql + "AND   D.削除フラグ = '0' ";
                // Customer, office and group are fixed by the parameters, so in effect the rows
                // come back in 項目SEQ order.
                sql = sql + "ORDER BY A.CustomerId,A.事業所SEQ,A.体系グループSEQ,A.項目SEQ ";
                
                // A new dictionary on each call, so no key from an earlier query stays in the map
                // passed to this one.
                parameters=new Dictionary<string,object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
 
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }


        /// <summary>
        /// 項目固定の給与項目セットのうち、未登録のセットの項目を取得する
        /// </summary>
        public async Task<DataTable> GetKyItemListForFixedSet(KyItemModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // Returns one row for each detail item of each set flagged 項目固定有無 '1' that the
                // group has not yet used.
                sql = "SELECT ";
                sql = sql + "A.項目セットID, ";
                sql = sql + "A.項目セット連番, ";
                sql = sql + "B.項目セット分類, ";
                sql = sql + "C.項目分類, ";
                sql = sql + "C.項目タイプ, ";
                sql = sql + "C.項目基礎名称 AS 項目名称, ";
                sql = sql + "C.項目名称1, ";
                sql = sql + "C.項目名称2, ";
                sql = sql + "C.項目名称3, ";
                sql = sql + "C.項目名称4, ";
                sql = sql + "C.属性変更可否, ";
                sql = sql + "C.標準入力区分, ";
                sql = sql + "C.入力単位, ";
                sql = sql + "C.整数部桁数, ";
                sql = sql + "C.小数部桁数, ";
                sql = sql + "C.まるめ方法, ";
                sql = sql + "C.割増率, ";
                sql = sql + "C.加算区分, ";
                sql = sql + "C.時間外基礎, ";
                sql = sql + "C.不就労基礎, ";
                sql = sql + "C.割増基礎区分, ";
                sql = sql + "C.社保算定基礎, ";
                sql = sql + "C.労保算定基礎, ";
                sql = sql + "C.課税区分, ";
                sql = sql + "C.固定的賃金区分, ";
                sql = sql + "C.日割り計算有無, ";
                sql = sql + "C.有休加算区分, ";
                sql = sql + "C.有休加算対象区分, ";
                sql = sql + "C.欠勤控除単価区分, ";
                sql = sql + "C.介護保険料加算区分, ";
                sql = sql + "C.まるめ時期, ";
                sql = sql + "C.通勤手当減額区分, ";
                sql = sql + "C.基礎単価使用区分,";
                sql = sql + "C.手当消費税区分,";
                sql = sql + "C.小数非課税区分,";
                sql = sql + "C.印字有無,";
                sql = sql + "C.旧システム項目分類,";
                sql = sql + "C.旧システム項目タイプ,";
                sql = sql + "C.並び順 ";
                sql = sql + "FROM 給与項目セット AS A ";
                // The detail table is joined on set ID alone, so every detail row of a set is
                // listed again under each 連番 row of that set.
                sql = sql + "INNER JOIN 給与項目セット詳細 AS B ";
                sql = sql + "ON B.項目セットID = A.項目セットID ";
                sql = sql + "INNER JOIN 給与項目基礎 AS C ";
                sql = sql + "ON C.項目分類 = B.項目分類 ";
                sql = sql + "AND C.項目タイプ = B.項目タイプ ";
                sql = sql + "WHERE   A.項目固定有無 = '1' ";
                // The NOT EXISTS test works per set (ID and 連番), not per item: once any item of
                // the set is registered for the group, the whole set drops out. Example: set S/1
                // with three detail items, one of them registered, yields no rows.
                sql = sql + "AND NOT EXISTS ";
                sql = sql + "(SELECT 1 FROM 給与項目 AS X ";
                sql = sql + " WHERE X.CustomerId = @CustomerId ";
                sql = sql + " AND X.事業所SEQ = @事業所SEQ ";
                sql = sql + " AND X.体系グループSEQ = @体系グループSEQ ";
                sql = sql + " AND X.項目セットID = A.項目セットID ";
                sql = sql + " AND X.項目セット連番 = A.項目セット連番) ";
                // All three tables must be undeleted; a deleted detail row removes just that item,
                // while a deleted set row removes the whole set.
                sql = sql + "AND A.削除フラグ = '0' ";
                sql = sql + "AND B.削除フラグ = '0' ";
                sql = sql + "AND C.削除フラグ = '0' ";
                // Rows of one set stay together, ordered by 項目分類 and 項目タイプ within it.
                sql = sql + "ORDER BY A.項目セットID,A.項目セット連番,C.項目分類,C.項目タイプ ";
                
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);

                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>
        /// 登録済みの給与項目セットのうち、未登録の基本・任意項目を取得する
        /// </summary>
        public async Task<DataTable> GetKyItemListForRelSet(KyItemModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // Lists detail items of sets the group already uses that are not yet registered
                // there, using the same columns as the fixed-set query.
                sql = "SELECT ";
                sql = sql + "A.項目セットID, ";
                sql = sql + "A.項目セット連番, ";
                sql = sql + "B.項目セット分類, ";
                sql = sql + "C.項目分類, ";
                sql = sql + "C.項目タイプ, ";
                sql = sql + "C.項目基礎名称 AS 項目名称, ";
                sql = sql + "C.項目名称1, ";
                sql = sql + "C.項目名称2, ";
                sql = sql + "C.項目名称3, ";
                sql = sql + "C.項目名称4, ";
                sql = sql + "C.属性変更可否, ";
                sql = sql + "C.標準入力区分, ";
                sql = sql + "C.入力単位, ";
                sql = sql + "C.整数部桁数, ";
                sql = sql + "C.小数部桁数, ";
                sql = sql + "C.まるめ方法, ";
                sql = sql + "C.割増率, ";
                sql = sql + "C.加算区分, ";
                sql = sql + "C.時間外基礎, ";
                sql = sql + "C.不就労基礎, ";
                sql = sql + "C.割増基礎区分, ";
                sql = sql + "C.社保算定基礎, ";
                sql = sql + "C.労保算定基礎, ";
                sql = sql + "C.課税区分, ";
                sql = sql + "C.固定的賃金区分, ";
                sql = sql + "C.日割り計算有無, ";
                sql = sql + "C.有休加算区分, ";
                sql = sql + "C.有休加算対象区分, ";
                sql = sql + "C.欠勤控除単価区分, ";
                sql = sql + "C.介護保険料加算区分, ";
                sql = sql + "C.まるめ時期, ";
                sql = sql + "C.通勤手当減額区分, ";
                sql = sql + "C.基礎単価使用区分,";
                sql = sql + "C.手当消費税区分,";
                sql = sql + "C.小数非課税区分,";
                sql = sql + "C.印字有無,";
                sql = sql + "C.旧システム項目分類,";
                sql = sql + "C.旧システム項目タイプ,";
                sql = sql + "C.並び順 ";
                sql = sql + "FROM 給与項目セット AS A ";
                sql = sql + "INNER JOIN 給与項目セット詳細 AS B ";
                sql = sql + "ON B.項目セットID = A.項目セットID ";
                sql = sql + "INNER JOIN 給与項目基礎 AS C ";

                sql = sql + "ON C.項目分類 = B.項目分類 ";
                sql = sql + "AND C.項目タイプ = B.項目タイプ ";
                // EXISTS keeps only sets (ID and 連番) for which the group already has at least one
                // 給与項目 row; sets not yet used are never listed here.
                sql = sql + "WHERE   EXISTS ";
                sql = sql + "(SELECT 1 FROM 給与項目 AS X ";
                sql = sql + " WHERE X.CustomerId = @CustomerId ";
                sql = sql + " AND X.事業所SEQ = @事業所SEQ ";
                sql = sql + " AND X.体系グループSEQ = @体系グループSEQ ";
                sql = sql + " AND X.項目セットID = A.項目セットID ";
                sql = sql + " AND X.項目セット連番 = A.項目セット連番) ";
                // This check compares the set serial, so an item counts as present and is left
                // out only when it is registered under the same serial of the set.
                sql = sql + "AND NOT EXISTS ";
                sql = sql + "(SELECT 1 FROM 給与項目 AS X ";
                sql = sql + " WHERE X.CustomerId = @CustomerId ";
                sql = sql + " AND X.事業所SEQ = @事業所SEQ ";
                sql = sql + " AND X.体系グループSEQ = @体系グループSEQ ";
                sql = sql + " AND X.項目セットID = A.項目セットID ";
                sql = sql + " AND X.項目分類 = B.項目分類 ";
                sql = sql + " AND X.項目セット連番 = A.項目セット連番 ";
                sql = sql + " AND X.項目タイプ = B.項目タイプ) ";
                // Only detail rows whose 項目セット分類 is '2' or '3' are offered. Example: used set S/1
                // with registered item X and missing items Y (分類 '2') and Z (分類 '1') returns only
                // Y.
                sql = sql + "AND   B.項目セット分類 IN ('2','3') ";
                sql = sql + "AND A.削除フラグ = '0' ";
                sql = sql + "AND B.削除フラグ = '0' ";
                sql = sql + "AND C.削除フラグ = '0' ";
                // Same ordering as the fixed-set query, so both results can be read the same way.
                sql = sql + "ORDER BY A.項目セットID,A.項目セット連番,C.項目分類,C.項目タイプ ";
                
                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
  
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }

        /// <summary>
        /// デフォルトの給与項目セットの項目を取得する
        /// </summary>
        public async Task<DataTable> GetKyItemListForDefaultSet(KyItemModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);
                // Lists every detail item of each set flagged デフォルト有無 '1', with the same columns
                // as the other set queries.
                sql = "SELECT ";
                sql = sql + "A.項目セットID, ";
                sql = sql + "A.項目セット連番, ";
                sql = sql + "B.項目セット分類, ";
                sql = sql + "C.項目分類, ";
                sql = sql + "C.項目タイプ, ";
                sql = sql + "C.項目基礎名称 AS 項目名称, ";
                sql = sql + "C.項目名称1, ";
                sql = sql + "C.項目名称2, ";
                sql = sql + "C.項目名称3, ";
                sql = sql + "C.項目名称4, ";
                sql = sql + "C.属性変更可否, ";
                sql = sql + "C.標準入力区分, ";
                sql = sql + "C.入力単位, ";
                sql = sql + "C.整数部桁数, ";
                sql = sql + "C.小数部桁数, ";
                sql = sql + "C.まるめ方法, ";
                sql = sql + "C.割増率, ";
                sql = sql + "C.加算区分, ";
                sql = sql + "C.時間外基礎, ";
                sql = sql + "C.不就労基礎, ";
                sql = sql + "C.割増基礎区分, ";
                sql = sql + "C.社保算定基礎, ";
                sql = sql + "C.労保算定基礎, ";
                sql = sql + "C.課税区分, ";
                sql = sql + "C.固定的賃金区分, ";
                sql = sql + "C.日割り計算有無, ";
                sql = sql + "C.有休加算区分, ";
                sql = sql + "C.有休加算対象区分, ";
                sql = sql + "C.欠勤控除単価区分, ";
                sql = sql + "C.介護保険料加算区分, ";
                sql = sql + "C.まるめ時期, ";
                sql = sql + "C.通勤手当減額区分, ";
                sql = sql + "C.基礎単価使用区分,";
                sql = sql + "C.手当消費税区分,";
                sql = sql + "C.小数非課税区分,";
                sql = sql + "C.印字有無,";
                sql = sql + "C.旧システム項目分類,";
                sql = sql + "C.旧システム項目タイプ,";
                sql = sql + "C.並び順 ";
                sql = sql + "FROM 給与項目セット AS A ";
                sql = sql + "INNER JOIN 給与項目セット詳細 AS B ";
                sql = sql + "ON B.項目セットID = A.項目セットID ";
                sql = sql + "INNER JOIN 給与項目基礎 AS C ";
                sql = sql + "ON C.項目分類 = B.項目分類 ";
                sql = sql + "AND C.項目タイプ = B.項目タイプ ";
                // The WHERE clause tests only flags of the master tables, so items the group has
                // already registered do not change the result.
                sql = sql + "WHERE   A.デフォルト有無 = '1' ";
                sql = sql + "AND   A.削除フラグ = '0' ";
                sql = sql + "AND   B.削除フラグ = '0' ";
                sql = sql + "AND   C.削除フラグ = '0' ";
                sql = sql + "ORDER BY A.項目セットID,A.項目セット連番,C.項目分類,C.項目タイプ ";
                
                // The keys match those of the other queries in this class.
                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
  
                return await dbCon.GetDataAsync(sql, parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                DbClose();
            }
        }
        /// <summary>
        /// 給与項目データの存在チェック
        /// </summary>
        public async Task<bool> ExistsKyItem(KyItemModel model, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                // Counts the group's 給与項目 rows without testing 有効フラグ or 削除フラグ, so a group whose
                // rows are all inactive or deleted still counts as having items.
                sql = "SELECT COUNT(*) AS 件数";
                sql = sql + " FROM 給与項目 AS A";
                sql = sql + " WHERE A.CustomerId = @CustomerId";
                sql = sql + " AND   A.事業所SEQ = @事業所SEQ";
                sql = sql + " AND   A.体系グループSEQ = @体系グループSEQ";

                parameters = new Dictionary<string, object>();
                parameters["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
                parameters["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
                parameters["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);

                DataTable dt = await dbCon.GetDataAsync(sql, parameters);

                // A null table or no rows means no items; otherwise the single 件数 value decides.
                // Example: 件数 0 gives false and 件数 5 gives true.
                if (dt == null || dt.Rows.Count <= 0) return false;
                if (NsConvert.toInt(dt.Rows[0]["件数"]) == 0) return false;

                return true;
            }
            catch
            {
                // Rethrows the exception unchanged; the finally block still closes the connection.
                throw;
            }
            finally
            {
                DbClose();
            }
        }
    }
}
