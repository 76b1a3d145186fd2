namespace NSA004.model
{
    /// <summary>
    /// 給与データ
    /// </summary>
    public class KyDataModel : KyDataBaseModel
    {
        ///<summary>部門コード</summary>
        public string 検索部門コード { get; set; }
        ///<summary>支給月度</summary>
        public string 検索支給月度 { get; set; }
        ///<summary>体系グループSEQ</summary>
        public string 検索体系グループSEQ { get; set; }
        ///<summary>雇用形態</summary>
        public string 検索雇用形態 { get; set; }
        ///<summary>給与区分</summary>
        public string 検索給与区分 { get; set; }
        ///<summary>健保控除有無</summary>
        public bool 検索健保控除有無 { get; set; }
        ///<summary>厚年控除有無</summary>
        public bool 検索厚年控除有無 { get; set; }
        ///<summary>雇用控除有無</summary>
        public bool 検索雇用控除有無 { get; set; }
        ///<summary>介護控除有無</summary>
        public bool 検索介護控除有無 { get; set; }
        ///<summary>所定区分</summary>
        public string 検索所定区分 { get; set; }
        ///<summary>個人SEQ</summary>
        public string 検索個人SEQ { get; set; }
    }
}
