/*
 * Holds the per-query state shared by the transfer controllers (SQL text, parameter dictionary and
 * DB connection) and turns query results into typed model lists. A derived controller sets sql and
 * parameters, calls DbOpen with either a caller's DBCommon or null, runs its statement on dbCon,
 * and calls DbClose in a finally block. DbClose only closes a connection that DbOpen created
 * itself, so a connection lent by the caller outlives the call. All of this state lives on the
 * instance, so overlapping calls on one controller object overwrite each other's sql, parameters
 * and dbCon. The closed generic subclasses at the end only fix TModel.
 */
using System.Data;
using System.Reflection;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility.Provider.Common;

namespace Galvetix.TransController
{
    /// <summary>
    /// 送信コントローラの基底クラス（SQL文・条件要素・DB接続と、検索結果のモデル変換）
    /// </summary>
    public class TransBaseController<TModel> where TModel : new()
    {
        /// <summary>
        /// SQL文
        /// </summary>
        public string sql { get; set; }

        /// <summary>
        /// DBCommon
        /// </summary>
        public DBCommon dbCon { get; set; }

        /// <summary>
        /// DB接続状態
        /// </summary>
        public bool bolDbOpen { get; set; }

        /// <summary>
        /// 条件要素
        /// </summary>
        public Dictionary<string, object> parameters { get; set; }

        /// <summary>
        /// DBオープン（接続を渡されなければ自身で開く）
        /// </summary>
        public async Task DbOpen(DBCommon con)
        {
            // A null argument means the caller has no open connection. A new DBCommon is opened
            // here, and bolDbOpen marks it as owned so DbClose will close it.
            if (con is null)
            {
                dbCon = new DBCommon();
                await dbCon.Open(false);
                bolDbOpen = true;
            }
            else
            {
                // A caller's connection is borrowed. bolDbOpen = false keeps DbClose from closing
                // it, so one connection can be handed to several controllers in turn and closed
                // once by its owner.
                dbCon = con;
                bolDbOpen = false;
            }
        }

        /// <summary>
        /// DBクローズ（自身でオープンした場合のみ）
        /// </summary>
        public void DbClose()
        {
            // Does nothing for a borrowed connection or before any DbOpen.
            if (bolDbOpen && dbCon is not null)
            {
                dbCon.Close(true);
                // Clearing dbCon makes a second DbClose call a no-op. bolDbOpen stays true until
                // the next DbOpen resets it.
                dbCon = null;
            }
        }

        /// <summary>
        /// 検索結果をモデルのリストに変換する（列名と同名のプロパティへ NsConvert で変換、NULLは既定値のまま）
        /// </summary>
        public List<TModel> GetModelList(DataTable dt)
        {
            List<TModel> list = new();
            // Only public instance properties are used, and inherited ones are included because
            // DeclaredOnly is not set. They are read once per call, not once per row.
            PropertyInfo[] props = typeof(TModel).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            // An empty DataTable yields an empty list, not null.
            foreach (DataRow row in dt.Rows)
            {
                TModel model = new();
                foreach (PropertyInfo p in props)
                {
                    // Three cases leave a property at the value new TModel() gave it: no setter,
                    // no column of the same name, or a database NULL. A NULL int column therefore
                    // stays 0, a NULL string stays null, and a NULL DateTime stays
                    // DateTime.MinValue. Columns with no matching property are ignored.
                    if (!p.CanWrite || !dt.Columns.Contains(p.Name) || row[p.Name] is DBNull) continue;
                    // For a Nullable<T> property the conversion targets T. For example, an int?
                    // property is converted with the int branch, and the boxed int is then
                    // assigned to it.
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    object v = row[p.Name];
                    // string, int, long, decimal and bool go through NsConvert. Every other type,
                    // DateTime included, goes through Convert.ChangeType, which throws when the
                    // value cannot be converted and so aborts the whole list. Example: a
                    // KyDataModel row whose 支給額合計 column holds 250000 takes the long branch,
                    // NsConvert.toLong.
                    p.SetValue(model, t == typeof(string) ? NsConvert.toString(v)
                        : t == typeof(int) ? NsConvert.toInt(v)
                        : t == typeof(long) ? NsConvert.toLong(v)
                        : t == typeof(decimal) ? NsConvert.toDecimal(v)
                        : t == typeof(bool) ? NsConvert.toBool(v)
                        : Convert.ChangeType(v, t));
                }
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 結合先の列（項目セット連番など）を含む検索結果をモデルのリストに変換する
        /// </summary>
        public List<TModel> GetModelListForEx(DataTable dt) => GetModelList(dt);
    }

    /// <summary>
    /// Each of these types fixes TModel to one model and inherits the SQL state, connection
    /// handling and GetModelList unchanged. None declares members of its own.
    /// </summary>
    public class KyDataItemFormulaBaseController : TransBaseController<KyDataItemFormulaModel> { }
    public class KyDataItemFormulaDtlBaseController : TransBaseController<KyDataItemFormulaDtlModel> { }
    public class KyDataKintaiValueBaseController : TransBaseController<KyDataKintaiValueModel> { }
    public class KyDataKoujyoValueBaseController : TransBaseController<KyDataKoujyoValueModel> { }
    public class KyDataSetBaseController : TransBaseController<KyDataSetModel> { }
    public class KyDataShikyuValueBaseController : TransBaseController<KyDataShikyuValueModel> { }
    public class KyDataTankaValueBaseController : TransBaseController<KyDataTankaValueModel> { }
    public class KyDataTsukinBaseController : TransBaseController<KyDataTsukinModel> { }
    public class KyDataYmBaseController : TransBaseController<KyDataYmModel> { }
    public class KyItemBaseController : TransBaseController<KyItemModel> { }
    public class KyItemBasicBaseController : TransBaseController<KyItemBasicModel> { }
    public class KyItemCalcBasisBaseController : TransBaseController<KyItemCalcBasisModel> { }
    public class KyItemFormulaBaseController : TransBaseController<KyItemFormulaModel> { }
    public class KyItemFormulaDtlBaseController : TransBaseController<KyItemFormulaDtlModel> { }
    public class KyItemSetBaseController : TransBaseController<KyItemSetModel> { }
    public class KyItemSetDtlBaseController : TransBaseController<KyItemSetDtlModel> { }
    public class KyItemTaikeiBaseController : TransBaseController<KyItemTaikeiModel> { }
    public class KyKjnFixBaseController : TransBaseController<KyKjnFixModel> { }
    public class KyMeisaiCommentBaseController : TransBaseController<KyMeisaiCommentModel> { }
    public class KyMeisaiCommentKjnBaseController : TransBaseController<KyMeisaiCommentKjnModel> { }
    public class KyPayMethodBaseController : TransBaseController<KyPayMethodModel> { }
    public class KyPrintSetBaseController : TransBaseController<KyPrintSetModel> { }
    public class KyPrintSetSyncBaseController : TransBaseController<KyPrintSetSyncModel> { }
    public class KyTaikeiFixBaseController : TransBaseController<KyTaikeiFixModel> { }
    public class LaborBureauMstBaseController : TransBaseController<LaborBureauMstModel> { }
    public class LabourStdMstBaseController : TransBaseController<LabourStdMstModel> { }
    public class LocalGovOrgMstBaseController : TransBaseController<LocalGovOrgMstModel> { }
    public class NenkinOfficeMstBaseController : TransBaseController<NenkinOfficeMstModel> { }
    public class NonTaxLimitTableBaseController : TransBaseController<NonTaxLimitTableModel> { }
    public class PerfAttendanceMstBaseController : TransBaseController<PerfAttendanceMstModel> { }
    public class PostNoMstBaseController : TransBaseController<PostNoMstModel> { }
    public class PrefectureMstBaseController : TransBaseController<PrefectureMstModel> { }
    public class QcaMstBaseController : TransBaseController<QcaMstModel> { }
    public class SRMasterBaseController : TransBaseController<SRMasterModel> { }
    public class StdRemMonthMstBaseController : TransBaseController<StdRemMonthMstModel> { }
    public class SyahoRatePtnBaseController : TransBaseController<SyahoRatePtnModel> { }
    public class SyahoRatePtnFixedBaseController : TransBaseController<SyahoRatePtnFixedModel> { }
    public class SyoteiWorkMonthTableBaseController : TransBaseController<SyoteiWorkMonthTableModel> { }
    public class SyoteiWorkTableBaseController : TransBaseController<SyoteiWorkTableModel> { }
    public class TaikeiGroupBaseController : TransBaseController<TaikeiGroupModel> { }
    public class TaxOfficeMstBaseController : TransBaseController<TaxOfficeMstModel> { }
    public class TransBankMstBaseController : TransBaseController<TransBankMstModel> { }
    public class UnemployedMstBaseController : TransBaseController<UnemployedMstModel> { }
}
