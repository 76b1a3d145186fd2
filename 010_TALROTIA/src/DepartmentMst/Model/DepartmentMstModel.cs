using Ns.Common;
using Galvetix.Utility.Common.Extention;
using Galvetix.Utility.Controller;
using Galvetix.Utility.Validate;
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
