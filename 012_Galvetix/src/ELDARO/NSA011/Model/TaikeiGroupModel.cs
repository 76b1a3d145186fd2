namespace ELDARO.NSA011.Model
{
    using ELDARO.NSA011.Model.@base;

    /// <summary>
    /// 体系グループのモデル
    /// </summary>
    public class TaikeiGroupModel : TaikeiGroupBaseModel
    {
        #region プロパティ


        #endregion プロパティ
    }

}
