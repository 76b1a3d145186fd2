using Ns.Common;
using PrileZoModel;
using Galvetix.ShUtility;
using Galvetix.Utility;

namespace PrileZo
{
    /// <summary>
    /// SyncToShiReport 帳票出力
    /// </summary>
    public partial class KySyncToShReport
    {
        /// <summary>
        /// The four master databases and the sync database are held as fields, so they stay open
        /// for the life of this instance rather than for one call. Each starts as null, so using
        /// one before it is assigned throws.
        /// </summary>
        private AccessDBDaoHelper dao;
        private DAO.Database SHMSTR01DB;
        private DAO.Database SHMSTR02DB;
        private DAO.Database SHMSTR03DB;
        private DAO.Database SHMSTR04DB;
        private DAO.Database PRILEZODB;
        /// <summary>
        /// Each recordset field holds one reference, so an instance can keep only one open cursor
        /// of each kind at a time. Reports built at the same time need separate instances.
        /// Reassigning a field drops the previous recordset without closing it.
        /// </summary>
        private DAO.Recordset rsMeisai;
        private DAO.Recordset rsKyHist;
        private DAO.Recordset rsSync;
        private DAO.Recordset rsKjn;

        /// <summary>
        /// 基本情報
        /// </summary>
        private ShInfo info = new ShInfo();


        /// <summary>
        /// 帳票作成パラメータ
        /// </summary>
        public KySyncToShReportModel ThisParam { get; set; }
        /// <summary>
        /// 事業所マスタ
        /// </summary>
        public JgyMasterModel JgyMaster { get; set; }
        /// <summary>
        /// 体系グループ
        /// </summary>
        public List<TaikeiGroupModel> TaikeiGroup { get; set; }
        /// <summary>
        /// 職員データ
        /// </summary>
        public List<KyDataModel> KyData { get; set; }
        /// <summary>
        /// 給与集計データ
        /// </summary>
        public KySyncPayCreateSumModel PayCreateSum { get; set; }
        /// <summary>
        /// 給与計算時年度
        /// </summary>
        public List<int> PayCreateKjnList { get; set; }
        /// <summary>
        /// 集計期間開始日
        /// </summary>
        public DateTime PayCreateSumDateS { get; set; }
        /// <summary>
        /// 集計期間終了日
        /// </summary>
        public DateTime PayCreateSumDateE { get; set; }
        /// <summary>
        /// 更新日時
        /// </summary>
        public DateTime UpdateDt { get; set; }


        /// <summary>
        /// 1枚の帳票用紙モデル
        /// 職員毎に配列化
        /// </summary>
        public List<KySyncToShReportPaperModel> ShPaper { get; set; } = new List<KySyncToShReportPaperModel>();
        /// <summary>
        /// 職員給与統計入力項目のリスト。
        /// </summary>
        public List<KySyncPayCreateSumModel> PaySumList { get; set; } = new List<KySyncPayCreateSumModel>();
        /// <summary>
        /// 検索条件
        /// </summary>
        public string SelectListId { get; set; } = "";
        /// <summary>
        /// 時間外夜勤時間
        /// </summary>
        public string PayNightOvertimeId { get; set; } = "1";
        /// <summary>
        /// 2本立
        /// </summary>
        public string PayTwoBasicId { get; set; } = "1";
        /// <summary>
        /// 年休・時間単位の表示
        /// </summary>
        public string PayPaidHalfDispId { get; set; } = "0";
        /// <summary>
        /// 年休・半日単位の時間単位使用
        /// </summary>
        public string PayPaidHalfUseId { get; set; } = "0";
        /// <summary>
        /// 年休付与における単位
        /// </summary>
        public string PaidRptDayRegId { get; set; } = "1";
    }
}
