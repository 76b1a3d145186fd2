using System;

namespace NSA004.model
{
    /// <summary>
    /// 給与計算項目_体系グループマスタ
    /// </summary>
    public class KyItemTaikeiBaseModel
    {
        ///<summary>事業Login時にCustomerIdとscreenDocumentIdassemblyのプロパティから取得する
        ///(DBのスキーマを構成するため）</summary>
        public string CustomerId { get; set; }

        ///<summary>
        ///プライマリキー1 INT
        ///</summary>
        public int 事業所SEQ { get; set; }

        ///<summary>
        ///プライマリキー2 INT
        ///</summary>
        public int 体系グループSEQ { get; set; }

        ///<summary>
        /// VARCHAR(20)
        ///</summary>
        public string 体系グループコード { get; set; }

        ///<summary>
        /// VARCHAR(150)
        ///</summary>
        public string 体系グループ名称 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 締日 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 支払日 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 支払月区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 支払休日区分 { get; set; }

        ///<summary>
        /// VARCHAR(1)
        ///</summary>
        public string 月度表示 { get; set; }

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
