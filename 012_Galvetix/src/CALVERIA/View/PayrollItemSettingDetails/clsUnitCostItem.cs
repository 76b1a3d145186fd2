/*
 * Holds the constants for unit-cost items on the payroll item detail screen: numbering IDs, item
 * class "2", the formula grid column indexes, an enum mirroring those indexes and two item-set
 * codes. It also has two stateless static helpers: TruncateByByteLength cuts text to a Shift_JIS
 * byte budget, and ModelListPutInOrderRowNum renumbers non-deleted formula detail rows from 1
 * within each formula division. Each instance also creates its own DBCommon object.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galvetix.Controls;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Ns.Exceptions;
using CALVERIA.Model;
using CALVERIA.Common;

namespace CALVERIA.View.PayrollItemSettingDetails
{
    /// <summary>
    /// クラス：clsUnitCostItem
    /// 概要　：単価項目のロジック
    /// </summary>
    internal class clsUnitCostItem
    {
        #region メンバ変数定義


        /// <summary>
        /// 採番ID（項目）
        /// </summary>
        public const string NUMBERID_KY_ITEMSEQ = "KY01";

        /// <summary>
        /// 採番ID（式）
        /// </summary>
        public const string NUMBERID_KY_FORMULASEQ = "KY02";

        /// <summary>
        /// 採番ID（式詳細）
        /// </summary>
        public const string NUMBERID_KY_FORMULA_DETAILSEQ = "KY03";

        /// <summary>
        /// 単価項目名称
        /// </summary>
        public const string ITEMNAME_OTHER = "単価項目";

        /// <summary>
        /// 項目分類（単価）
        /// </summary>
        public const string itemClass = "2";

        /// <summary>
        /// 列：番号
        /// </summary>
        public const int colNum = 0;

        /// <summary>
        /// 列：条件
        /// </summary>
        public const int colTerms = 1;

        /// <summary>
        /// 列：計算式
        /// </summary>
        public const int colFormula = 2;

        /// <summary>
        /// 計算式スプレッドの列（ucUnitCostItem が名前で引く）
        /// </summary>
        public enum clsClm_CalculationFormula
        {
            /// <summary>
            /// The enum values are taken from the column constants, so No is 0, Condition is 1 and
            /// Formula is 2, and changing a constant moves the matching enum value with it.
            /// </summary>
            No = colNum,
            Condition = colTerms,
            Formula = colFormula,
        }

        /// <summary>
        /// 単価：欠勤控除単価
        /// </summary>
        public const string tanka_Kekkinkoujyotanka = "DY20";

        /// <summary>
        /// 単価：深夜労働手当
        /// </summary>
        public const string tanka_Shinyaroudouteate = "CE20";


        /// <summary>
        /// 文字列をShift_JISで指定バイト数以内に切り詰めます
        /// </summary>
        /// <param name="input">対象文字列</param>
        /// <param name="maxBytes">最大バイト数</param>
        /// <returns>切り詰めた文字列</returns>
        public static string TruncateByByteLength(string input, int maxBytes)
        {
            // Characters are measured one by one and appended while the running byte total stays
            // within maxBytes.
            int byteCount = 0;
            int charBytes = 0;
            StringBuilder result = new StringBuilder();

            foreach (char c in input)
            {
                // Example: "ｱｲあ" with maxBytes 3. Half-width katakana costs 1 byte each, giving 2,
                // and あ would make 4, so "ｱｲ" is returned.
                charBytes = Encoding.GetEncoding("shift_jis").GetByteCount(new[] { c });
                if (byteCount + charBytes > maxBytes)
                {
                    // The loop ends at the first character that does not fit; a maxBytes of 0 or
                    // less gives "", and a null input throws at the foreach.
                    break;
                }
                result.Append(c);
                byteCount += charBytes;
            }
            return result.ToString();
        }


        /// <summary>
        /// DB共通処理
        /// </summary>
        private DBCommon dbCon = new DBCommon();

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public clsUnitCostItem()
        {
        }

        #endregion

        /// <summary>
        /// 式区分ごとに、削除されていない行の行番号を振り直します
        /// </summary>
        /// <param name="modelList">項目設定詳細画面「式詳細モデル」</param>
        /// <returns>項目設定詳細画面「式詳細モデル」</returns>
        public static List<KyItemFormulaDtlModel> ModelListPutInOrderRowNum(List<KyItemFormulaDtlModel> modelList)
        {
            // Reset to 1 after each division so numbering restarts per division.
            int rowNum = 1;
            // OrderBy is stable and returns a new list. The caller's list keeps its order, but its
            // model objects are the ones renumbered.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            // Each distinct division triggers one full scan of the sorted list, in order of first
            // appearance.
            foreach (string formulaDivision in modelList.Select(x => x.式区分).Distinct().ToList())
            {
                foreach (KyItemFormulaDtlModel model in modelList)
                {
                    if (model.式区分 == formulaDivision)
                    {
                        // Rows whose 削除フラグ converts to something other than "" or "0" are skipped
                        // and keep their 行番号. Example: X/5, X/2 (flag "1"), X/9 sort to X/2, X/5,
                        // X/9 and become X/2, X/1, X/2.
                        if (NsConvert.toString(model.削除フラグ) == "" || NsConvert.toString(model.削除フラグ) == "0")
                        {
                            model.行番号 = rowNum;
                            rowNum += 1;
                        }
                    }
                }
                rowNum = 1;
            }
            // The result is in the old sorted order, not re-sorted by the new numbers.
            return modelList;
        }
    }
}
