using System;

namespace OBVOBEX.model
{
    /// <summary>
    /// 月別データ設定BaseModel
    /// </summary>
    public class KyDataSetBaseModel
    {
        /// <summary>カスタマーID</summary>
        public string CustomerId { get; set; }
        /// <summary>事業所SEQ</summary>
        public int 事業所SEQ { get; set; } = 0;
        /// <summary>支給月度</summary>
        public string 支給月度 { get; set; }
        /// <summary>体系グループSEQ</summary>
        public int 体系グループSEQ { get; set; } = 0;
        /// <summary>給与設定SEQ</summary>
        public int 給与設定SEQ { get; set; } = 0;
        /// <summary>支払日</summary>
        public DateTime 支払日 { get; set; } = DateTime.MinValue;
        /// <summary>開始日</summary>
        public DateTime 開始日 { get; set; } = DateTime.MinValue;
        /// <summary>締切日</summary>
        public DateTime 締切日 { get; set; } = DateTime.MinValue;
        /// <summary>社保適用月</summary>
        public DateTime 社保適用月 { get; set; } = DateTime.MinValue;
        /// <summary>住民税区分</summary>
        public string 住民税区分 { get; set; }
        /// <summary>住民税月別使用有無</summary>
        public string 住民税月別使用有無 { get; set; }
        /// <summary>欠勤遅早単価計算方法</summary>
        public string 欠勤遅早単価計算方法 { get; set; }
        /// <summary>扶養人数適用年度</summary>
        public string 扶養人数適用年度 { get; set; }
        /// <summary>所得税率SEQ</summary>
        public int 所得税率SEQ { get; set; } = 0;
        /// <summary>雇用保険料率SEQ</summary>
        public int 雇用保険料率SEQ { get; set; } = 0;
        /// <summary>扶養人数区分</summary>
        public string 扶養人数区分 { get; set; }
        /// <summary>非課税限度額SEQ</summary>
        public int 非課税限度額SEQ { get; set; } = 0;
        /// <summary>労働時間自動計算有無</summary>
        public string 労働時間自動計算有無 { get; set; }
        /// <summary>労働時間自動計算1</summary>
        public string 労働時間自動計算1 { get; set; }
        /// <summary>労働時間自動計算2</summary>
        public string 労働時間自動計算2 { get; set; }
        /// <summary>労働時間自動計算3</summary>
        public string 労働時間自動計算3 { get; set; }
        /// <summary>労働時間自動計算4</summary>
        public string 労働時間自動計算4 { get; set; }
        /// <summary>入力欄色設定</summary>
        public string 入力欄色設定 { get; set; }
        /// <summary>時間入力形式</summary>
        public string 時間入力形式 { get; set; }
        /// <summary>残業休出等単価ゼロ有無</summary>
        public string 残業休出等単価ゼロ有無 { get; set; }
        /// <summary>欠勤遅刻等単価ゼロ有無</summary>
        public string 欠勤遅刻等単価ゼロ有無 { get; set; }
        /// <summary>時間計算精度変更有無</summary>
        public string 時間計算精度変更有無 { get; set; }
        /// <summary>単価計算精度変更有無</summary>
        public string 単価計算精度変更有無 { get; set; }
        /// <summary>源泉所得税非計算有無</summary>
        public string 源泉所得税非計算有無 { get; set; }
        /// <summary>年平均所定労働日数</summary>
        public decimal 年平均所定労働日数 { get; set; }
        /// <summary>年平均所定労働時間</summary>
        public int 年平均所定労働時間 { get; set; } = 0;
        /// <summary>当月所定労働日数</summary>
        public int 当月所定労働日数 { get; set; } = 0;
        /// <summary>当月所定労働時間</summary>
        public int 当月所定労働時間 { get; set; } = 0;
        /// <summary>当月暦日数</summary>
        public int 当月暦日数 { get; set; } = 0;
        /// <summary>一日所定労働時間</summary>
        public int 一日所定労働時間 { get; set; } = 0;
        /// <summary>事業所健保適用区分</summary>
        public string 事業所健保適用区分 { get; set; }
        /// <summary>健保端数処理区分</summary>
        public string 健保端数処理区分 { get; set; }
        /// <summary>健保料切上額</summary>
        public int 健保料切上額 { get; set; } = 0;
        /// <summary>健康保険組合SEQ</summary>
        public int 健康保険組合SEQ { get; set; } = 0;
        /// <summary>事業所厚年適用区分</summary>
        public string 事業所厚年適用区分 { get; set; }
        /// <summary>厚年端数処理区分</summary>
        public string 厚年端数処理区分 { get; set; }
        /// <summary>厚年料切上額</summary>
        public int 厚年料切上額 { get; set; } = 0;
        /// <summary>厚生年金基金SEQ</summary>
        public int 厚生年金基金SEQ { get; set; } = 0;
        /// <summary>雇保計算区分</summary>
        public string 雇保計算区分 { get; set; }
        /// <summary>労保端数処理区分</summary>
        public string 労保端数処理区分 { get; set; }
        /// <summary>所得税計算区分</summary>
        public string 所得税計算区分 { get; set; }
        /// <summary>雇保料切上額</summary>
        public int 雇保料切上額 { get; set; } = 0;
        /// <summary>有給休暇日数</summary>
        public string 有給休暇日数 { get; set; }
        /// <summary>有給休暇時間数</summary>
        public string 有給休暇時間数 { get; set; }
        /// <summary>有給休暇累計日数</summary>
        public string 有給休暇累計日数 { get; set; }
        /// <summary>有給休暇累計時間</summary>
        public string 有給休暇累計時間 { get; set; }
        /// <summary>支払額</summary>
        public string 支払額 { get; set; }
        /// <summary>支払月度</summary>
        public string 支払月度 { get; set; }
        /// <summary>入力順区分</summary>
        public string 入力順区分 { get; set; }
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
    /// 月別データ設定Model
    /// </summary>
    public class KyDataSetModel : KyDataSetBaseModel
    {
        #region "表示制御用項目変数"
        /// <summary>扶養人数適用区分表示有無</summary>
        public bool 扶養人数適用区分表示有無 { get; set; } = false;
        /// <summary>所得税率区分表示有無</summary>
        public bool 所得税率区分表示有無 { get; set; } = false;
        /// <summary>雇用保険料計算表示有無</summary>
        public bool 雇用保険料計算表示有無 { get; set; } = false;
        /// <summary>非課税限度額表示有無</summary>
        public bool 非課税限度額表示有無 { get; set; } = false;

        #endregion
    }
}
