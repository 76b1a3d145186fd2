using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所基本設定マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyBasicSetMstModel : JgyBasicSetMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyBasicSetMstModel() { }

    }

}
