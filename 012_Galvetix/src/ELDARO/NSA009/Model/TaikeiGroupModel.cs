using ELDARO.NSA009.Model.@base;

namespace ELDARO.NSA009.Model
{
    /// <summary>
    /// 体系グループのモデルです。
    /// </summary>
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
    }
}
