/*
 * Converts a code master value into its counterpart by finding the row whose VALUE column equals
 * the given string and returning that row's first-column entry.
 */
using Ns.Common;
using System.Data;

namespace CALVERIA.Common
{
    /// <summary>
    /// ユーティリティクラス
    /// 各画面共通で使用するメソッドを記述
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// コードマスタの表示値を変換する
        /// </summary>
        /// <param name="dt">コードマスタから選択項目を取得したもの</param>
        /// <param name="value">指定したい値</param>
        /// <returns name="string">指定した値の対応値</returns>
        public static string GetCodeValue(DataTable dt, string value)
        {
            string retStr = "";
            int chkNum = 1;
            int keyNum = 0;

            //DataTableの列名から値を取る列数を決める
            for (int i = 0; i <= dt.Columns.Count - 1; i++)
            {

                // If no column is named VALUE, chkNum keeps its default of 1, and the second
                // column is compared instead.
                if (dt.Columns[i].ColumnName == "VALUE")
                {
                    chkNum = i;
                    break;
                }

            }

            //Value値を引数の値で作成される対応値に変換する
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                if (NsConvert.toString(dt.Rows[i][chkNum]) == value)
                {
                    // keyNum stays 0, so the result comes from the first column and the first
                    // match wins. Example: rows ("A","1") and ("B","2") with value "2" return "B".
                    // With no match, the result is "".
                    retStr = NsConvert.toString(dt.Rows[i][keyNum]);
                    break;
                }
            }

            return retStr;
        }
    }
}
