namespace PrileZo
{
    /// <summary>
    /// 帳票
    /// </summary>
    public partial class KySyncToShReport
    {
    }
}
