/*
 * Adds no members or logic beyond its base, and the constructor is empty.
 */
using WELMERA.Model.@base;

namespace WELMERA.model
{
    public class JimuUnionRohoInfoModel : JimuUnionRohoInfoBaseModel
    {
        public JimuUnionRohoInfoModel()
        {
        }
    }
}
