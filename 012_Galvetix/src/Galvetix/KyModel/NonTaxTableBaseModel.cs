using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 非課税テーブル（非課税限度額の適用開始日ごと）
    /// </summary>
    public class NonTaxTableBaseModel
    {
        /// <summary>適用開始日</summary>
        public string 適用開始日 { get; set; }
        /// <summary>適用終了日</summary>
        public string 適用終了日 { get; set; }
        /// <summary>非課税通勤01</summary>
        public int 非課税通勤01 { get; set; }
        /// <summary>非課税通勤02</summary>
        public int 非課税通勤02 { get; set; }
        /// <summary>非課税通勤03</summary>
        public int 非課税通勤03 { get; set; }
        /// <summary>非課税通勤04</summary>
        public int 非課税通勤04 { get; set; }
        /// <summary>非課税通勤05</summary>
        public int 非課税通勤05 { get; set; }
        /// <summary>非課税通勤06</summary>
        public int 非課税通勤06 { get; set; }
        /// <summary>非課税通勤07</summary>
        public int 非課税通勤07 { get; set; }
        /// <summary>非課税通勤10</summary>
        public int 非課税通勤10 { get; set; }
        /// <summary>非課税通勤11</summary>
        public int 非課税通勤11 { get; set; }
        /// <summary>非課税宿日直手当</summary>
        public int 非課税宿日直手当 { get; set; }
        /// <summary>非課税食事手当</summary>
        public int 非課税食事手当 { get; set; }
        /// <summary>非課税夜食手当</summary>
        public int 非課税夜食手当 { get; set; }
    }
}
