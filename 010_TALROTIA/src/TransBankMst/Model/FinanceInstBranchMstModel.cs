using TransBankMst.BaseModel;

namespace TransBankMst.Model
{
    /// <summary>
    /// 金融機関支店マスタモデルクラス
    /// </summary>
    public class FinanceInstBranchMstModel : FinanceInstBranchMstBaseModel
    {
    }
}
