using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 基金団体料率マスタ
    /// </summary>
    public class KikinOrgRateMstBaseModel
    {
        /// <summary>CustomerId</summary>
        public string CustomerId { get; set; }
        /// <summary>基金団体SEQ</summary>
        public int 基金団体SEQ { get; set; }
        /// <summary>適用開始日</summary>
        public string 適用開始日 { get; set; }
        /// <summary>適用終了日</summary>
        public string 適用終了日 { get; set; }
        /// <summary>賞与設定区分</summary>
        public string 賞与設定区分 { get; set; }
        /// <summary>六五歳以上設定区分</summary>
        public string 六五歳以上設定区分 { get; set; }
        /// <summary>厚年基金_料率</summary>
        public decimal 厚年基金_料率 { get; set; }
        /// <summary>厚年基金_個人男_料率</summary>
        public decimal 厚年基金_個人男_料率 { get; set; }
        /// <summary>厚年基金_個人女_料率</summary>
        public decimal 厚年基金_個人女_料率 { get; set; }
        /// <summary>厚年基金_免除_料率</summary>
        public decimal 厚年基金_免除_料率 { get; set; }
        /// <summary>厚年基金_個人男_掛金率</summary>
        public decimal 厚年基金_個人男_掛金率 { get; set; }
        /// <summary>厚年基金_個人女_掛金率</summary>
        public decimal 厚年基金_個人女_掛金率 { get; set; }
        /// <summary>厚年基金_高齢者_掛金率_個人</summary>
        public decimal 厚年基金_高齢者_掛金率_個人 { get; set; }
        /// <summary>厚年基金_高齢者_掛金率_事業主</summary>
        public decimal 厚年基金_高齢者_掛金率_事業主 { get; set; }
        /// <summary>削除フラグ</summary>
        public string 削除フラグ { get; set; }
        /// <summary>削除日時</summary>
        public DateTime 削除日時 { get; set; }
        /// <summary>削除者ID</summary>
        public string 削除者ID { get; set; }
        /// <summary>作成日時</summary>
        public DateTime 作成日時 { get; set; }
        /// <summary>作成者ID</summary>
        public string 作成者ID { get; set; }
        /// <summary>更新日時</summary>
        public DateTime 更新日時 { get; set; }
        /// <summary>更新者ID</summary>
        public string 更新者ID { get; set; }
    }
}
