using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 社会保険料率テーブル
    /// </summary>
    public class SyahoRateTableBaseModel
    {
        /// <summary>社保料率区分</summary>
        public string 社保料率区分 { get; set; }
        /// <summary>都道府県コード</summary>
        public string 都道府県コード { get; set; }
        /// <summary>適用開始日</summary>
        public string 適用開始日 { get; set; }
        /// <summary>適用終了日</summary>
        public string 適用終了日 { get; set; }
        /// <summary>社保料率_個人</summary>
        public decimal 社保料率_個人 { get; set; }
        /// <summary>社保料率_事業主</summary>
        public decimal 社保料率_事業主 { get; set; }
    }
}
