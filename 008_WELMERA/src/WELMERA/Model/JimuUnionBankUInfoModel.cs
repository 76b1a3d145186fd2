/*
 * Inherits everything from JimuUnionBankUInfoBaseModel; the empty constructor adds no setup.
 */
using WELMERA.Model.@base;

namespace WELMERA.model
{
    public class JimuUnionBankUInfoModel : JimuUnionBankUInfoBaseModel
    {
        public JimuUnionBankUInfoModel()
        {
        }
    }
}
