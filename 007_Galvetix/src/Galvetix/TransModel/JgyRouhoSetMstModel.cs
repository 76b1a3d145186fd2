using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 事業所労保設定マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JgyRouhoSetMstModel : JgyRouhoSetMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JgyRouhoSetMstModel() { }

    }

}
