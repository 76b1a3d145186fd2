using System;

namespace NSA004.model
{
    /// <summary>
    /// 給与設定マスタ
    /// </summary>
    public class KyDataSetBaseModel
    {
        ///<summary>事業Login時にCustomerIdとscreenDocumentIdassemblyのプロパティから取得する
        ///(DBのスキーマを構成するため）</summary>
        public string CustomerId { get; set; }

        ///<summary>
        ///プライマリキー1 INT
        ///</summary>
        public int 事業所SEQ { get; set; }

        ///<summary>
        ///プライマリキー2 VARCHAR(6)
        ///</summary>
        public string 支給月度 { get; set; }

        ///<summary>
        ///プライマリキー3 INT
        ///</summary>
        public int 体系グループSEQ { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 給与設定SEQ { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 支払日 { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 開始日 { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 締切日 { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 社保適用月 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 住民税区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 住民税月別使用有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 欠勤遅早単価計算方法 { get; set; }

        ///<summary>
        /// VARCHAR(4)
        ///</summary>
        public string 扶養人数適用年度 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 所得税率SEQ { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 雇用保険料率SEQ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 扶養人数区分 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 非課税限度額SEQ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労働時間自動計算有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労働時間自動計算1 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労働時間自動計算2 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労働時間自動計算3 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労働時間自動計算4 { get; set; }

        ///<summary>
        /// VARCHAR(200)
        ///</summary>
        public string 入力欄色設定 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 時間入力形式 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 残業休出等単価ゼロ有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 欠勤遅刻等単価ゼロ有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 時間計算精度変更有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 単価計算精度変更有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 源泉所得税非計算有無 { get; set; }

        ///<summary>
        /// DECIMAL(4,1)
        ///</summary>
        public decimal 年平均所定労働日数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 年平均所定労働時間 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 当月所定労働日数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 当月所定労働時間 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 当月暦日数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 一日所定労働時間 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 事業所健保適用区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 健保端数処理区分 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 健保料切上額 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 健康保険組合SEQ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 事業所厚年適用区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 厚年端数処理区分 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 厚年料切上額 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 厚生年金基金SEQ { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 雇保計算区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 労保端数処理区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 所得税計算区分 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 雇保料切上額 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 有給休暇日数 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 有給休暇時間数 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 有給休暇累計日数 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 有給休暇累計時間 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 支払額 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 支払月度 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 入力順区分 { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 作成日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 作成者ID { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 更新日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 更新者ID { get; set; }
    }
}
