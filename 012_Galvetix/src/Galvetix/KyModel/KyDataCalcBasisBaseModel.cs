using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与データ計算根拠（PrileZo の同名モデルに、配偶者控除区分の列を加えたもの）
    /// </summary>
    public class KyDataCalcBasisBaseModel : PrileZoModel.KyDataCalcBasisBaseModel
    {
        /// <summary>配偶者控除区分</summary>
        public string 配偶者控除区分 { get; set; }
    }
}
