using System;

namespace ELDARO.NSA006.Model.@base
{
    /// <summary>
    /// 体系グループテーブル基礎情報モデル
    /// </summary>
    public class TaikeiGroupBaseModel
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
        /// 体系グループコード
        /// </summary>
        public string 体系グループコード { get; set; }
        /// <summary>
        /// 体系グループ名称
        /// </summary>
        public string 体系グループ名称 { get; set; }
        /// <summary>
        /// 締日
        /// </summary>
        public string 締日 { get; set; }
        /// <summary>
        /// 支払日
        /// </summary>
        public string 支払日 { get; set; }
        /// <summary>
        /// 支払月区分
        /// </summary>
        public string 支払月区分 { get; set; }
        /// <summary>
        /// 支払休日区分
        /// </summary>
        public string 支払休日区分 { get; set; }
        /// <summary>
        /// 月度表示
        /// </summary>
        public string 月度表示 { get; set; }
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
