/*
 * Two property-only classes, each holding one row: a 事務組合 master record and its 労働保険 settings.
 * Both carry CustomerId and 事務組合SEQ, so a settings row is matched to its master by that pair.
 * Neither class validates or converts anything, and callers fill and read the properties directly.
 */
using System;

namespace BELMEMEX.Model
{
    // 事務組合マスタ・事務組合労働保険情報（列と型は BELMEMEX の各コントローラの読み書きから）
    public class JimuUnionMstModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public string 事務組合コード { get; set; }
        public string 事務組合名称 { get; set; }
        public string 郵便番号 { get; set; }
        public string 都道府県コード { get; set; }
        public string 住所1 { get; set; }
        public string 住所2 { get; set; }
        public string 住所3 { get; set; }
        public string 電話番号 { get; set; }
        public string FAX番号 { get; set; }
        public string 代表者職名 { get; set; }
        public string 代表者氏名 { get; set; }
        public string 担当者氏名 { get; set; }
        public string 法人番号登録有無 { get; set; }
        public string 法人番号 { get; set; }
        public string 登録番号 { get; set; }
        public string 予備欄01 { get; set; }
        public string 予備欄02 { get; set; }
        public string 予備欄03 { get; set; }
        /// <summary>
        /// These and the other DateTime properties are non-nullable, so a missing date cannot be
        /// null and an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime 振込第１期 { get; set; }
        public DateTime 振込第２期 { get; set; }
        public DateTime 振込第３期 { get; set; }
        public DateTime 振替第１期 { get; set; }
        public DateTime 振替第２期 { get; set; }
        public DateTime 振替第３期 { get; set; }
        /// <summary>
        /// Unset ints read as 0, so 0 cannot be told apart from a value that was never set.
        /// </summary>
        public int 口座振替選択行番号 { get; set; }
        public int 口座振替並び順 { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
    /// <summary>
    /// Settings row for one 事務組合. The four 労保番号 parts are kept as separate strings, so leading
    /// zeros in each part survive.
    /// </summary>
    public class JimuUnionRohoInfoModel
    {
        public string CustomerId { get; set; }
        public int 事務組合SEQ { get; set; }
        public string 事務組合労働保険末尾区分 { get; set; }
        public string 事務組合労働保険設定区分 { get; set; }
        public string 労保番号1 { get; set; }
        public string 労保番号2 { get; set; }
        public string 労保番号3 { get; set; }
        public string 労保番号4 { get; set; }
        /// <summary>
        /// This is an int, so an unset value reads as 0.
        /// </summary>
        public int 労保最終枝番号 { get; set; }
        public int 保険料延納回数 { get; set; }
        public string 保険料支払口座 { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
        /// <summary>
        /// Held as an int with no null, so an absent amount reads as 0 and only whole amounts fit.
        /// </summary>
        public int 申告済保険料 { get; set; }
    }
}
