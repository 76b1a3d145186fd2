namespace ELDARO.NSA009.Model.@base
{
    /// <summary>
    /// 体系グループの基本モデルです。
    /// </summary>
    public class TaikeiGroupBaseModel
    {
        /// <summary>
        /// 体系グループのCustomerIdです。
        /// </summary>      
        public string CustomerId { get; set; }
        /// <summary>
        /// 体系グループの事業所SEQです。
        /// </summary>      
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 体系グループの体系グループSEQです。
        /// </summary>      
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 体系グループの体系グループコードです。
        /// </summary>      
        public string 体系グループコード { get; set; }
        /// <summary>
        /// 体系グループの体系グループ名称です。
        /// </summary>      
        public string 体系グループ名称 { get; set; }
        /// <summary>
        /// 体系グループの締日です。
        /// </summary>      
        public string 締日 { get; set; }
        /// <summary>
        /// 体系グループの支払日です。
        /// </summary>      
        public string 支払日 { get; set; }
        /// <summary>
        /// 体系グループの支払月区分です。
        /// </summary>      
        public string 支払月区分 { get; set; }
        /// <summary>
        /// 体系グループの支払休日区分です。
        /// </summary>      
        public string 支払休日区分 { get; set; }
        /// <summary>
        /// 体系グループの月度表示です。
        /// </summary>       
        public string 月度表示 { get; set; }
        /// <summary>
        /// 体系グループの削除フラグです。
        /// </summary>        
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 体系グループの削除日時です。
        /// </summary>       
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// 体系グループの削除者IDです。
        /// </summary>       
        public string 削除者ID { get; set; }
        /// <summary>
        /// 体系グループの作成日時です。
        /// </summary>       
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// 体系グループの作成者IDです。
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// 体系グループの更新日時です。
        /// </summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// 体系グループの更新者IDです。
        /// </summary>
        public string 更新者ID { get; set; }
        /// <summary>
        /// ページステートのStartIDです。
        /// </summary>        
        public int StartID { get; set; }
        /// <summary>
        /// ページステートのEndIDです。
        /// </summary>
        public int EndID { get; set; }
        /// <summary>
        /// ページステートのStartNumberです。
        /// </summary>
        public int StartNumber { get; set; }
        /// <summary>
        /// ページステートのEndNumberです。
        /// </summary>
        public int EndNumber { get; set; }
    }
}
