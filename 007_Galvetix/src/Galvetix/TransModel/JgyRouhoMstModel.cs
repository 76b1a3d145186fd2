using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所労保情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyRouhoMstModel : JgyRouhoMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyRouhoMstModel() { }

    }

}
