using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所所在地情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyLocationMstModel : JgyLocationMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyLocationMstModel() { }

    }

}
