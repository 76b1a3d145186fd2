using System;

namespace TALROTIA.model.@base
{
    /// <summary>
    /// Property bag with no logic for settings held for one 事業所SEQ: rates, rounding options and
    /// flags stored as decimal or string, followed by soft-delete and audit columns. It has no
    /// StartID, EndID, StartNumber or EndNumber, unlike most of the other base models.
    /// </summary>
    public class JgyMasterBaseModel
    {
        public decimal 半端賃金不足戻し法_基礎賃金超過法 { get; set; }

        public decimal 半端賃金不足戻し法_基礎賃金未満法 { get; set; }

        public string 遅刻分保障の割合設定方法 { get; set; }

        public decimal 遅刻分保障の割合 { get; set; }

        /// <summary>
        /// 所定労働日数 is decimal, so fractional day counts such as 20.5 can be held, in the same way
        /// the controller above reads 年平均所定労働日数 with toDecimal.
        /// </summary>
        public decimal 所定労働日数 { get; set; }

        public string 割増率端数処理_端数処理区分 { get; set; }

        /// <summary>
        /// The decimal-digit settings here are decimal, whereas the controller converts 年平均小数桁数
        /// with toInt.
        /// </summary>
        public decimal 割増率端数処理_小数桁数 { get; set; }

        public decimal 割増率端数処理_基準値以下は切捨て { get; set; }

        public decimal 割増率端数処理_基準値以下は切上げ { get; set; }

        public string DT_優先設定 { get; set; }

        public string 時効分一時預かり金仕訳 { get; set; }

        public string 計算時効未払賃金 { get; set; }

        public string 手当保障消費税計算 { get; set; }

        public string 所定時間内取扱区分 { get; set; }

        public decimal 所定時間内取扱有効期間 { get; set; }

        public string 計算基礎一時保存用文字 { get; set; }

        public decimal 計算賃金控除額等その他_技能手当 { get; set; }

        public decimal 計算賃金控除額等その他_語学手当 { get; set; }

        public decimal 個別保険料率_非育児_厚労省 { get; set; }

        public decimal 個別保険料率_育児_厚労省 { get; set; }

        public decimal 個別保険料率_非育児_掛金 { get; set; }

        public decimal 個別保険料率_育児_掛金 { get; set; }

        public decimal 個別保険料率_非育児_折半 { get; set; }

        public decimal 個別保険料率_育児_折半 { get; set; }

        public string 時効遅刻分手当保障含む { get; set; }

        public string 時効遅刻分所定外手当保障含む { get; set; }

        public string 支払限度額端数処理区分 { get; set; }

        public decimal 支払限度額端数処理小数桁数 { get; set; }

        public decimal 支払限度額端数処理基準値以下は切捨て { get; set; }

        public decimal 支払限度額端数処理基準値以下は切上げ { get; set; }

        /// <summary>
        /// The customer key is named 顧客ID here, not CustomerId as in the other models, so code that
        /// maps these rows must use this name.
        /// </summary>
        public string 顧客ID { get; set; }
        public int 事業所SEQ { get; set; }
        public string 削除フラグ { get; set; }
        public DateTime 削除日時 { get; set; }
        public string 削除者ID { get; set; }
        public DateTime 作成日時 { get; set; }
        public string 作成者ID { get; set; }
        public DateTime 更新日時 { get; set; }
        public string 更新者ID { get; set; }
    }
}
