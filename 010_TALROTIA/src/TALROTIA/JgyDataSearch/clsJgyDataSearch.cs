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
        /// ログイン者に事業所の権限を付ける（事業所権限）。呼び出し側のトランザクションで書く
        /// </summary>
        public static async Task saveForJgyAuthority(DBCommon dbCon, int jgySeq)
        {
            await dbCon.ExecuteAsync("INSERT INTO 事業所権限 (CustomerId, UserId, 事業所SEQ) VALUES (@CustomerId, @UserId, @事業所SEQ)",
                new Dictionary<string, object>
                {
                    { "@CustomerId", NsConvert.toString(UserInfo.CustomerId) },
                    { "@UserId", NsConvert.toString(UserInfo.UserId) },
                    { "@事業所SEQ", jgySeq },
                }, true);
        }
    }
}
