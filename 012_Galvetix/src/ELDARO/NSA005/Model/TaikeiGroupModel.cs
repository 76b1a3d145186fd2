using ELDARO.NSA005.Model.@base;

namespace ELDARO.NSA005.Model
{
    /// <summary>
    /// 体系グループ
    /// </summary>
    /// <remarks>
    /// ViewModel
    /// </remarks>
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
    }
}
