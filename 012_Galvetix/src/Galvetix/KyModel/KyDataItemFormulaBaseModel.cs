using System;
using CALVERIA.Model;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与データ項目計算式（給与項目計算式を月度・給与設定ごとに複写したもの）
    /// </summary>
    public class KyDataItemFormulaBaseModel : KyItemFormulaBaseModel
    {
        /// <summary>支給月度</summary>
        public string 支給月度 { get; set; }
        /// <summary>給与設定SEQ</summary>
        public int 給与設定SEQ { get; set; }
    }
}
