using ELDARO.NSA005.Model.@base;

namespace ELDARO.NSA005.Model
{
    /// <summary>
    /// 給与体系固定
    /// </summary>
    /// <remarks>
    /// ViewModel
    /// </remarks>
    public class KyTaikeiFixModel : KyTaikeiFixBaseModel
    {
    }
}
