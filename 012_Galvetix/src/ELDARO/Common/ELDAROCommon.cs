/*
 * Reads the date input format of the selected office from 事業所基本設定マスタ. It opens a DBCommon
 * connection for this one query and closes it even when the query throws.
 */
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Ns.Common.User;
using System.Collections.Generic;
using System.Threading.Tasks;

// ELDARO の画面が共通で使う処理（どこにも無かったため、呼び出し側から書いたもの）
namespace ELDARO.ELDAROCommon
{
    public static class Util
    {
        /// <summary>
        /// 選択中の事業所の日付表示形式（事業所基本設定マスタ.日付入力形式）を取得する。
        /// 未設定の場合は空文字（画面はデザイナの設定のまま）。
        /// </summary>
        public static async Task<string> GetJgyDateDispType()
        {
            var db = new DBCommon();
            try
            {
                await db.Open();
                var dt = await db.GetDataAsync(
                    "SELECT 日付入力形式 FROM 事業所基本設定マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0'",
                    new Dictionary<string, object> { ["@CustomerId"] = UserInfo.CustomerId, ["@事業所SEQ"] = UserSetting.SelectedJgy });
                // If the customer and office have no undeleted row, the result is an empty string.
                // Otherwise the first row's value is passed through NsConvert.toString.
                return dt.Rows.Count == 0 ? "" : NsConvert.toString(dt.Rows[0]["日付入力形式"]);
            }
            finally
            {
                db.Close();
            }
        }
    }
}
