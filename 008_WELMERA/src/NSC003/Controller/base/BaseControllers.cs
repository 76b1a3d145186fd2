/*
 * Three concrete controllers that only give TableBaseController a table name and key columns. All
 * SQL comes from the base class, so each key must be a property name of the base model type,
 * because Params looks it up by name.
 */
using NSC003.Controller.@base;
using NSC003.Model;
using NSC003.Model.@base;
using SyahoRateTableBaseModel = Galvetix.KyModel.SyahoRateTableBaseModel;

namespace NSC003.Controller
{
    /// <summary>
    /// 基金団体マスタの基底コントローラ
    /// </summary>
    public class KikinOrgMstBaseController : TableBaseController<KikinOrgMstModel, KikinOrgMstBaseModel>
    {
        public KikinOrgMstBaseController() : base("基金団体マスタ", "CustomerId", "基金団体SEQ") { }
    }

    /// <summary>
    /// 基金団体料率マスタの基底コントローラ
    /// </summary>
    public class KikinOrgRateMstBaseController : TableBaseController<KikinOrgRateMstModel, KikinOrgRateMstBaseModel>
    {
        public KikinOrgRateMstBaseController() : base("基金団体料率マスタ", "CustomerId", "基金団体SEQ", "基金団体料率SEQ") { }
    }

    /// <summary>
    /// 社会保険料率テーブルの基底コントローラ
    /// </summary>
    public class SyahoRateTableBaseController : TableBaseController<SyahoRateTableModel, SyahoRateTableBaseModel>
    {
        /// <summary>
        /// This table is keyed without CustomerId.
        /// </summary>
        public SyahoRateTableBaseController() : base("社会保険料率テーブル", "社保料率区分", "都道府県コード", "適用開始日") { }
    }
}
