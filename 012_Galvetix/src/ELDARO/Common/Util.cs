using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Galvetix.Utility;
using Ns.Common.User;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace ELDARO.ELDAROCommon
{
    /// <summary>
    /// ELDARO 画面共通処理
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// 選択中の事業所の月度表示方式（事業所基本設定マスタ.日付入力形式）を取得します
        /// 戻値："1" 西暦 / "2" 和暦 / 未設定は ""
        /// </summary>
        public static async Task<string> GetJgyDateDispType()
        {
            DBCommon db = new DBCommon();
            try
            {
                await db.Open();
                DataTable dt = await db.GetDataAsync(
                    "SELECT 日付入力形式 FROM 事業所基本設定マスタ WHERE CustomerId = @CustomerId AND 事業所SEQ = @事業所SEQ AND 削除フラグ = '0'",
                    new Dictionary<string, object> { { "@CustomerId", UserInfo.CustomerId }, { "@事業所SEQ", UserSetting.SelectedJgy } });
                return dt.Rows.Count == 0 ? "" : NsConvert.toString(dt.Rows[0]["日付入力形式"]);
            }
            finally
            {
                db.Close();
            }
        }
    }
}
