namespace ELDARO.NSA009.Model.@base
{
    /// <summary>
    /// 欠席届の基本モデルです。
    /// </summary>
    public class UnemployedMstBaseModel
    {
        /// <summary>
        /// 欠席届のCustomerIdです。
        /// </summary>      
        public string CustomerId { get; set; }
        /// <summary>
        /// 欠席届の事業所SEQです。
        /// </summary>      
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 欠席届の体系グループSEQです。
        /// </summary>       
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 欠席届の給与区分です。
        /// </summary>      
        public string 給与区分 { get; set; }
        /// <summary>
        /// 欠席届の欠勤免除です。
        /// </summary>      
        public int 欠勤免除 { get; set; }
        /// <summary>
        /// 欠席届の欠勤上限です。
        /// </summary>      
        public int 欠勤上限 { get; set; }
        /// <summary>
        /// 欠席届の遅早免除です。
        /// </summary>      
        public int 遅早免除 { get; set; }
        /// <summary>
        /// 欠席届の遅早上限です。
        /// </summary>      
        public int 遅早上限 { get; set; }
        /// <summary>
        /// 欠席届の遅早変換です。
        /// </summary>       
        public int 遅早変換 { get; set; }
        /// <summary>
        /// 欠席届の削除フラグです。
        /// </summary>       
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 欠席届の削除日時です。
        /// </summary>       
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// 欠席届の削除者IDです。
        /// </summary>       
        public string 削除者ID { get; set; }
        /// <summary>
        /// 欠席届の作成日時です。
        /// </summary>       
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// 欠席届の作成者IDです。
        /// </summary>       
        public string 作成者ID { get; set; }
        /// <summary>
        /// 欠席届の更新日時です。
        /// </summary>       
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// 欠席届の更新者IDです。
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
