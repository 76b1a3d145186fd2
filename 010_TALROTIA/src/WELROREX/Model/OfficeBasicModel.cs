/*
 * Holds a 事業所 record as properties that start with non-null defaults: each string begins as an
 * empty string, and each DateTime begins as the fixed value in its initializer rather than
 * DateTime.MinValue. Unlike the other models it derives from no base model. It is declared without
 * an access modifier, so it is internal to its assembly.
 */
using System;
using Ns.Common;
using NLog;
using Galvetix.Utility.Logic;
using Galvetix.Utility.Provider.Common;
using WELROREX.BaseModel;

namespace WELROREX.Model
{
    class OfficeBasicModel
    {
        public string CustomerId { get; set; } = "";
        /// <summary>
        /// 事業所SEQ is the only int property here and starts at 0.
        /// </summary>
        public int 事業所SEQ { get; set; }
        public string 事業所コード { get; set; } = "";
        public string 事業所名称 { get; set; } = "";
        public string 事業所カナ名 { get; set; } = "";
        public string 事業所略称 { get; set; } = "";
        public string 事業所カナ略称 { get; set; } = "";
        /// <summary>
        /// The start date is stored as a string rather than a DateTime, so it holds whatever text
        /// is assigned, and an unset value is an empty string.
        /// </summary>
        public string 事業開始年月日 { get; set; } = "";
        public string 事業形態区分 { get; set; } = "";
        public string 法人番号 { get; set; } = "";
        public string 郵便番号 { get; set; } = "";
        public string 都道府県コード { get; set; } = "";
        public string 住所1 { get; set; } = "";
        public string 住所2 { get; set; } = "";
        public string 住所3 { get; set; } = "";
        public string 住所カナ1 { get; set; } = "";
        public string 住所カナ2 { get; set; } = "";
        public string 住所カナ3 { get; set; } = "";
        public string 電話番号 { get; set; } = "";
        public string FAX番号 { get; set; } = "";
        public string 代表者氏名 { get; set; } = "";
        public string 代表者カナ名 { get; set; } = "";
        public string 代表者職名 { get; set; } = "";
        /// <summary>
        /// Each date here reads as the initializer value when unassigned, so code that tests for an
        /// unset date must compare against that value, not against DateTime.MinValue as with the
        /// base models.
        /// </summary>
        public DateTime 代表者生年月日 { get; set; } = new DateTime(1800, 01, 01);
        public string 代表者郵便番号 { get; set; } = "";
        public string 代表者都道府県コード { get; set; } = "";
        public string 代表者住所1 { get; set; } = "";
        public string 代表者住所2 { get; set; } = "";
        public string 代表者住所3 { get; set; } = "";
        public string 代表者住所1カナ { get; set; } = "";
        public string 代表者住所2カナ { get; set; } = "";
        public string 代表者住所3カナ { get; set; } = "";
        public string 代表者電話番号 { get; set; } = "";
        public string 代表者携帯電話番号 { get; set; } = "";
        public string 代表者FAX番号 { get; set; } = "";
        public string 代表者メールアドレス { get; set; } = "";
        public string 処理コード { get; set; } = "";
        public string 地区コード { get; set; } = "";
        public string 産業分類コード { get; set; } = "";
        public string 決算月 { get; set; } = "";
        public string 住民税指定番号 { get; set; } = "";
        public string 住民税受給者番号 { get; set; } = "";
        public string メモ { get; set; } = "";
        /// <summary>
        /// The flag starts as an empty string rather than null, and the queries in this program
        /// hide only rows whose flag is 1.
        /// </summary>
        public string 削除フラグ { get; set; } = "";
        public DateTime 削除日時 { get; set; } = new DateTime(1800, 01, 01);
        public DateTime 作成日時 { get; set; } = new DateTime(1800, 01, 01);
        public string 作成者ID { get; set; } = "";
        public DateTime 更新日時 { get; set; } = new DateTime(1800, 01, 01);
        public string 更新者ID { get; set; } = "";
        public string 日付入力形式 { get; set; } = "";
    }
}
