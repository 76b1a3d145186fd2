/*
 * Connects table-level export in the Transfer class to the old-database reader methods.
 * OutCsvAsync runs Exec for one table and, on failure, can append a message to the user model.
 * InsertTransZip builds its own table model, reads postal rows through ExportPostNoMst and writes
 * them as a Shift_JIS text file. The Export* members are one-line forwarders that give each reader
 * the same (userModel, tableModel) shape. The *ToList members call readers with a fresh
 * TransferTableModel and mostly block on them through Wait, while the Unemp* members turn
 * DataTable rows into lists or models.
 */
using System.Data;
using Galvetix.ShUtility;
using Galvetix.ResultModel;
using Galvetix.TransModel;
using Ns.Common;

namespace TalteNix
{
    /// <summary>
    /// テーブル単位の出力（Exec の各テーブルを旧DBの読込処理につなぐ）
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// テーブルを出力する（Exec を呼び、失敗時は addError のとき利用者情報にエラーを記録する）
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <param name="addError">true:失敗をここで記録する、false:呼び出し元が記録する（再試行する場合）</param>
        /// <returns>true:成功, false:失敗</returns>
        private async Task<bool> OutCsvAsync(TransferUserModel userModel, TransferTableModel tableModel, bool addError = true)
        {
            if (await Exec(userModel, tableModel))
            {
                return true;
            }
            // When addError is false, neither Error nor エラー changes, so a retry that later
            // succeeds leaves no trace of this failure.
            if (addError)
            {
                // Each failure appends a new line. Because null plus a string gives the string,
                // the text starts with a line break even when Error was null or empty: "" becomes
                // NewLine + message + table name.
                userModel.Error = userModel.Error + Environment.NewLine + "テーブルの取得に失敗しました。: " + tableModel.テーブル名;
                userModel.エラー = true;
            }
            return false;
        }

        /// <summary>
        /// 郵便番号マスタ（旧システムの Z03POSTNO.MDB、都道府県略称を付けたもの）を TransZip.txt に出力する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        private async Task InsertTransZip(TransferUserModel userModel)
        {
            // A fresh TransferTableModel supplies the 区切り文字 used to join each row below; only the
            // two name fields are set here.
            TransferTableModel table = new TransferTableModel();
            table.テーブル名 = "TransZip";
            table.テーブル論理名 = "TransZip";
            // _dao is shared with other reads in this class, such as EachKojin, and is created
            // only when no instance exists yet.
            if (_dao == null) _dao = new AccessDBDaoHelper();
            List<object> list = await ExportPostNoMst(userModel, table);
            // The folder is created if it is missing. The file path is the folder text plus
            // "TransZip.txt" with no separator added, so 出力先フォルダ must already end with one.
            if (!System.IO.Directory.Exists(userModel.出力先フォルダ)) System.IO.Directory.CreateDirectory(userModel.出力先フォルダ);
            // Every row must be a string[], or the cast throws; WriteAllLines replaces any
            // existing file and encodes it with code page 932 (Japanese Shift_JIS).
            System.IO.File.WriteAllLines(NsConvert.toString(userModel.出力先フォルダ) + "TransZip.txt",
                list.Select(row => string.Join(table.区切り文字, (string[])row)), System.Text.Encoding.GetEncoding(932));
        }

        #region ■■■ 旧DB読込処理への接続（テーブル名 → 読込処理） ■■■
        /// <summary>
        /// Each forwarder only renames the call. Several readers ignore tableModel, and the
        /// argument order differs between readers; for example, ExportJgyLocalGovOrgMst passes
        /// tableModel first.
        /// </summary>
        private Task<List<object>> ExportInsurerMst(TransferUserModel userModel, TransferTableModel tableModel) => Syaho00IkoTransKps(userModel);
        private Task<List<object>> ExportSRMaster(TransferUserModel userModel, TransferTableModel tableModel) => GetSRMasterModels(userModel);
        private Task<List<object>> ExportKenpoUnionMst(TransferUserModel userModel, TransferTableModel tableModel) => FNJ90GetMstData(userModel, tableModel);
        private Task<List<object>> ExportKikinOrgMst(TransferUserModel userModel, TransferTableModel tableModel) => trKikinOrgInf(userModel);
        private Task<List<object>> ExportJimuUnionMst(TransferUserModel userModel, TransferTableModel tableModel) => TransJimuUnionMst(userModel);
        private Task<List<object>> ExportJgyMaster(TransferUserModel userModel, TransferTableModel tableModel) => JGY(userModel, tableModel);
        private Task<List<object>> ExportJgyBasicSetMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyBasicSetMstMdbModeAsync(userModel, tableModel);
        /// <summary>
        /// This reader takes extra arguments, fixed here at 0, 0 and an empty string.
        /// </summary>
        private Task<List<object>> ExportJgyRouhoSetMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyRouhoSetMstList(userModel, 0, 0, "", tableModel);
        private Task<List<object>> ExportJgySyahoMst(TransferUserModel userModel, TransferTableModel tableModel) => JgySyahoMst(userModel, tableModel);
        private Task<List<object>> ExportJgyLocalGovOrgMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyLocalGovOrgMstListAsync(tableModel, userModel);
        private Task<List<object>> ExportJgyLocationMst(TransferUserModel userModel, TransferTableModel tableModel) => InsertJgyLocationData(userModel, tableModel);
        private Task<List<object>> ExportJgyRouhoMst(TransferUserModel userModel, TransferTableModel tableModel) => JgyRouhoMstTransfer(userModel, tableModel);
        #endregion

        #region ■■■ Transfer.TransSqlExport.cs の一覧作成（旧DB読込処理への接続） ■■■
        // Transfer.TransSqlExport.cs の Export* が事業所情報を読んだあとに呼ぶ一覧作成。旧DBの読込処理は tableModel の
        // 未存在件数を数えるが、Exec がその件数を 0 に戻すので、ここでは読込処理に空の tableModel を渡す。
        private static List<object> Wait(Func<Task<List<object>>> read) => Task.Run(read).GetAwaiter().GetResult() ?? new List<object>();

        /// <summary>
        /// info is not read. Wait runs the reader on the thread pool, blocks until it finishes and
        /// turns a null result into an empty list.
        /// </summary>
        private List<object> JgySyoteiToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => MakeJgySyoteiMstModel(new TransferTableModel(), userModel));
        // 旧システムの所定労働は 4 月起算の年度ごとなので、その行は起算月 4 の期間に入れる（ほかの期間は行なし）
        private SyoteiWorkTableMstModel SyoteiWorkTableToModel(TransferUserModel userModel, Info_事業所単位_DataSet info, int 起算月, int 締月) =>
            new SyoteiWorkTableMstModel { 起算月 = 起算月, 締月 = 締月, List = 起算月 == 4 ? Wait(() => Work_03_Jg09(userModel, new TransferTableModel())) : new List<object>() };
        /// <summary>
        /// For the SyoteiWorkTableMstModel built above, List holds the Work_03_Jg09 rows only when
        /// 起算月 is 4 and is empty otherwise.
        /// </summary>
        private List<object> SyoteiWorkTableToList(SyoteiWorkTableMstModel model) => model.List;
        /// <summary>
        /// Unlike the Wait-based members, this one is awaited, but it also replaces a null list
        /// with an empty one.
        /// </summary>
        private async Task<SyoteiWorkMonTableMstModel> SyoteiWorkMonTableToModelAsync(TransferUserModel userModel, Info_事業所単位_DataSet info) =>
            new SyoteiWorkMonTableMstModel { List = await CreateSyoteiWorkMonthAsync(new TransferTableModel(), userModel) ?? new List<object>() };
        private List<object> SyoteiWorkMonTableToList(SyoteiWorkMonTableMstModel model) => model.List;
        /// <summary>
        /// Returns the reader's task directly, so the caller must await it and a null result is not
        /// replaced; QcaToList and UnemployedMstToList work the same way.
        /// </summary>
        private Task<List<object>> TransBankToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => INSERT_SD09B(userModel, new TransferTableModel());
        private List<object> JobPostToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetTblPostInfo(new TransferTableModel(), userModel));
        private Task<List<object>> QcaToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => TransQcaMst(userModel, new TransferTableModel());
        private List<object> HousingToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => CreateHousingListAsync(new TransferTableModel(), userModel));
        private List<object> DepartmentToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => DepartmentTransfer(new TransferTableModel(), userModel));
        private List<object> TaikeiGroupToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => Tran288_体系グループ群情報作成(new TransferTableModel(), userModel));
        private List<object> KjnMasterToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetDataKJN01(userModel, new TransferTableModel()));
        private List<object> KjnEntHistToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => 個人入社履歴(new TransferTableModel(), userModel));
        private List<object> KjnRouhoInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => Get社労夢KjnRouhoInfoList(userModel, new TransferTableModel()));
        private List<object> KjnKohoInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => Get雇用保険Async(userModel, new TransferTableModel()));
        private List<object> KjnSyahoInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => mstKjnSyahoInfoMake(userModel, new TransferTableModel()));
        private List<object> KjnKenpoInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => TransKenpoIn("", userModel, new TransferTableModel()));
        private List<object> KjnKonenInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => KjnKonenInfoModel(userModel, new TransferTableModel()));
        private List<object> KjnKonenOldInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetKjnKonenOldInfoList(new TransferTableModel(), userModel));
        private List<object> KjnFamilyInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => KjnFamilyAsync(userModel, new TransferTableModel()));
        private List<object> KjnReEmplHistToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => CreateTable_WF010(userModel, new TransferTableModel()));
        private List<object> KjnPaidLeaveCtrlToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => KjnPaidLeaveCtrlTrans(userModel, new TransferTableModel()));
        private List<object> KjnResidenceInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetKjnResidenceInfoList(new TransferTableModel(), userModel));
        private List<object> KjnRomajiInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetKojinJushaInfo(userModel, new TransferTableModel()));
        private List<object> KjnInTaxInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => Get年調情報from国税DBListAsync(userModel, new TransferTableModel()));
        private List<object> KjnFamilyInTaxInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => KG360KjnFamilyInTaxInfoCreate(userModel, new TransferTableModel()));
        private List<object> KjnResTaxInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetMigrateKjnResTaxInfo(new TransferTableModel(), userModel));
        private List<object> KjnResTaxDtlToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => getKjnResTaxDtlProc(userModel, new TransferTableModel()));
        private List<object> KjnFreeFieldToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => MakeKjnFieldList(new TransferTableModel(), userModel));
        private List<object> FmAllowanceMstToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => CreateFamilyAllowanceListAsync(new TransferTableModel(), userModel));
        private Task<List<object>> UnemployedMstToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => GetUnemployedMstRegistDataAsync(new TransferTableModel(), userModel);
        /// <summary>
        /// This reader also takes a new PerfAttendanceMstModel as its first argument.
        /// </summary>
        private List<object> PerfAttendanceMstToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => GetTransData3(new Galvetix.TransModel.PerfAttendanceMstModel(), userModel, new TransferTableModel()));
        private List<object> KyPayMethodToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => Create給与支払方法Async(userModel, new TransferTableModel()));
        /// <summary>
        /// The reader's result is copied into a new List&lt;object&gt;; that constructor throws on
        /// a null sequence before Wait could substitute an empty list.
        /// </summary>
        private List<object> KyMeisaiCommentToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(async () => new List<object>(await MakeKyMeisaiComment(userModel)));
        private List<object> KyMeisaiCommentKjnToList(TransferUserModel userModel, Info_事業所単位_DataSet info) => Wait(() => ReadKyMeisaiCommentKjnRecordAsync(new TransferTableModel(), userModel));

        /// <summary>
        /// 失業認定の実施月・初回実施月・締め日（事業所情報の先頭行）
        /// </summary>
        private UnemBaseModel UnemploymentBase(Info_事業所単位_DataSet info)
        {
            // Only the first row of the first table is read, so set事業所情報 needs at least one row,
            // and the settings of any further offices are ignored.
            DataRow row = info.set事業所情報.Tables[0].Rows[0];
            var model = new UnemBaseModel();
            model.start_month = NsConvert.toInt(row["実施月"]);
            model.first_month = NsConvert.toInt(row["初回実施月"]);
            model.shimeDate = NsConvert.toInt(row["締め日"]);
            // 初回実施月から実施月までの月数（年をまたぐときは 12 を足す）
            model.monthCount = (model.start_month - model.first_month + 12) % 12;
            // For monthCount, 実施月 1 and 初回実施月 10 give (1 - 10 + 12) % 12 = 3, while equal months
            // give 0.
            return model;
        }

        // 失業認定の蓄積データ（FMU…）の行：移行先に同じテーブルがないので、行のまま持つ
        private List<object> UnempBasicInfoToList(DataTable dt) => dt.Rows.Cast<DataRow>().Select(r => (object)r).ToList();
        /// <summary>
        /// These four wrappers ignore userModel and info and return the DataRow objects of dt
        /// themselves, so the rows stay tied to that table.
        /// </summary>
        private List<object> UnempCashTotalInfoToList(TransferUserModel userModel, Info_事業所単位_DataSet info, DataTable dt) => UnempBasicInfoToList(dt);
        private List<object> UnempHigaitodokeInfoToList(DataTable dt, Info_事業所単位_DataSet info) => UnempBasicInfoToList(dt);
        private List<object> UnempHigaiInfoToList(DataTable dt, Info_事業所単位_DataSet info) => UnempBasicInfoToList(dt);
        private List<object> UnempKihonInfoToList(DataTable dt, TransferUserModel userModel, Info_事業所単位_DataSet info) => UnempBasicInfoToList(dt);
        /// <summary>
        /// Builds one model per row. The work is synchronous and Task.FromResult only wraps it.
        /// Each row needs the 蓄積データ内部名称, 年, 月 and 締日 columns, and every model gets the same
        /// CustomerId from userModel.
        /// </summary>
        private Task<List<UnempNinteiInfoModel>> unemployedNinteiToModelAsync(Info_事業所単位_DataSet info, DataTable dt, TransferUserModel userModel) =>
            Task.FromResult(dt.Rows.Cast<DataRow>().Select(r => new UnempNinteiInfoModel
            {
                CustomerId = RemoveSpChar(userModel.CustomerId),
                蓄積データ内部名称 = NsConvert.toString(r["蓄積データ内部名称"]),
                年 = NsConvert.toInt(r["年"]),
                月 = NsConvert.toInt(r["月"]),
                締日 = NsConvert.toInt(r["締日"]),
            }).ToList());
        #endregion
    }
}
