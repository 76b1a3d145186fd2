using TransBankMst.BaseModel;

namespace TransBankMst.Model
{
    /// <summary>
    /// 金融機関マスタモデルクラス
    /// </summary>
    public class FinanceInstMstModel : FinanceInstMstBaseModel
    {
    }
}
