using System;

namespace ELDARO.NSA005.Model.@base
{
    /// <summary>
    /// 体系グループBase Model
    /// </summary>
    public class TaikeiGroupBaseModel
    {

        #region CustomerId
        /// <summary>
        /// CustomerId
        /// </summary>        
        public string CustomerId { get; set; }
        #endregion

        #region 事業所SEQ
        /// <summary>
        /// 事業所SEQ
        /// </summary>        
        public int 事業所SEQ { get; set; }
        #endregion

        #region 体系グループSEQ
        /// <summary>
        /// 体系グループSEQ
        /// </summary>        
        public int 体系グループSEQ { get; set; }
        #endregion

        #region 体系グループコード
        /// <summary>
        /// 体系グループコード
        /// </summary>        
        public string 体系グループコード { get; set; }
        #endregion

        #region 体系グループ名称
        /// <summary>
        /// 体系グループ名称
        /// </summary>        
        public string 体系グループ名称 { get; set; }
        #endregion

        #region 締日
        /// <summary>
        /// 締日
        /// </summary>        
        public string 締日 { get; set; }
        #endregion

        #region 支払日
        /// <summary>
        /// 支払日
        /// </summary>        
        public string 支払日 { get; set; }
        #endregion

        #region 支払月区分
        /// <summary>
        /// 支払月区分
        /// </summary>        
        public string 支払月区分 { get; set; }
        #endregion

        #region 支払休日区分
        /// <summary>
        /// 支払休日区分
        /// </summary>        
        public string 支払休日区分 { get; set; }
        #endregion

        #region 月度表示
        /// <summary>
        /// 月度表示
        /// </summary>        
        public string 月度表示 { get; set; }
        #endregion

        #region 削除フラグ
        /// <summary>
        /// 削除フラグ
        /// </summary>        
        public string 削除フラグ { get; set; }
        #endregion

        #region 削除日時
        /// <summary>
        /// 削除日時
        /// </summary>        
        public DateTime 削除日時 { get; set; }
        #endregion

        #region 削除者ID
        /// <summary>
        /// 削除者ID
        /// </summary>        
        public string 削除者ID { get; set; }
        #endregion

        #region 作成日時
        /// <summary>
        /// 作成日時
        /// </summary>        
        public DateTime 作成日時 { get; set; }
        #endregion

        #region 作成者ID
        /// <summary>
        /// 作成者ID
        /// </summary>        
        public string 作成者ID { get; set; }
        #endregion

        #region 更新日時
        /// <summary>
        /// 更新日時
        /// </summary>        
        public DateTime 更新日時 { get; set; }
        #endregion

        #region 更新者ID
        /// <summary>
        /// 更新者ID
        /// </summary>        
        public string 更新者ID { get; set; }
        #endregion
        #region StartID
        /// <summary>
        /// StartID
        /// </summary>        
        public int StartID { get; set; }
        #endregion

        #region EndID
        /// <summary>
        /// EndID
        /// </summary>        
        public int EndID { get; set; }
        #endregion

        #region StartNumber
        /// <summary>
        /// StartNumber
        /// </summary>        
        public int StartNumber { get; set; }
        #endregion

        #region EndNumber
        /// <summary>
        /// EndNumber
        /// </summary>        
        public int EndNumber { get; set; }
        #endregion
    }
}
