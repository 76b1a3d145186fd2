namespace NSA004.model
{
    /// <summary>
    /// 給与計算項目_体系グループマスタ
    /// </summary>
    public class KyItemTaikeiModel : KyItemTaikeiBaseModel
    {
    }
}
