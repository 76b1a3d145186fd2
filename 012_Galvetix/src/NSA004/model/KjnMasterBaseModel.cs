using System;
using Newtonsoft.Json;

namespace NSA004.model
{
    /// <summary>
    /// Employee master row keyed by customer, office and 個人SEQ; the comments give the matching
    /// database column names.
    /// </summary>
    public class KjnMasterBaseModel
    {
        #region 項目情報

        /// <summary>
        ///  customer_id : 顧客コード
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        ///  jgy_seq : 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        ///  kjn_seq : 個人SEQ
        /// </summary>
        public int 個人SEQ { get; set; }

        /// <summary>
        ///  個人コード
        /// </summary>
        public string 個人コード { get; set; }

        /// <summary>
        ///  姓
        /// </summary>
        public string 姓 { get; set; }

        /// <summary>
        /// 名
        /// </summary>
        public string 名 { get; set; }

        /// <summary>
        ///  カナ姓
        /// </summary>
        public string カナ姓 { get; set; }

        /// <summary>
        ///  カナ名
        /// </summary>
        public string カナ名 { get; set; }

        /// <summary>
        /// ミドル名
        /// </summary>
        public string ミドル名 { get; set; }

        /// <summary>
        /// ミドルカナ名
        /// </summary>
        public string ミドルカナ名 { get; set; }

        /// <summary>
        ///  sex_kbn : 性別
        /// </summary>
        public string 性別 { get; set; }

        /// <summary>
        ///  birthday :生年月日
        /// </summary>
        public DateTime 生年月日 { get; set; }

        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// delete_flg : 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// delete_dt : 削除日時
        /// </summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// delete_id : 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }
        /// <summary>
        /// create_dt : 作成者日時
        /// </summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// create_id : 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// update_dt : 更新日時
        /// </summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// update: 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }
        #endregion
    }
}
