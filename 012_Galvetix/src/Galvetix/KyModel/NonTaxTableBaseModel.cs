namespace Galvetix.KyModel
{
    /// <summary>
    /// 非課税限度額（非課税限度額テーブルの1行。計算は非課税限度額適用開始日の行を読む）
    /// </summary>
    public class NonTaxTableBaseModel : Galvetix.TransModel.NonTaxLimitTableBaseModel
    {
    }
}
