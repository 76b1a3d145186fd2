using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 個人マスタ（所定労働と処理コードの列を加えたもの）
    /// </summary>
    public class KjnMasterBaseModel : NSA004.model.KjnMasterBaseModel
    {
        /// <summary>処理コード</summary>
        public int 処理コード { get; set; }
        /// <summary>所定労働SEQ</summary>
        public int 所定労働SEQ { get; set; }
        /// <summary>所定区分</summary>
        public string 所定区分 { get; set; }
        /// <summary>日所定労働時間数</summary>
        public int 日所定労働時間数 { get; set; }
        /// <summary>月所定労働日数</summary>
        public decimal 月所定労働日数 { get; set; }
        /// <summary>月所定労働時間数</summary>
        public int 月所定労働時間数 { get; set; }
        /// <summary>部門内連番</summary>
        public int 部門内連番 { get; set; }
    }
}
