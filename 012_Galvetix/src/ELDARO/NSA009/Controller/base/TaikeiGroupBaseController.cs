namespace ELDARO.NSA009.Controller.@base
{
    /// <summary>
    /// 体系グループの基本コントローラです。
    /// </summary>
    public partial class TaikeiGroupBaseController
    {
    }
}
