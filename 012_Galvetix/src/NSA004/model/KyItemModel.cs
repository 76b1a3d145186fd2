namespace NSA004.model
{
    /// <summary>
    /// 給与計算項目マスタ
    /// </summary>
    public class KyItemModel : KyItemBaseModel
    {
        /// <summary>勤怠項目検索するか</summary>
        public bool 検索勤怠項目 { get; set; }

        /// <summary>単価項目検索するか</summary>
        public bool 検索単価項目 { get; set; }

        /// <summary>支給項目検索するか</summary>
        public bool 検索支給項目 { get; set; }

        /// <summary>控除項目検索するか</summary>
        public bool 検索控除項目 { get; set; }

        /// <summary>体系グループSEQ検索</summary>
		public string 検索体系グループSEQ { get; set; }
    }
}
