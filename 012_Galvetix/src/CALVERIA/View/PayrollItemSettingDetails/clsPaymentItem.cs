/*
 * Holds the constants for payment items on the payroll item detail screen: numbering IDs, item
 * class "3", the formula grid column indexes and several item-set codes. It also has two static
 * helpers that keep no state. TruncateByByteLength shortens text to fit a Shift_JIS byte limit.
 * ModelListPutInOrderRowNum gives non-deleted formula detail rows consecutive numbers starting at
 * 1 inside each formula division. Each instance also owns a DBCommon object created with it.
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
    /// クラス：clsPaymentItem
    /// 概要　：支給項目のロジック
    /// </summary>
    internal class clsPaymentItem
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
        /// 支給項目名称
        /// </summary>
        public const string ITEMNAME_OTHER = "支給項目";

        /// <summary>
        /// 項目分類（支給）
        /// </summary>
        public const string itemClass = "3";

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
        /// 支給：基本給
        /// </summary>
        public const string sikyu_Kihonkyu = "BA30";

        /// <summary>
        /// 支給：時間外
        /// </summary>
        public const string sikyu_Zikangai = "CM30";

        /// <summary>
        /// 支給：超割増残業
        /// </summary>
        public const string sikyu_Choukawarimashizangyou = "CR30";

        /// <summary>
        /// 支給：不就労控除
        /// </summary>
        public const string sikyu_Fusyuroukouzyo = "DL30";

        /// <summary>
        /// 支給：宿日直
        /// </summary>
        public const string sikyu_Syukunicchoku = "FA30";

        /// <summary>
        /// 支給：通勤
        /// </summary>
        public const string sikyu_Tsuukin = "EA30";

        /// <summary>
        /// 支給：食事
        /// </summary>
        public const string sikyu_Shokuzi = "GA30";


        /// <summary>
        /// 文字列をShift_JISで指定バイト数以内に切り詰めます
        /// </summary>
        /// <param name="input">対象文字列</param>
        /// <param name="maxBytes">最大バイト数</param>
        /// <returns>切り詰めた文字列</returns>
        public static string TruncateByByteLength(string input, int maxBytes)
        {
            // byteCount is the Shift_JIS length of the text kept so far; charBytes is the cost of
            // the character being tested.
            int byteCount = 0;
            int charBytes = 0;
            StringBuilder result = new StringBuilder();

            foreach (char c in input)
            {
                // Example with maxBytes 4 and "AあB": A costs 1, あ costs 2 for a total of 3, and B
                // would make 4, which still fits, so the whole string is returned.
                charBytes = Encoding.GetEncoding("shift_jis").GetByteCount(new[] { c });
                if (byteCount + charBytes > maxBytes)
                {
                    // The first character that would exceed the limit ends the loop, even if later
                    // characters are narrower. A null input throws at the foreach, and a maxBytes
                    // of 0 or less returns "".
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
        public clsPaymentItem()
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
            // The number handed to the next non-deleted row of the current division.
            int rowNum = 1;
            // Sorting first keeps the relative order of rows within a division; because OrderBy is
            // stable, equal 行番号 values stay in their incoming order.
            modelList = modelList.OrderBy(x => x.行番号).ToList();

            // Distinct over the sorted list fixes the division order by first appearance; the
            // inner loop then walks every row once per division.
            foreach (string formulaDivision in modelList.Select(x => x.式区分).Distinct().ToList())
            {
                foreach (KyItemFormulaDtlModel model in modelList)
                {
                    if (model.式区分 == formulaDivision)
                    {
                        // A flag converting to anything other than "" or "0" marks the row
                        // deleted, so it is skipped and its 行番号 is left unchanged. Example: A/2,
                        // A/4 (flag "1"), A/6 become A/1, A/4, A/2.
                        if (NsConvert.toString(model.削除フラグ) == "" || NsConvert.toString(model.削除フラグ) == "0")
                        {
                            model.行番号 = rowNum;
                            rowNum += 1;
                        }
                    }
                }
                // Resetting here makes numbering independent per division, so two divisions can
                // both have a row 1.
                rowNum = 1;
            }
            // A new list object is returned, but it holds the caller's model instances, which now
            // carry the updated numbers.
            return modelList;
        }
    }
}
