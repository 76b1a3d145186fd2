using System;

namespace NSA004.model
{
    /// <summary>
    /// 給与データ
    /// </summary>
    public class KyDataBaseModel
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
        public int 個人SEQ { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 体系グループSEQ { get; set; }

        ///<summary>
        /// VARCHAR(20)
        ///</summary>
        public string 個人コード { get; set; }

        ///<summary>
        /// VARCHAR(50)
        ///</summary>
        public string 姓 { get; set; }

        ///<summary>
        /// VARCHAR(50)
        ///</summary>
        public string 名 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 給与計算状況 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 給与計算方法 { get; set; }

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
        /// BIGINT
        ///</summary>
        public long 支給額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 社保算定額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 社保算定除外 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 労保算定額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 労保算定除外 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 課税額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 非課税額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 固定的賃金合計 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 固定的賃金変動区分 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 固定的賃金変動差異 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 社会保険料合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 社保控除後計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 控除額合計 { get; set; }

        ///<summary>
        /// BIGINT
        ///</summary>
        public long 差引支給額 { get; set; }

        ///<summary>
        /// DECIMAL(4,1)
        ///</summary>
        public decimal 有給休暇日数 { get; set; }

        ///<summary>
        /// INT
        ///</summary>
        public int 有給休暇時間数 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 削除フラグ { get; set; }

        ///<summary>
        /// DATETIME
        ///</summary>
        public DateTime 削除日時 { get; set; }

        ///<summary>
        /// VARCHAR(10)
        ///</summary>
        public string 削除者ID { get; set; }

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
