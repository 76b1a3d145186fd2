using TransBankMst.BaseModel;

namespace TransBankMst.Model
{
    /// <summary>
    /// 取引銀行マスタモデルクラス
    /// </summary>
    public class TransBankMstModel : TransBankMstBaseModel
    {
    }
}
