using Galvetix.ShUtility;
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
            if (addError)
            {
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
            TransferTableModel table = new TransferTableModel();
            table.テーブル名 = "TransZip";
            table.テーブル論理名 = "TransZip";
            if (_dao == null) _dao = new AccessDBDaoHelper();
            List<object> list = await ExportPostNoMst(userModel, table);
            if (!System.IO.Directory.Exists(userModel.出力先フォルダ)) System.IO.Directory.CreateDirectory(userModel.出力先フォルダ);
            System.IO.File.WriteAllLines(NsConvert.toString(userModel.出力先フォルダ) + "TransZip.txt",
                list.Select(row => string.Join(table.区切り文字, (string[])row)), System.Text.Encoding.GetEncoding(932));
        }

        #region ■■■ 旧DB読込処理への接続（テーブル名 → 読込処理） ■■■
        private Task<List<object>> ExportInsurerMst(TransferUserModel userModel, TransferTableModel tableModel) => Syaho00IkoTransKps(userModel);
        private Task<List<object>> ExportSRMaster(TransferUserModel userModel, TransferTableModel tableModel) => GetSRMasterModels(userModel);
        private Task<List<object>> ExportKenpoUnionMst(TransferUserModel userModel, TransferTableModel tableModel) => FNJ90GetMstData(userModel, tableModel);
        private Task<List<object>> ExportKikinOrgMst(TransferUserModel userModel, TransferTableModel tableModel) => trKikinOrafInf(userModel);
        private Task<List<object>> ExportJimuUnionMst(TransferUserModel userModel, TransferTableModel tableModel) => TransJimuUnionMst(userModel);
        private Task<List<object>> ExportJgyMaster(TransferUserModel userModel, TransferTableModel tableModel) => JGY(userModel, tableModel);
        private Task<List<object>> ExportJgyBasicSetMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyBasicSetMstMdbModeAsync(userModel, tableModel);
        private Task<List<object>> ExportJgyRouhoSetMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyRouhoSetMstList(userModel, 0, 0, "", tableModel);
        private Task<List<object>> ExportJgySyahoMst(TransferUserModel userModel, TransferTableModel tableModel) => JgySyahoMst(userModel, tableModel);
        private Task<List<object>> ExportJgyLocalGovOrgMst(TransferUserModel userModel, TransferTableModel tableModel) => GetJgyLocalGovOrgMstListAsync(tableModel, userModel);
        private Task<List<object>> ExportJgyLocationMst(TransferUserModel userModel, TransferTableModel tableModel) => InsertJgyLocationData(userModel, tableModel);
        private Task<List<object>> ExportJgyRouhoMst(TransferUserModel userModel, TransferTableModel tableModel) => JgyRouhoMstTransfer(userModel, tableModel);
        private Task<List<object>> ExportJgySyoteiMst(TransferUserModel userModel, TransferTableModel tableModel) => MakeJgySyoteiMstModel(tableModel, userModel);
        private Task<List<object>> ExportSyoteiWorkTable(TransferUserModel userModel, TransferTableModel tableModel) => Work_03_Jg09(userModel, tableModel);
        private async Task<List<object>> ExportSyoteiWorkMonthTable(TransferUserModel userModel, TransferTableModel tableModel) => await CreateSyoteiWorkMonthAsync(tableModel, userModel) ?? new List<object>();
        private Task<List<object>> ExportTransBankMst(TransferUserModel userModel, TransferTableModel tableModel) => INSERT_SD09B(userModel, tableModel);
        private Task<List<object>> ExportJobPostMst(TransferUserModel userModel, TransferTableModel tableModel) => GetTblPostInfo(tableModel, userModel);
        private Task<List<object>> ExportQcaMst(TransferUserModel userModel, TransferTableModel tableModel) => TransQcaMst(userModel, tableModel);
        private Task<List<object>> ExportHousingMst(TransferUserModel userModel, TransferTableModel tableModel) => CreateHousingListAsync(tableModel, userModel);
        private Task<List<object>> ExportDepartmentMst(TransferUserModel userModel, TransferTableModel tableModel) => DepartmentTransfer(tableModel, userModel);
        private Task<List<object>> ExportTaikeiGroup(TransferUserModel userModel, TransferTableModel tableModel) => Tran288_体系グループ群情報作成(tableModel, userModel);
        private Task<List<object>> ExportKjnMaster(TransferUserModel userModel, TransferTableModel tableModel) => GetDataKJN01(userModel, tableModel);
        private Task<List<object>> ExportKjnEntHist(TransferUserModel userModel, TransferTableModel tableModel) => 個人入社履歴(tableModel, userModel);
        private Task<List<object>> ExportKjnRouhoInfo(TransferUserModel userModel, TransferTableModel tableModel) => Get社労夢KjnRouhoInfoList(userModel, tableModel);
        private Task<List<object>> ExportKjnKohoInfo(TransferUserModel userModel, TransferTableModel tableModel) => Get雇用保険Async(userModel, tableModel);
        private Task<List<object>> ExportKjnSyahoInfo(TransferUserModel userModel, TransferTableModel tableModel) => mstKjnSyahoInfoMake(userModel, tableModel);
        private Task<List<object>> ExportKjnKenpoInfo(TransferUserModel userModel, TransferTableModel tableModel) => TransKenpoIn("", userModel, tableModel);
        private Task<List<object>> ExportKjnKonenInfo(TransferUserModel userModel, TransferTableModel tableModel) => KjnKonenInfoModel(userModel, tableModel);
        private Task<List<object>> ExportKjnKonenOldInfo(TransferUserModel userModel, TransferTableModel tableModel) => GetData(tableModel, userModel);
        private Task<List<object>> ExportKjnFamilyInfo(TransferUserModel userModel, TransferTableModel tableModel) => KjnFamilyAsync(userModel, tableModel);
        private Task<List<object>> ExportKjnReEmplHist(TransferUserModel userModel, TransferTableModel tableModel) => CreateTable_WF010(userModel, tableModel);
        private Task<List<object>> ExportKjnPaidLeaveCtrl(TransferUserModel userModel, TransferTableModel tableModel) => KjnPaidLeaveCtrlTrans(userModel, tableModel);
        private Task<List<object>> ExportKjnResidenceInfo(TransferUserModel userModel, TransferTableModel tableModel) => _forrein_code(tableModel, userModel);
        private Task<List<object>> ExportKjnRomajiInfo(TransferUserModel userModel, TransferTableModel tableModel) => GetKojinJushaInfo(userModel, tableModel);
        private Task<List<object>> ExportKjnInTaxInfo(TransferUserModel userModel, TransferTableModel tableModel) => Get年調情報from国税DBListAsync(userModel, tableModel);
        private Task<List<object>> ExportKjnFamilyInTaxInfo(TransferUserModel userModel, TransferTableModel tableModel) => KG360KjnFamilyInTaxInfoCreate(userModel, tableModel);
        private Task<List<object>> ExportKjnResTaxInfo(TransferUserModel userModel, TransferTableModel tableModel) => GetMigrateKjnResTaxInfo(tableModel, userModel);
        private Task<List<object>> ExportKjnResTaxDtl(TransferUserModel userModel, TransferTableModel tableModel) => getKjnResTaxDtlProc(userModel, tableModel);
        private Task<List<object>> ExportKjnFreeField(TransferUserModel userModel, TransferTableModel tableModel) => MakeKjnFieldList(tableModel, userModel);
        private Task<List<object>> ExportFmAllowanceMst(TransferUserModel userModel, TransferTableModel tableModel) => CreateFamilyAllowanceListAsync(tableModel, userModel);
        private Task<List<object>> ExportUnemployedMst(TransferUserModel userModel, TransferTableModel tableModel) => GetUnemployedMstRegistDataAsync(tableModel, userModel);
        private Task<List<object>> ExportPerfAttendanceMst(TransferUserModel userModel, TransferTableModel tableModel) => GetTransData3(new Galvetix.TransModel.PerfAttendanceMstModel(), userModel, tableModel);
        private Task<List<object>> ExportKyPayMethod(TransferUserModel userModel, TransferTableModel tableModel) => Create給与支払方法Async(userModel, tableModel);
        private async Task<List<object>> ExportKyMeisaiComment(TransferUserModel userModel, TransferTableModel tableModel) => new List<object>(await MakeKyMeisaiComment(userModel));
        private Task<List<object>> ExportKyMeisaiCommentKjn(TransferUserModel userModel, TransferTableModel tableModel) => ReadKyMeisaiCommentKjnRecordAsync(tableModel, userModel);

        // 旧DBの読込処理がリポジトリにないテーブル：行なし（ヘッダーのみのファイル）
        private Task<List<object>> ExportKjnKySetMst(TransferUserModel userModel, TransferTableModel tableModel) => Task.FromResult(new List<object>());
        private Task<List<object>> ExportKjnKohoInsInfo(TransferUserModel userModel, TransferTableModel tableModel) => Task.FromResult(new List<object>());
        private Task<List<object>> ExportKjnSyahoInsInfo(TransferUserModel userModel, TransferTableModel tableModel) => Task.FromResult(new List<object>());
        private Task<List<object>> ExportKjnTsukinAllow(TransferUserModel userModel, TransferTableModel tableModel) => Task.FromResult(new List<object>());
        private Task<List<object>> ExportKyItem(TransferUserModel userModel, TransferTableModel tableModel) => Task.FromResult(new List<object>());
        #endregion
    }
}
