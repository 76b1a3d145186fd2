using NSA004.model;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 部門マスタモデル[DepartmentMstModel]
    /// </summary>
    public class DepartmentMstModel : DepartmentMstBaseModel
    {
    }
}
