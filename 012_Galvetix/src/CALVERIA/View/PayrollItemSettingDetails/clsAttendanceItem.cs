/*
 * Static helpers for the attendance-item detail settings. It holds constants for numbering keys,
 * the item class and formula-detail column positions, and provides a fixed value/text table for
 * input-type choices, a cut of a string to a Shift_JIS byte limit, and a per-type renumbering of
 * formula detail rows. No method keeps state between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Model;

namespace CALVERIA.View.PayrollItemSettingDetails
{
    internal class clsAttendanceItem
    {
        #region 採番用定数
        /// <summary>
        /// 給与項目条件設定テーブル(KY_ITEM_CONDITION_INFO)
        /// </summary>
        public const string NUMBERID_KY_ITEMSEQ = "KY01";

        /// <summary>
        /// 給与項目計算式設定テーブル(KY_ITEM_FORMULA_INFO)
        /// </summary>
        public const string NUMBERID_KY_FORMULASEQ = "KY02";

        /// <summary>
        /// 給与項目計算式設定テーブル(KY_ITEM_FORMULA_DETAIL_INFO)
        /// </summary>
        public const string NUMBERID_KY_FORMULA_DETAILSEQ = "KY03";
        #endregion


        #region 項目名称
        /// <summary>
        /// 勤怠項目の分類名称
        /// </summary>
        public const string ITEMNAME_OTHER = "勤怠項目";
        #endregion

        #region 定数
        //項目分類
        public const string itemClass = "1";

        //計算式明細行のカラム
        //通番
        public const int colNum = 0;
        //行使用条件（行から）
        public const int colTerms = 1;
        //計算式
        public const int colFormula = 2;

        public const string kintai_Syukunicchoku = "FA10";
        #endregion

        /// <summary>
        /// データベースアクセス
        /// </summary>
        private DBCommon dbCon = new DBCommon();

        #region Combo
        /// <summary>
        /// Rows pair keys[i] as Text with values[i] as Value, so both lists must keep the same
        /// length and order; a shorter values list makes the loop throw.
        /// </summary>
        public static DataTable createTestDataForInpuType()
        {
            DataTable dt = new DataTable();
            List<string> keys = new List<string>()
            {
                "未使用"
                ,"システム標準設定"
                ,"毎回入力"
                ,"前月値使用"
                ,"計算"
                ,"個人固定"
                ,"給与体系固定"
            };
            List<string> values = new List<string>()
            {
                "0"
                ,"1"
                ,"2"
                ,"3"
                ,"4"
                ,"5"
                ,"6"
            };

            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            for (int i = 0; i <= keys.Count - 1; i++)
            {
                DataRow dr = dt.NewRow();
                dr["Text"] = keys[i];
                dr["Value"] = values[i];
                dt.Rows.Add(dr);
            }

            return dt;
        }
        #endregion

        #region 汎用データ処理
        /// <summary>
        /// Keeps whole characters from the front while their summed Shift_JIS byte count fits
        /// maxBytes, so a double-byte character is never split. For example, maxBytes 5 with three
        /// full-width kana of 2 bytes each keeps the first two, because adding the third would make
        /// 6. A null input throws at the foreach.
        /// </summary>
        public static string TruncateByByteLength(string input, int maxBytes)
        {
            int currentByteLength = 0;
            int charByteLength = 0;
            StringBuilder result = new StringBuilder();

            foreach (char c in input)
            {
                charByteLength = Encoding.GetEncoding("shift_jis").GetByteCount(c.ToString());

                // Stops at the first character that would overflow, so no narrower character after
                // it is added even if it would fit.
                if (currentByteLength + charByteLength > maxBytes)
                    break; // 指定バイト数を超えたらループを抜ける

                result.Append(c);
                currentByteLength += charByteLength;
            }

            return result.ToString();
        }

        /// <summary>
        /// Sorts by 行番号, then numbers from 1 within each 式区分, taking the types in the order they
        /// first appear after sorting. Rows whose 削除フラグ is neither empty nor "0" keep their old
        /// number and take no number. Example: A(1), B(2), A(3, flag 1), A(4) become A 1, B 1, A 3
        /// unchanged, A 2.
        /// </summary>
        public static List<KyItemFormulaDtlModel> 
            ModelListPutInOrderRowNum(List<KyItemFormulaDtlModel> modelList)
        {
            int rowNum = 1;
            List<string> typeNames = new List<string>();
            modelList = modelList.OrderBy(x => x.行番号).ToList();
            typeNames = modelList.Select(x => x.式区分).Distinct().ToList();
            foreach (var type in typeNames)
            {
                foreach (var model in modelList)
                {
                    if (model.式区分 == type)
                    {
                        //削除フラグ1以外で番号付け
                        if (NsConvert.toString(model.削除フラグ) == ""
                            || NsConvert.toString(model.削除フラグ) == "0")
                        {
                            // This changes the model objects themselves, so the caller's own list
                            // also sees the new numbers.
                            model.行番号 = rowNum;
                            rowNum++;
                        }
                    }
                }
                rowNum = 1;
            }
            return modelList;
        }
        #endregion
    }
}
