namespace NSM002.model.@base
{
    using System;

    /// <summary>
    /// 事業場マスタのデータモデルクラス
    /// </summary>
    public class JgyLocationMstBaseModel
    {
        #region プロパティ
        /// <summary>
        /// 顧客ID
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所SEQ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 事業場SEQ
        /// </summary>
        public int 事業場SEQ { get; set; }

        /// <summary>
        /// 事業場コード
        /// </summary>
        public string 事業場コード { get; set; }

        /// <summary>
        /// 事業場名称
        /// </summary>
        public string 事業場名称 { get; set; }

        /// <summary>
        /// 事業場カナ名
        /// </summary>
        public string 事業場カナ名 { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        public string 郵便番号 { get; set; }

        /// <summary>
        /// 都道府県コード
        /// </summary>
        public string 都道府県コード { get; set; }

        /// <summary>
        /// 住所1
        /// </summary>
        public string 住所1 { get; set; }

        /// <summary>
        /// 住所2
        /// </summary>
        public string 住所2 { get; set; }

        /// <summary>
        /// 住所3
        /// </summary>
        public string 住所3 { get; set; }

        /// <summary>
        /// 住所カナ1
        /// </summary>
        public string 住所カナ1 { get; set; }

        /// <summary>
        /// 住所カナ2
        /// </summary>
        public string 住所カナ2 { get; set; }

        /// <summary>
        /// 住所カナ3
        /// </summary>
        public string 住所カナ3 { get; set; }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string 電話番号 { get; set; }

        /// <summary>
        /// FAX番号
        /// </summary>
        public string FAX番号 { get; set; }

        /// <summary>
        /// 代表者氏名
        /// </summary>
        public string 代表者氏名 { get; set; }

        /// <summary>
        /// 代表者カナ氏名
        /// </summary>
        public string 代表者カナ氏名 { get; set; }

        /// <summary>
        /// 代表者職名
        /// </summary>
        public string 代表者職名 { get; set; }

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
        #endregion

        #region データ列情報
        /// <summary>
        /// 開始Id
        /// </summary>
        public int StartID { get; set; }

        /// <summary>
        /// 終了Id
        /// </summary>
        public int EndID { get; set; }

        /// <summary>
        /// 開始No.
        /// </summary>
        public int StartNumber { get; set; }

        /// <summary>
        /// 終了No
        /// </summary>
        public int EndNumber { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// JgyLocationMstBaseModel コンストラクタ
        /// </summary>
        public JgyLocationMstBaseModel()
        {
            // 何もしません
        }
        #endregion
    }
}
