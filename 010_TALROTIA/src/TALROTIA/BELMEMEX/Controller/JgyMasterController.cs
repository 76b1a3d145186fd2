using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using BELMEMEX.Model;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 事業所マスタのコントローラ
    /// </summary>
    public class JgyMasterController : JgyMasterBaseController
    {
    }
}
