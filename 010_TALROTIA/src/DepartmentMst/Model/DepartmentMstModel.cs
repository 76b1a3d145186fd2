using Ns.Common;
using Galvetix.Utility.Controller;
using DepartmentMst.BaseModel;

namespace DepartmentMst.Model
{
    /// <summary>
    ///     部門マスタモデル
    /// </summary>
    public class DepartmentMstModel : DepartmentMstBaseModel
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        public DepartmentMstModel()
        {
        }

    }
}
