namespace ELDARO.NSA011.Model.@base
{
    /// <summary>
    /// 家族手当マスタのモデル
    /// </summary>
    public class FmAllowanceMstBaseModel
    {
        #region プロパティ
        /// <summary>
        /// CustomerId
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 事業所ＳＥＱ
        /// </summary>
        public int 事業所SEQ { get; set; }

        /// <summary>
        /// 体系グループＳＥＱ
        /// </summary>
        public int 体系グループSEQ { get; set; }

        /// <summary>
        /// 家族手当配偶者
        /// </summary>
        public int 家族手当配偶者 { get; set; }

        /// <summary>
        /// 家族手当第１子
        /// </summary>
        public int 家族手当第1子 { get; set; }

        /// <summary>
        /// 家族手当第２子以降
        /// </summary>
        public int 家族手当第2子以降 { get; set; }

        /// <summary>
        /// 家族手当その他
        /// </summary>
        public int 家族手当その他 { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public string 削除フラグ { get; set; }

        /// <summary>
        /// 削除日時
        /// </summary>
        public System.DateTime 削除日時 { get; set; }

        /// <summary>
        /// 削除者ＩＤ
        /// </summary>
        public string 削除者ID { get; set; }

        /// <summary>
        /// 作成日時
        /// </summary>
        public System.DateTime 作成日時 { get; set; }

        /// <summary>
        /// 作成者ＩＤ
        /// </summary>
        public string 作成者ID { get; set; }

        /// <summary>
        /// 更新日時
        /// </summary>
        public System.DateTime 更新日時 { get; set; }

        /// <summary>
        /// 更新者ＩＤ
        /// </summary>
        public string 更新者ID { get; set; }

        // 検索用プロパティ

        /// <summary>
        /// 開始ＩＤ
        /// </summary>
        public int StartID { get; set; }

        /// <summary>
        /// 終了ＩＤ
        /// </summary>
        public int EndID { get; set; }

        /// <summary>
        /// 開始
        /// </summary>
        public int StartNumber { get; set; }

        /// <summary>
        /// 終了
        /// </summary>
        public int EndNumber { get; set; }
        #endregion
    }
}
