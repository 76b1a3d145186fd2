/*
 * Turns the rows of a DataTable into a list of Model.KyItemModel objects, one per row and in row
 * order, and picks one model out of such a list. The list from GetKyItemModelList can go straight
 * to GetPrimaryKyItemModel. That gives the first row's model when there are rows, and otherwise a
 * new empty model or null. The class keeps no state, so each call works only on its arguments.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;

namespace CALVERIA.Controller
{
    /// <summary>
    /// 給与項目テーブルの基礎Controllerクラス
    /// </summary>
    internal class KyItemBaseController
    {
        //=========================================================================================
        //                             ModelListから先頭のモデルを取得するメソッド
        //=========================================================================================
        /// <summary>
        /// ModelListの先頭の項目モデルを返すメソッド
        /// </summary>
        /// <param name="models"></param>
        /// <param name="none"></param>
        /// <returns></returns>
        public Model.KyItemModel GetPrimaryKyItemModel(List<Model.KyItemModel> models, bool none = false)
        {
            // Any list with at least one entry returns its first element itself, the same object
            // that stays in the list, so changes made through the result show in the list too. A
            // null list throws NullReferenceException here, because Count is read before any other
            // check.
            if (models.Count >= 1)
            {
                return models[0];
            }
            else
            {
                // Only an empty list reaches this branch, and none picks what comes back. With
                // true the result is null, which the caller must test before use. With the default
                // false it is a newly constructed model whose members hold whatever the
                // KyItemModel constructor gives them.
                if (none)
                {
                    return null;
                }
                else
                {
                    return new Model.KyItemModel();
                }
            }
        }

        //=========================================================================================
        //                             DataTableをListに変換するメソッド
        //=========================================================================================
        /// <summary>
        /// DataTableをListに変換するメソッド
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model.KyItemModel> GetKyItemModelList(DataTable dt)
        {
            // The list is created before the row check, so both the empty path and the filled path
            // return a list and never null.
            List<Model.KyItemModel> lst種別 = new List<Model.KyItemModel>();

            //行数が1未満の場合
            if (dt == null || dt.Rows.Count < 1)
            {
                // A null table and a table with zero rows are treated alike: the caller gets the
                // empty list.
                return lst種別;
            }
            else
            {
                //行数が1以上の場合
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    // One model is appended for each row before its fields are set, so lst種別[i]
                    // below always refers to the model just added. For 3 rows, i runs 0, 1, 2 and
                    // the list ends with 3 models matching row order.
                    lst種別.Add(new Model.KyItemModel());

                    // Every column is looked up by name, so the table must contain each column
                    // read below. The DataRow indexer throws ArgumentException for a missing name.
                    // The exception then leaves the method and no partial list is returned.
                    lst種別[i].CustomerId = Ns.Common.NsConvert.toString(dt.Rows[i]["CustomerId"]);
                    // Each column goes through the converter matching its model property. toInt is
                    // used for the SEQ, 連番, digit-count, 割増率 and 並び順 columns, toString for names
                    // and flags. A change to a property's type has to be matched by its converter
                    // here.
                    lst種別[i].事業所SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                    lst種別[i].体系グループSEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                    lst種別[i].項目SEQ = Ns.Common.NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                    lst種別[i].項目分類 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目分類"]);
                    lst種別[i].項目タイプ = Ns.Common.NsConvert.toString(dt.Rows[i]["項目タイプ"]);
                    lst種別[i].項目名称 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称"]);
                    lst種別[i].項目名称1 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称1"]);
                    lst種別[i].項目名称2 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称2"]);
                    lst種別[i].項目名称3 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称3"]);
                    lst種別[i].項目名称4 = Ns.Common.NsConvert.toString(dt.Rows[i]["項目名称4"]);
                    lst種別[i].項目セットID = Ns.Common.NsConvert.toString(dt.Rows[i]["項目セットID"]);
                    lst種別[i].項目セット連番 = Ns.Common.NsConvert.toInt(dt.Rows[i]["項目セット連番"]);
                    lst種別[i].属性変更可否 = Ns.Common.NsConvert.toString(dt.Rows[i]["属性変更可否"]);
                    lst種別[i].入力区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["入力区分"]);
                    lst種別[i].標準入力区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["標準入力区分"]);
                    lst種別[i].入力単位 = Ns.Common.NsConvert.toString(dt.Rows[i]["入力単位"]);
                    lst種別[i].整数部桁数 = Ns.Common.NsConvert.toInt(dt.Rows[i]["整数部桁数"]);
                    lst種別[i].小数部桁数 = Ns.Common.NsConvert.toInt(dt.Rows[i]["小数部桁数"]);
                    lst種別[i].まるめ方法 = Ns.Common.NsConvert.toString(dt.Rows[i]["まるめ方法"]);
                    lst種別[i].割増率 = Ns.Common.NsConvert.toInt(dt.Rows[i]["割増率"]);
                    lst種別[i].加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["加算区分"]);
                    lst種別[i].時間外基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["時間外基礎"]);
                    lst種別[i].不就労基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["不就労基礎"]);
                    lst種別[i].割増基礎区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["割増基礎区分"]);
                    lst種別[i].社保算定基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["社保算定基礎"]);
                    lst種別[i].労保算定基礎 = Ns.Common.NsConvert.toString(dt.Rows[i]["労保算定基礎"]);
                    lst種別[i].課税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["課税区分"]);
                    lst種別[i].固定的賃金区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["固定的賃金区分"]);
                    lst種別[i].印字有無 = Ns.Common.NsConvert.toString(dt.Rows[i]["印字有無"]);
                    lst種別[i].日割り計算有無 = Ns.Common.NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                    lst種別[i].有休加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["有休加算区分"]);
                    lst種別[i].有休加算対象区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["有休加算対象区分"]);
                    lst種別[i].欠勤控除単価区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["欠勤控除単価区分"]);
                    lst種別[i].介護保険料加算区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["介護保険料加算区分"]);
                    lst種別[i].まるめ時期 = Ns.Common.NsConvert.toString(dt.Rows[i]["まるめ時期"]);
                    lst種別[i].通勤手当減額区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["通勤手当減額区分"]);
                    lst種別[i].基礎単価使用区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["基礎単価使用区分"]);
                    lst種別[i].手当消費税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["手当消費税区分"]);
                    lst種別[i].小数非課税区分 = Ns.Common.NsConvert.toString(dt.Rows[i]["小数非課税区分"]);
                    lst種別[i].旧システム項目分類 = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システム項目分類"]);
                    lst種別[i].旧システム項目タイプ = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システム項目タイプ"]);
                    // 旧システム項目番号, 旧システム計算式数 and 旧システムデータ1 and 2 are read with toInt, while
                    // 旧システムデータ3 and 4 below are read with toString.
                    lst種別[i].旧システム項目番号 = Ns.Common.NsConvert.toInt(dt.Rows[i]["旧システム項目番号"]);
                    lst種別[i].旧システム計算式数 = Ns.Common.NsConvert.toInt(dt.Rows[i]["旧システム計算式数"]);
                    lst種別[i].旧システムデータ1 = Ns.Common.NsConvert.toInt(dt.Rows[i]["旧システムデータ1"]);
                    lst種別[i].旧システムデータ2 = Ns.Common.NsConvert.toInt(dt.Rows[i]["旧システムデータ2"]);
                    lst種別[i].旧システムデータ3 = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システムデータ3"]);
                    lst種別[i].旧システムデータ4 = Ns.Common.NsConvert.toString(dt.Rows[i]["旧システムデータ4"]);
                    lst種別[i].並び順 = Ns.Common.NsConvert.toInt(dt.Rows[i]["並び順"]);
                    lst種別[i].有効フラグ = Ns.Common.NsConvert.toString(dt.Rows[i]["有効フラグ"]);
                    lst種別[i].削除フラグ = Ns.Common.NsConvert.toString(dt.Rows[i]["削除フラグ"]);
                    // 削除日時, 作成日時 and 更新日時 are all read through toDateTime with the same "D"
                    // argument. Each is followed by the matching 者ID column as a string.
                    lst種別[i].削除日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["削除日時"], "D");
                    lst種別[i].削除者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["削除者ID"]);
                    lst種別[i].作成日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                    lst種別[i].作成者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["作成者ID"]);
                    lst種別[i].更新日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                    lst種別[i].更新者ID = Ns.Common.NsConvert.toString(dt.Rows[i]["更新者ID"]);
                }
            }

            // Reached only after at least one row was read; the list then holds exactly
            // dt.Rows.Count models.
            return lst種別;
        }
    }
}
