using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 個人給与設定マスタ
    /// </summary>
    public class KjnKySetMstBaseModel
    {
        /// <summary>CustomerId</summary>
        public string CustomerId { get; set; }
        /// <summary>事業所SEQ</summary>
        public int 事業所SEQ { get; set; }
        /// <summary>個人SEQ</summary>
        public int 個人SEQ { get; set; }
        /// <summary>適用開始日(yyyyMMdd)</summary>
        public string 適用開始日 { get; set; }
        /// <summary>適用終了日(yyyyMMdd)</summary>
        public string 適用終了日 { get; set; }
        /// <summary>給与区分</summary>
        public string 給与区分 { get; set; }
        /// <summary>基本給</summary>
        public int 基本給 { get; set; }
        /// <summary>給与計算対象有無</summary>
        public string 給与計算対象有無 { get; set; }
        /// <summary>時間外対象有無</summary>
        public string 時間外対象有無 { get; set; }
        /// <summary>不就労対象有無</summary>
        public string 不就労対象有無 { get; set; }
        /// <summary>精皆勤対象有無</summary>
        public string 精皆勤対象有無 { get; set; }
        /// <summary>職位対象有無</summary>
        public string 職位対象有無 { get; set; }
        /// <summary>資格対象有無</summary>
        public string 資格対象有無 { get; set; }
        /// <summary>住宅手当対象有無</summary>
        public string 住宅手当対象有無 { get; set; }
        /// <summary>宿日直手当対象有無</summary>
        public string 宿日直手当対象有無 { get; set; }
        /// <summary>食事手当対象有無</summary>
        public string 食事手当対象有無 { get; set; }
        /// <summary>家族手当対象有無</summary>
        public string 家族手当対象有無 { get; set; }
        /// <summary>家族手当人数</summary>
        public int 家族手当人数 { get; set; }
        /// <summary>家族手当配偶者有無</summary>
        public string 家族手当配偶者有無 { get; set; }
        /// <summary>家族手当子供</summary>
        public int 家族手当子供 { get; set; }
        /// <summary>家族手当その他</summary>
        public int 家族手当その他 { get; set; }
        /// <summary>配偶者控除区分</summary>
        public string 配偶者控除区分 { get; set; }
        /// <summary>削除フラグ</summary>
        public string 削除フラグ { get; set; }
        /// <summary>削除日時</summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>削除者ID</summary>
        public string 削除者ID { get; set; }
        /// <summary>作成日時</summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>作成者ID</summary>
        public string 作成者ID { get; set; }
        /// <summary>更新日時</summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>更新者ID</summary>
        public string 更新者ID { get; set; }
    }
}
