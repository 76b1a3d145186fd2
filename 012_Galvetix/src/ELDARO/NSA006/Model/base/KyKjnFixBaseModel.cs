using System;

namespace ELDARO.NSA006.Model.@base
{
    /// <summary>
    /// 給与項目個人固定テーブル基礎情報モデル
    /// </summary>
    public class KyKjnFixBaseModel
    {
        /// <summary>
        /// 会社ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }
        /// <summary>
        /// 個人SEQ
        /// </summary>
        public int 個人SEQ { get; set; }
        /// <summary>
        /// 項目SEQ
        /// </summary>
        public int 項目SEQ { get; set; }
        /// <summary>
        /// 給与個人固定値
        /// </summary>
        public decimal 給与個人固定値 { get; set; }
        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }
        /// <summary>
        /// 削除日時
        /// </summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>
        /// 削除者ID
        /// </summary>
        public string 削除者ID { get; set; }
        /// <summary>
        /// 作成日時
        /// </summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>
        /// 作成者ID
        /// </summary>
        public string 作成者ID { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>
        /// 更新者ID
        /// </summary>
        public string 更新者ID { get; set; }

        //
        // データ分割プロパティ群
        //

        /// <summary>
        /// 開始ID
        /// </summary>
        public int StartID { get; set; }

        /// <summary>
        /// 終了ID
        /// </summary>
        public int EndID { get; set; }

        /// <summary>
        /// 開始番号
        /// </summary>
        public int StartNumber { get; set; }

        /// <summary>
        /// 終了番号
        /// </summary>
        public int EndNumber { get; set; }
    }
}
