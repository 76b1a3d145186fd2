using System;

namespace NSA004.model
{
    /// <summary>
    /// 給与計算単価項目値
    /// </summary>
    public class KyDataTankaValueBaseModel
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
        ///プライマリキー4 INT
        ///</summary>
        public int 体系グループSEQ { get; set; }

        ///<summary>
        ///プライマリキー5 INT
        ///</summary>
        public int 項目SEQ { get; set; }

        ///<summary>
        /// DECIMAL(11,2)
        ///</summary>
        public decimal 項目値 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 項目手入力有無 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 固定的賃金変動区分 { get; set; }

        ///<summary>
        /// DECIMAL(11,2)
        ///</summary>
        public decimal 固定的賃金変動差異 { get; set; }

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
