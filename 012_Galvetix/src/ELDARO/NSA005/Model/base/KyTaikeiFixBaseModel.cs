using System;

namespace ELDARO.NSA005.Model.@base
{
    /// <summary>
    /// 給与体系固定Base Model
    /// </summary>
    public class KyTaikeiFixBaseModel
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

        #region 項目SEQ
        /// <summary>
        /// 項目SEQ
        /// </summary>        
        public int 項目SEQ { get; set; }
        #endregion

        #region 給与体系固定値
        /// <summary>
        /// 給与体系固定値
        /// </summary>        
        public int 給与体系固定値 { get; set; }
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
