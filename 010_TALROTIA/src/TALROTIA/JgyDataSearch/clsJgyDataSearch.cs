namespace TALROTIA.JgyDataSearch
{
    /// <summary>
    /// 事業所一覧の定数と共通処理
    /// </summary>
    public partial class clsJgyDataSearch
    {
    }
}
