using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与データ設定（PrileZo の同名モデルに、計算が読む列を加えたもの）
    /// </summary>
    public class KyDataSetBaseModel : PrileZoModel.KyDataSetBaseModel
    {
        /// <summary>一日所定労働時間</summary>
        public int 一日所定労働時間 { get; set; }
        /// <summary>住民税区分</summary>
        public string 住民税区分 { get; set; }
        /// <summary>住民税月別使用有無</summary>
        public string 住民税月別使用有無 { get; set; }
        /// <summary>健保_協会支部コード</summary>
        public string 健保_協会支部コード { get; set; }
        /// <summary>健保組合SEQ</summary>
        public int 健保組合SEQ { get; set; }
        /// <summary>健保組合コード</summary>
        public string 健保組合コード { get; set; }
        /// <summary>健保組合名称</summary>
        public string 健保組合名称 { get; set; }
        /// <summary>健康保険組合SEQ</summary>
        public int 健康保険組合SEQ { get; set; }
        /// <summary>入力欄色設定</summary>
        public string 入力欄色設定 { get; set; }
        /// <summary>入力順区分</summary>
        public string 入力順区分 { get; set; }
        /// <summary>厚生年金基金SEQ</summary>
        public int 厚生年金基金SEQ { get; set; }
        /// <summary>基金団体SEQ</summary>
        public int 基金団体SEQ { get; set; }
        /// <summary>基金団体コード</summary>
        public string 基金団体コード { get; set; }
        /// <summary>年平均所定労働日数</summary>
        public decimal 年平均所定労働日数 { get; set; }
        /// <summary>年平均所定労働時間</summary>
        public int 年平均所定労働時間 { get; set; }
        /// <summary>当月所定労働日数</summary>
        public int 当月所定労働日数 { get; set; }
        /// <summary>当月所定労働時間</summary>
        public int 当月所定労働時間 { get; set; }
        /// <summary>当月暦日数</summary>
        public int 当月暦日数 { get; set; }
        /// <summary>所得税率SEQ</summary>
        public int 所得税率SEQ { get; set; }
        /// <summary>扶養人数区分</summary>
        public string 扶養人数区分 { get; set; }
        /// <summary>扶養人数適用年度</summary>
        public string 扶養人数適用年度 { get; set; }
        /// <summary>支払月度</summary>
        public string 支払月度 { get; set; }
        /// <summary>支払額</summary>
        public string 支払額 { get; set; }
        /// <summary>時間入力形式</summary>
        public string 時間入力形式 { get; set; }
        /// <summary>有給休暇日数</summary>
        public string 有給休暇日数 { get; set; }
        /// <summary>有給休暇時間数</summary>
        public string 有給休暇時間数 { get; set; }
        /// <summary>有給休暇累計日数</summary>
        public string 有給休暇累計日数 { get; set; }
        /// <summary>有給休暇累計時間</summary>
        public string 有給休暇累計時間 { get; set; }
        /// <summary>雇保料切上額</summary>
        public int 雇保料切上額 { get; set; }
        /// <summary>雇保計算区分</summary>
        public string 雇保計算区分 { get; set; }
        /// <summary>雇用保険料率SEQ</summary>
        public int 雇用保険料率SEQ { get; set; }
        /// <summary>非課税限度額SEQ</summary>
        public int 非課税限度額SEQ { get; set; }
    }
}
