using System;

namespace OBVOBEX.model
{
    /// <summary>
    /// 月別データBaseModel
    /// </summary>
    public class KyDataBaseModel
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
        /// <summary>個人コード</summary>
        public string 個人コード { get; set; }
        /// <summary>姓</summary>
        public string 姓 { get; set; }
        /// <summary>名</summary>
        public string 名 { get; set; }
        /// <summary>給与計算状況</summary>
        public string 給与計算状況 { get; set; }
        /// <summary>給与計算方法</summary>
        public string 給与計算方法 { get; set; }
        /// <summary>給与設定SEQ</summary>
        public int 給与設定SEQ { get; set; } = 0;
        /// <summary>支払日</summary>
        public DateTime 支払日 { get; set; } = DateTime.MinValue;
        /// <summary>開始日</summary>
        public DateTime 開始日 { get; set; } = DateTime.MinValue;
        /// <summary>締切日</summary>
        public DateTime 締切日 { get; set; } = DateTime.MinValue;
        /// <summary>支給額合計</summary>
        public long 支給額合計 { get; set; } = 0;
        /// <summary>社保算定額合計</summary>
        public long 社保算定額合計 { get; set; } = 0;
        /// <summary>社保算定除外</summary>
        public long 社保算定除外 { get; set; } = 0;
        /// <summary>労保算定額合計</summary>
        public long 労保算定額合計 { get; set; } = 0;
        /// <summary>労保算定除外</summary>
        public long 労保算定除外 { get; set; } = 0;
        /// <summary>課税額合計</summary>
        public long 課税額合計 { get; set; } = 0;
        /// <summary>非課税額合計</summary>
        public long 非課税額合計 { get; set; } = 0;
        /// <summary>固定的賃金合計</summary>
        public long 固定的賃金合計 { get; set; } = 0;
        /// <summary>固定的賃金変動区分</summary>
        public string 固定的賃金変動区分 { get; set; }
        /// <summary>固定的賃金変動差異</summary>
        public long 固定的賃金変動差異 { get; set; } = 0;
        /// <summary>社会保険料合計</summary>
        public long 社会保険料合計 { get; set; } = 0;
        /// <summary>社保控除後計</summary>
        public long 社保控除後計 { get; set; } = 0;
        /// <summary>控除額合計</summary>
        public long 控除額合計 { get; set; } = 0;
        /// <summary>差引支給額</summary>
        public long 差引支給額 { get; set; } = 0;
        /// <summary>有給休暇日数</summary>
        public decimal 有給休暇日数 { get; set; }
        /// <summary>有給休暇時間数</summary>
        public int 有給休暇時間数 { get; set; } = 0;
        /// <summary>削除フラグ</summary>
        public string 削除フラグ { get; set; }
        /// <summary>削除日時</summary>
        public DateTime 削除日時 { get; set; } = DateTime.MinValue;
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

    /// <summary>
    /// 月別データModel
    /// </summary>
    public class KyDataModel : KyDataBaseModel
    {
        #region "検索用項目変数"
        /// <summary>検索用：個人コード</summary>
        public int 検索個人コード { get; set; } = 0;
        /// <summary>検索用：部門SEQ</summary>
        public string 検索部門SEQ { get; set; }
        /// <summary>検索用：給与計算状況</summary>
        public string 検索給与計算状況 { get; set; }
        /// <summary>検索用：給与計算方法</summary>
        public string 検索給与計算方法 { get; set; }
        /// <summary>検索用：雇用保険被保険者の雇用形態</summary>
        public string 検索雇保雇用形態 { get; set; }
        /// <summary>検索用：給与区分</summary>
        public string 検索給与区分 { get; set; }
        /// <summary>検索用：健保控除有無</summary>
        public string 検索健保控除有無 { get; set; }
        /// <summary>検索用：厚年控除有無</summary>
        public string 検索厚年控除有無 { get; set; }
        /// <summary>検索用：雇用控除有無</summary>
        public string 検索雇用控除有無 { get; set; }
        /// <summary>検索用：介護控除有無</summary>
        public string 検索介護控除有無 { get; set; }
        /// <summary>検索用：所定区分</summary>
        public string 検索所定区分 { get; set; }
        /// <summary>検索用：固定的賃金変動区分</summary>
        public string 検索固定的賃金変動区分 { get; set; }
        #endregion
    }
}
