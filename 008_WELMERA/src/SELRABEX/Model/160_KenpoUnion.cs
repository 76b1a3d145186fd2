using SELRABEX.Model.@base;

/// <summary>
/// 健保組合関連のModelを格納する名前空間
/// </summary>
namespace SELRABEX.Model
{
    /// <summary>
    /// 健保組合マスタのModelクラス
    /// </summary>
    public class KenpoUnionMstModel : KenpoUnionMstBaseModel
    {
        /// <summary>
        /// 初期Newコンストラクタ
        /// </summary>
        public KenpoUnionMstModel()
            : base()
        { }
    }

    /// <summary>
    /// 健保組合料率マスタのModelクラス
    /// </summary>
    public class KenpoUnionRateMstModel : KenpoUnionRateMstBaseModel
    {
        /// <summary>
        /// 初期Newコンストラクタ
        /// </summary>
        public KenpoUnionRateMstModel()
            : base()
        { }
    }
}
