/*
 * Adds no members to JimuUnionBankUInfoBaseModel. Both JimuUnionBankUInfoController queries take
 * it and read only CustomerId.
 */
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseModel;

namespace WELROREX.Model
{
    public class JimuUnionBankUInfoModel: JimuUnionBankUInfoBaseModel
    {
        public JimuUnionBankUInfoModel()
            : base()
        { }
    }
}
