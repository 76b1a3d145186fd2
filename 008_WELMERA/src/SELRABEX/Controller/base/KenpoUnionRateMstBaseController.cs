/*
 * Binds the 健保組合料率マスタ table to the generic TableBaseController by table name and its three key
 * columns, and re-exposes WELMERA's MasterBaseController in this namespace.
 */
using NSC003.Controller.@base;
using SELRABEX.Model;
using SELRABEX.Model.@base;

namespace SELRABEX.Controller.@base
{
    /// <summary>
    /// 健保組合料率マスタの基底コントローラ
    /// </summary>
    public class KenpoUnionRateMstBaseController : TableBaseController<KenpoUnionRateMstModel, KenpoUnionRateMstBaseModel>
    {
        public KenpoUnionRateMstBaseController() : base("健保組合料率マスタ", "CustomerId", "健保組合SEQ", "健保組合料率SEQ") { }
    }

    /// <summary>
    /// マスタ系共通基底（WELMERA・NSC003 と同じもの）
    /// </summary>
    public class MasterBaseController : WELMERA.Controller.@base.MasterBaseController { }
}
