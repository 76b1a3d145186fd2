using Newtonsoft.Json;
using Dapper;
using Galvetix.Utility.DapperUtil;

namespace Galvetix.TransModel
{
    /// <summary>
    /// 部門マスターテーブルにアクセスするためのクラス。
    /// </summary>
    public class DepartmentMstModel : DepartmentMstBaseModel
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public DepartmentMstModel() { }


    }

}
