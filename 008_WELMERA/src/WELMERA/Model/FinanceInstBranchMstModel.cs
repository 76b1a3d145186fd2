/*
 * Adds no members to its base class, and the constructor does nothing.
 */
using WELMERA.Model.@base;

namespace WELMERA.model
{
    public class FinanceInstBranchMstModel : FinanceInstBranchMstBaseModel
    {
        public FinanceInstBranchMstModel()
        {
        }
    }
}
