using ELDARO.NSA006.Model.@base;

namespace ELDARO.NSA006.Model
{
    /// <summary>
    /// 体系グループテーブル情報モデル
    /// </summary>
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
    }
}
