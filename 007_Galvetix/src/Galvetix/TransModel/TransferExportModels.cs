/*
 * Plain data carriers for the transfer export: each class holds only auto-properties, with no
 * logic, validation or links between classes. The four Kjn models share CustomerId, 事業所SEQ and
 * 個人SEQ, string 適用開始日 and 適用終了日 values and a string 削除フラグ, so their rows can be matched on those
 * keys. The two table models wrap an untyped list.
 */
namespace Galvetix.TransModel
{
    /// <summary>所定労働テーブル（起算月・締月の期間の一覧）</summary>
    public class SyoteiWorkTableMstModel
    {
        /// <summary>
        /// 起算月 and 締月 are plain ints with no range check, so any value a caller sets is kept as it
        /// is.
        /// </summary>
        public int 起算月 { get; set; }
        public int 締月 { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new instance can be enumerated or added to without a null
        /// check. Elements are typed as object, so readers must cast them.
        /// </summary>
        public List<object> List { get; set; } = new List<object>();
    }

    /// <summary>所定労働月別テーブルの一覧</summary>
    public class SyoteiWorkMonTableMstModel
    {
        /// <summary>
        /// Has the same empty-list default as the table above, but no start or closing month.
        /// </summary>
        public List<object> List { get; set; } = new List<object>();
    }

    /// <summary>失業認定の蓄積データ（認定）</summary>
    public class UnempNinteiInfoModel
    {
        public string CustomerId { get; set; }
        public string 蓄積データ内部名称 { get; set; }
        public int 年 { get; set; }
        public int 月 { get; set; }
        /// <summary>
        /// Unlike the dates in the Kjn models, the period here is held as separate int year, month
        /// and closing day, each 0 until set.
        /// </summary>
        public int 締日 { get; set; }
    }

    /// <summary>個人給与設定マスタ</summary>
    public class KjnKySetMstModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        /// <summary>
        /// The start and end dates are strings, so this type enforces no date format or ordering.
        /// Any comparison depends on how callers format them.
        /// </summary>
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 給与区分 { get; set; }
        public int 基本給 { get; set; }
        public string 給与計算対象有無 { get; set; }
        public string 時間外対象有無 { get; set; }
        public string 不就労対象有無 { get; set; }
        public string 精皆勤対象有無 { get; set; }
        public string 職位対象有無 { get; set; }
        public string 資格対象有無 { get; set; }
        public string 住宅手当対象有無 { get; set; }
        public string 宿日直手当対象有無 { get; set; }
        public string 食事手当対象有無 { get; set; }
        public string 家族手当対象有無 { get; set; }
        public int 家族手当人数 { get; set; }
        public string 家族手当配偶者有無 { get; set; }
        public int 家族手当子供 { get; set; }
        public int 家族手当その他 { get; set; }
        public string 削除フラグ { get; set; }
        /// <summary>
        /// The audit timestamps are non-nullable DateTime, so an unset deletion time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }

    /// <summary>個人雇保保険料情報</summary>
    public class KjnKohoInsInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 雇保保険料区分 { get; set; }
        /// <summary>
        /// The insurance amounts are decimal, while the salary and allowance amounts in the other
        /// models are int.
        /// </summary>
        public decimal 雇保保険料指定額 { get; set; }
        public string 削除フラグ { get; set; }
    }

    /// <summary>個人社保保険料情報</summary>
    public class KjnSyahoInsInfoModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 社保区分 { get; set; }
        public decimal 標準報酬月額 { get; set; }
        public int 等級 { get; set; }
        public string 削除フラグ { get; set; }
    }

    /// <summary>個人通勤手当テーブル</summary>
    public class KjnTsukinAllowModel
    {
        public string CustomerId { get; set; }
        public int 事業所SEQ { get; set; }
        public int 個人SEQ { get; set; }
        /// <summary>
        /// 通勤手当SEQ is this model's only int key field besides the three shared identifiers.
        /// </summary>
        public int 通勤手当SEQ { get; set; }
        public string 適用開始日 { get; set; }
        public string 適用終了日 { get; set; }
        public string 通勤手当区分 { get; set; }
        public int 通勤手当支給額 { get; set; }
        public int 通勤手当支給月数 { get; set; }
        public int 通勤手当支給開始月 { get; set; }
        public int 通勤手当月額 { get; set; }
        public string 通勤手当課税区分 { get; set; }
        public int 通勤手当非課税限度額 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
