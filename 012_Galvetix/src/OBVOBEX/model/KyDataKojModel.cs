using System;

namespace OBVOBEX.model
{
    /// <summary>
    /// 月別データ控除値BaseModel
    /// </summary>
    public class KyDataKoujyoValueBaseModel
    {
        /// <summary>カスタマーID</summary>
        public string CustomerId { get; set; }
        /// <summary>事業所SEQ</summary>
        public int 事業所SEQ { get; set; } = 0;
        /// <summary>支給月度</summary>
        public string 支給月度 { get; set; }
        /// <summary>個人SEQ</summary>
        public int 個人SEQ { get; set; } = 0;
        /// <summary>体系グループSEQ</summary>
        public int 体系グループSEQ { get; set; } = 0;
        /// <summary>項目SEQ</summary>
        public int 項目SEQ { get; set; } = 0;
        /// <summary>項目値</summary>
        public decimal 項目値 { get; set; }
        /// <summary>項目手入力有無</summary>
        public string 項目手入力有無 { get; set; }
        /// <summary>日割り計算有無</summary>
        public string 日割り計算有無 { get; set; }
        /// <summary>作成日時</summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>作成者ID</summary>
        public string 作成者ID { get; set; }
        /// <summary>更新日時</summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>更新者ID</summary>
        public string 更新者ID { get; set; }
    }

    /// <summary>
    /// 月別データ控除値Model
    /// </summary>
    public class KyDataKoujyoValueModel : KyDataKoujyoValueBaseModel
    {

    }
}
