/*
 * Declares one thin controller per payroll table: each closes KyBaseController over a model type
 * and its constructor passes a table name followed by column-name strings, with no other members.
 * Customer-scoped tables start the list with CustomerId and 事業所SEQ, and the monthly 給与データ tables
 * add 支給月度 after them. Shared reference tables such as item basics, item sets, social insurance
 * rates and tax tables have no CustomerId.
 */
using Galvetix.KyModel;

namespace Galvetix.KyController
{
    /// <summary>個人給与設定マスタ</summary>
    public class KjnKySetMstBaseController : KyBaseController<KjnKySetMstModel>
    {
        /// <summary>
        /// Column list CustomerId, 事業所SEQ, 個人SEQ; all three are properties of KjnKySetMstBaseModel,
        /// which also has 適用開始日, a property not passed here.
        /// </summary>
        public KjnKySetMstBaseController() : base("個人給与設定マスタ", "CustomerId", "事業所SEQ", "個人SEQ") { }
    }

    /// <summary>個人マスタ</summary>
    public class KjnMasterBaseController : KyBaseController<KjnMasterModel>
    {
        /// <summary>
        /// Same three-column list as the personal payroll settings controller above.
        /// </summary>
        public KjnMasterBaseController() : base("個人マスタ", "CustomerId", "事業所SEQ", "個人SEQ") { }
    }

    /// <summary>個人通勤手当テーブル</summary>
    public class KjnTsukinAllowBaseController : KyBaseController<KjnTsukinAllowModel>
    {
        /// <summary>
        /// Extends the person list with 通勤手当SEQ, a property of KjnTsukinAllowBaseModel alongside
        /// its 適用開始日/適用終了日 range.
        /// </summary>
        public KjnTsukinAllowBaseController() : base("個人通勤手当テーブル", "CustomerId", "事業所SEQ", "個人SEQ", "通勤手当SEQ") { }
    }

    /// <summary>給与データ</summary>
    public class KyDataBaseController : KyBaseController<KyDataModel>
    {
        /// <summary>
        /// Monthly payroll data puts 支給月度 between 事業所SEQ and 個人SEQ and ends with 体系グループSEQ; the
        /// next two controllers repeat this exact list.
        /// </summary>
        public KyDataBaseController() : base("給与データ", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ") { }
    }

    /// <summary>給与データ計算根拠</summary>
    public class KyDataCalcBasisBaseController : KyBaseController<KyDataCalcBasisModel>
    {
        public KyDataCalcBasisBaseController() : base("給与データ計算根拠", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ") { }
    }

    /// <summary>給与データ備考</summary>
    public class KyDataCommentBaseController : KyBaseController<KyDataCommentModel>
    {
        public KyDataCommentBaseController() : base("給与データ備考", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ") { }
    }

    /// <summary>給与データ項目</summary>
    public class KyDataItemBaseController : KyBaseController<KyDataItemModel>
    {
        /// <summary>
        /// This item-level list has no 個人SEQ and uses 給与設定SEQ and 項目SEQ instead.
        /// </summary>
        public KyDataItemBaseController() : base("給与データ項目", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ", "項目SEQ") { }
    }

    /// <summary>給与データ項目計算式</summary>
    public class KyDataItemFormulaBaseController : KyBaseController<KyDataItemFormulaModel>
    {
        /// <summary>
        /// Equals the 給与項目計算式 list below plus 支給月度 and 給与設定SEQ, the two properties
        /// KyDataItemFormulaBaseModel adds to KyItemFormulaBaseModel.
        /// </summary>
        public KyDataItemFormulaBaseController() : base("給与データ項目計算式", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ", "項目SEQ", "計算式SEQ") { }
    }

    /// <summary>給与データ項目計算式詳細</summary>
    public class KyDataItemFormulaDtlBaseController : KyBaseController<KyDataItemFormulaDtlModel>
    {
        /// <summary>
        /// One column longer than the formula list: 計算式詳細SEQ follows 計算式SEQ.
        /// </summary>
        public KyDataItemFormulaDtlBaseController() : base("給与データ項目計算式詳細", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ", "項目SEQ", "計算式SEQ", "計算式詳細SEQ") { }
    }

    /// <summary>給与データ勤怠値</summary>
    public class KyDataKintaiValueBaseController : KyBaseController<KyDataKintaiValueModel>
    {
        /// <summary>
        /// The four value tables (勤怠, 単価, 支給, 控除) share this list: the monthly person list plus
        /// 項目SEQ.
        /// </summary>
        public KyDataKintaiValueBaseController() : base("給与データ勤怠値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与データ単価値</summary>
    public class KyDataTankaValueBaseController : KyBaseController<KyDataTankaValueModel>
    {
        public KyDataTankaValueBaseController() : base("給与データ単価値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与データ支給値</summary>
    public class KyDataShikyuValueBaseController : KyBaseController<KyDataShikyuValueModel>
    {
        public KyDataShikyuValueBaseController() : base("給与データ支給値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与データ控除値</summary>
    public class KyDataKoujyoValueBaseController : KyBaseController<KyDataKoujyoValueModel>
    {
        public KyDataKoujyoValueBaseController() : base("給与データ控除値", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与データ設定</summary>
    public class KyDataSetBaseController : KyBaseController<KyDataSetModel>
    {
        /// <summary>
        /// Per-setting monthly data with no 個人SEQ, ending in 給与設定SEQ.
        /// </summary>
        public KyDataSetBaseController() : base("給与データ設定", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ", "給与設定SEQ") { }
    }

    /// <summary>給与データ通勤手当</summary>
    public class KyDataTsukinBaseController : KyBaseController<KyDataTsukinModel>
    {
        /// <summary>
        /// Monthly person list plus 通勤手当SEQ; all six are properties of KyDataTsukinBaseModel, which
        /// copies the commuting fields of KjnTsukinAllowBaseModel without its date range or
        /// deletion columns.
        /// </summary>
        public KyDataTsukinBaseController() : base("給与データ通勤手当", "CustomerId", "事業所SEQ", "支給月度", "個人SEQ", "体系グループSEQ", "通勤手当SEQ") { }
    }

    /// <summary>給与データ月度</summary>
    public class KyDataYmBaseController : KyBaseController<KyDataYmModel>
    {
        /// <summary>
        /// Shortest monthly list: only customer, office, 支給月度 and 体系グループSEQ.
        /// </summary>
        public KyDataYmBaseController() : base("給与データ月度", "CustomerId", "事業所SEQ", "支給月度", "体系グループSEQ") { }
    }

    /// <summary>給与項目</summary>
    public class KyItemBaseController : KyBaseController<KyItemModel>
    {
        /// <summary>
        /// Items within a 体系グループ with no 支給月度; compare the monthly 給与データ項目 list above.
        /// </summary>
        public KyItemBaseController() : base("給与項目", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与項目基礎</summary>
    public class KyItemBasicBaseController : KyBaseController<KyItemBasicModel>
    {
        /// <summary>
        /// Shared reference table with no CustomerId or 事業所SEQ, only 項目分類 and 項目タイプ.
        /// </summary>
        public KyItemBasicBaseController() : base("給与項目基礎", "項目分類", "項目タイプ") { }
    }

    /// <summary>給与項目基礎計算根拠</summary>
    public class KyItemCalcBasisBaseController : KyBaseController<KyItemCalcBasisModel>
    {
        /// <summary>
        /// Two 分類/タイプ pairs: the item's own, then the 計算根拠 pair.
        /// </summary>
        public KyItemCalcBasisBaseController() : base("給与項目基礎計算根拠", "項目分類", "項目タイプ", "計算根拠項目分類", "計算根拠項目タイプ") { }
    }

    /// <summary>給与項目計算式</summary>
    public class KyItemFormulaBaseController : KyBaseController<KyItemFormulaModel>
    {
        public KyItemFormulaBaseController() : base("給与項目計算式", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目SEQ", "計算式SEQ") { }
    }

    /// <summary>給与項目計算式詳細</summary>
    public class KyItemFormulaDtlBaseController : KyBaseController<KyItemFormulaDtlModel>
    {
        public KyItemFormulaDtlBaseController() : base("給与項目計算式詳細", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目SEQ", "計算式SEQ", "計算式詳細SEQ") { }
    }

    /// <summary>給与項目セット</summary>
    public class KyItemSetBaseController : KyBaseController<KyItemSetModel>
    {
        public KyItemSetBaseController() : base("給与項目セット", "項目セットID", "項目セット連番") { }
    }

    /// <summary>給与項目セット詳細</summary>
    public class KyItemSetDtlBaseController : KyBaseController<KyItemSetDtlModel>
    {
        /// <summary>
        /// Shares 項目セットID with the item-set list above but swaps 項目セット連番 for 項目分類 and 項目タイプ.
        /// </summary>
        public KyItemSetDtlBaseController() : base("給与項目セット詳細", "項目セットID", "項目分類", "項目タイプ") { }
    }

    /// <summary>給与項目体系</summary>
    public class KyItemTaikeiBaseController : KyBaseController<KyItemTaikeiModel>
    {
        /// <summary>
        /// Links a 体系グループ to a 項目セットID, the column shared with the two item-set controllers above.
        /// </summary>
        public KyItemTaikeiBaseController() : base("給与項目体系", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目セットID") { }
    }

    /// <summary>給与個人固定</summary>
    public class KyKjnFixBaseController : KyBaseController<KyKjnFixModel>
    {
        /// <summary>
        /// Same as the 給与体系固定 list below with 個人SEQ inserted after 事業所SEQ.
        /// </summary>
        public KyKjnFixBaseController() : base("給与個人固定", "CustomerId", "事業所SEQ", "個人SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>給与体系固定</summary>
    public class KyTaikeiFixBaseController : KyBaseController<KyTaikeiFixModel>
    {
        public KyTaikeiFixBaseController() : base("給与体系固定", "CustomerId", "事業所SEQ", "体系グループSEQ", "項目SEQ") { }
    }

    /// <summary>非課税限度額テーブル</summary>
    public class NonTaxLimitTableBaseController : KyBaseController<NonTaxLimitTableModel>
    {
        public NonTaxLimitTableBaseController() : base("非課税限度額テーブル", "CustomerId", "適用開始日") { }
    }

    /// <summary>非課税限度額テーブル</summary>
    public class NonTaxTableBaseController : KyBaseController<NonTaxTableModel>
    {
        /// <summary>
        /// Passes the same name and column list as NonTaxLimitTableBaseController;
        /// NonTaxTableBaseModel derives from Galvetix.TransModel.NonTaxLimitTableBaseModel.
        /// </summary>
        public NonTaxTableBaseController() : base("非課税限度額テーブル", "CustomerId", "適用開始日") { }
    }

    /// <summary>精皆勤マスタ</summary>
    public class PerfAttendanceMstBaseController : KyBaseController<PerfAttendanceMstModel>
    {
        public PerfAttendanceMstBaseController() : base("精皆勤マスタ", "CustomerId", "事業所SEQ", "体系グループSEQ", "精皆勤SEQ") { }
    }

    /// <summary>資格マスタ</summary>
    public class QcaMstBaseController : KyBaseController<QcaMstModel>
    {
        public QcaMstBaseController() : base("資格マスタ", "CustomerId", "事業所SEQ", "資格SEQ") { }
    }

    /// <summary>社会保険料率テーブル</summary>
    public class SyahoRateTableBaseController : KyBaseController<SyahoRateTableModel>
    {
        /// <summary>
        /// No customer column; SyahoRateTableBaseModel also has 適用終了日, which is not passed.
        /// </summary>
        public SyahoRateTableBaseController() : base("社会保険料率テーブル", "社保料率区分", "都道府県コード", "適用開始日") { }
    }

    /// <summary>所定労働月別テーブル</summary>
    public class SyoteiWorkMonthTableBaseController : KyBaseController<SyoteiWorkMonthTableModel>
    {
        /// <summary>
        /// Same list as the 所定労働テーブル below plus 所定労働年月.
        /// </summary>
        public SyoteiWorkMonthTableBaseController() : base("所定労働月別テーブル", "CustomerId", "事業所SEQ", "所定労働SEQ", "所定労働年度", "所定労働年月") { }
    }

    /// <summary>所定労働テーブル</summary>
    public class SyoteiWorkTableBaseController : KyBaseController<SyoteiWorkTableModel>
    {
        public SyoteiWorkTableBaseController() : base("所定労働テーブル", "CustomerId", "事業所SEQ", "所定労働SEQ", "所定労働年度") { }
    }

    /// <summary>体系グループ</summary>
    public class TaikeiGroupBaseController : KyBaseController<TaikeiGroupModel>
    {
        public TaikeiGroupBaseController() : base("体系グループ", "CustomerId", "事業所SEQ", "体系グループSEQ") { }
    }

    /// <summary>源泉徴収税額表テーブル</summary>
    public class TaxAmountTableBaseController : KyBaseController<TaxAmountTableModel>
    {
        /// <summary>
        /// Tax tables carry no customer or office columns, only 適用開始日 and table-specific columns.
        /// </summary>
        public TaxAmountTableBaseController() : base("源泉徴収税額表テーブル", "適用開始日", "等級") { }
    }

    /// <summary>所得税計算テーブル</summary>
    public class TaxCalcTableBaseController : KyBaseController<TaxCalcTableModel>
    {
        public TaxCalcTableBaseController() : base("所得税計算テーブル", "適用開始日", "表区分", "連番") { }
    }

    /// <summary>不就労マスタ</summary>
    public class UnemployedMstBaseController : KyBaseController<UnemployedMstModel>
    {
        /// <summary>
        /// Ends with 給与区分, a string column also found on KjnKySetMstBaseModel.
        /// </summary>
        public UnemployedMstBaseController() : base("不就労マスタ", "CustomerId", "事業所SEQ", "体系グループSEQ", "給与区分") { }
    }
}
