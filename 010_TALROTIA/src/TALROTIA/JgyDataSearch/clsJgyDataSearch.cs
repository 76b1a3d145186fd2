/*
 * Holds five program-name constants and a helper that adds a 事業所権限 row for the logged-in user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace TALROTIA.JgyDataSearch
{
    /// <summary>
    /// 事業所一覧の定数と共通処理
    /// </summary>
    public partial class clsJgyDataSearch
    {
        // その他メニューから起動する旧プログラム
        public const string EXE_OLD_SHAA02 = "SHAA02";
        public const string EXE_OLD_SHAB01 = "SHAB01";
        public const string EXE_OLD_SHAB02 = "SHAB02";
        public const string EXE_OLD_SHAB03 = "SHAB03";
        public const string EXE_OLD_SHAC01 = "SHAC01";

        /// <summary>
        /// ログイン者に事業所の権限を付ける（事業所権限）。権限で絞られている（行のある）ログイン者だけに書く：
        /// 行の無いログイン者は制限なしのまま新しい事業所も見える。呼び出し側のトランザクションで書く
        /// </summary>
        public static async Task saveForJgyAuthority(DBCommon dbCon, int jgySeq)
        {
            // INSERT ... SELECT with WHERE EXISTS inserts one row only when the user already has a
            // 事業所権限 row for this customer. Otherwise it inserts nothing and raises no error. The
            // customer and user come from UserInfo, not from the caller.
            await dbCon.ExecuteAsync("INSERT INTO 事業所権限 (CustomerId, UserId, 事業所SEQ) SELECT @CustomerId, @UserId, @事業所SEQ"
                + " WHERE EXISTS (SELECT 1 FROM 事業所権限 WHERE CustomerId = @CustomerId AND UserId = @UserId)",
                new Dictionary<string, object>
                {
                    { "@CustomerId", NsConvert.toString(UserInfo.CustomerId) },
                    { "@UserId", NsConvert.toString(UserInfo.UserId) },
                    { "@事業所SEQ", jgySeq },
                }, true);
        }
    }
}
