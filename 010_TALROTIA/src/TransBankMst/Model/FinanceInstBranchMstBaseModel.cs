using System;

namespace TransBankMst.Model
{
    /// <summary>
    /// 金融機関支店マスタBaseModelクラス
    /// </summary>
    public class FinanceInstBranchMstBaseModel
    {
        /// <summary>
        /// 全銀コード
        /// </summary>
        public string 全銀コード { get; set; }
        /// <summary>
        /// 全銀支店コード
        /// </summary>
        public string 全銀支店コード { get; set; }
        /// <summary>
        /// 金融機関支店区分
        /// </summary>
        public string 金融機関支店区分 { get; set; }
        /// <summary>
        /// 金融機関支店名称
        /// </summary>
        public string 金融機関支店名称 { get; set; }
        /// <summary>
        /// 金融機関支店カナ名
        /// </summary>
        public string 金融機関支店カナ名 { get; set; }
        /// <summary>
        /// 適用開始日
        /// </summary>
        public string 適用開始日 { get; set; }
        /// <summary>
        /// 適用終了日
        /// </summary>
        public string 適用終了日 { get; set; }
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
