using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 管轄安定情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JobCenterMstModel : JobCenterMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JobCenterMstModel() { }

    }

    /// <summary>
    /// 管轄安定情報マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class JobPostMstModel : JobPostMstBaseModel
    {

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public JobPostMstModel() { }

    }

}
