/*
 * Extends FinanceInstMstBaseModel without new members, and its constructor body is empty.
 */
using WELMERA.Model.@base;

namespace WELMERA.model
{
    public class FinanceInstMstModel : FinanceInstMstBaseModel
    {
        public FinanceInstMstModel()
        {
        }
    }
}
