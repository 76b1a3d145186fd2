using System;

namespace TransBankMst.BaseModel
{
    /// <summary>
    /// 取引銀行マスタBaseModelクラス
    /// </summary>
    public class TransBankMstBaseModel
    {
        /// <summary>
        /// 顧客ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }
        /// <summary>
        /// 取引銀行SEQ
        /// </summary>
        public int 取引銀行SEQ { get; set; }
        /// <summary>
        /// 取引銀行コード
        /// </summary>
        public string 取引銀行コード { get; set; }
        /// <summary>
        /// 全銀コード
        /// </summary>
        public string 全銀コード { get; set; }
        /// <summary>
        /// 全銀支店コード
        /// </summary>
        public string 全銀支店コード { get; set; }
        /// <summary>
        /// 預金種別
        /// </summary>
        public string 預金種別 { get; set; }
        /// <summary>
        /// 口座番号
        /// </summary>
        public string 口座番号 { get; set; }
        /// <summary>
        /// 口座名義
        /// </summary>
        public string 口座名義 { get; set; }
        /// <summary>
        /// 口座名義カナ
        /// </summary>
        public string 口座名義カナ { get; set; }
        /// <summary>
        /// FB会社コード
        /// </summary>
        public string FB会社コード { get; set; }
        /// <summary>
        /// FBレコード区切
        /// </summary>
        public string FBレコード区切 { get; set; }
        /// <summary>
        /// FB最終レコード
        /// </summary>
        public string FB最終レコード { get; set; }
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

        /// <summary>
        /// 開始ID
        /// </summary>
        /// <remarks>
        /// 一覧画面に表示されている先頭のID
        /// </remarks>
        public int StartID { get; set; }

        /// <summary>
        /// 終了ID
        /// </summary>
        /// <remarks>
        /// 一覧画面に表示されている末尾のID
        /// </remarks>
        public int EndID { get; set; }

        /// <summary>
        /// 開始行番号
        /// </summary>
        /// <remarks>
        /// 一覧画面に表示されている先頭の行番号
        /// </remarks>
        public int StartNumber { get; set; }

        /// <summary>
        /// 終了行番号
        /// </summary>
        /// <remarks>
        /// 一覧画面に表示されている末尾の行番号
        /// </remarks>
        public int EndNumber { get; set; }
    }
}
