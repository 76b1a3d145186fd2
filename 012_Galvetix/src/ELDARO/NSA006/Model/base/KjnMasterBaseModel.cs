using System;

namespace ELDARO.NSA006.Model.@base
{
    /// <summary>
    /// 個人マスタテーブル基礎情報モデル
    /// </summary>
    public class KjnMasterBaseModel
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
        /// 個人SEQ
        /// </summary>
        public int 個人SEQ { get; set; }
        /// <summary>
        /// 個人コード
        /// </summary>
        public string 個人コード { get; set; }
        /// <summary>
        /// 姓
        /// </summary>
        public string 姓 { get; set; }
        /// <summary>
        /// 名
        /// </summary>
        public string 名 { get; set; }
        /// <summary>
        /// カナ姓
        /// </summary>
        public string カナ姓 { get; set; }
        /// <summary>
        /// カナ名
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
        /// 性別
        /// </summary>
        public string 性別 { get; set; }
        /// <summary>
        /// 生年月日
        /// </summary>
        public DateTime 生年月日 { get; set; }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        public int 体系グループSEQ { get; set; }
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
