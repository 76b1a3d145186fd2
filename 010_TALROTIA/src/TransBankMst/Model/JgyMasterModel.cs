namespace TransBankMst.Model
{
    /// <summary>
    /// 事業所マスタモデルクラス
    /// </summary>
    public class JgyMasterModel : JgyMasterBaseModel
    {
    }
}
