/*
 * Derived department model that adds nothing to DepartmentMstBaseModel's properties.
 */
namespace NSA004.model
{
    public class DepartmentMstModel : DepartmentMstBaseModel
    {
    }
}
