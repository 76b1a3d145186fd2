/*
 * Extends the 事業所労保 base model with 表示対象事業所SEQ, which SearchList uses in WHERE separately from
 * 事業所SEQ.
 */
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseModel;

namespace WELROREX.Model
{
    public class JgyRouhoMstModel: JgyRouhoMstBaseModel
    {
        public int 表示対象事業所SEQ { get; set; }

        public JgyRouhoMstModel()
            : base()
        { }
    }
}
