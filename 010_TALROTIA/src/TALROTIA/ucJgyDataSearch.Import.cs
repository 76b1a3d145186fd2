/*
 * Builds the item definitions for importing office data and runs the imports for the office-info
 * and labour-insurance targets. createDataBaseData returns a four-column table listing, in a fixed
 * order, each import item with its setting code and its 区分 value. ImportProcess shows a WaitForm
 * and runs doImportJgyInfo or doImportJgyRouhoInfo inside it. Both import methods read the mapped
 * rows from importLinkToItem, validate them, save them row by row, report the saved count, write
 * an operation log and refresh the screen.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using Microsoft.VisualBasic;

using FarPoint.Win;

using GrapeCity.Win.Editors;

using Galvetix.Utility;
using Ns.Spread;
using Ns.Common;
using Ns.Common.Enums;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility.Provider.Common;
using Galvetix.Controls.DB.UI;
namespace TALROTIA;
public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent{
    #region フィールド
    #endregion フィールド
    #region データベースから取得する項目
    /// <summary>
    /// Returns the item table for one import target; for any other target it returns an empty table
    /// with no columns. Row order follows the order of the Add calls. In both branches, every entry
    /// whose setting code contains "1" carries a non-empty 区分 value, the others leave it empty, and
    /// 親子 is empty in every row.
    /// </summary>
    public static DataTable createDataBaseData(ImpExpTargetType type){
        DataTable resTable = new DataTable();
        DataRow row;

        // Declared without values and assigned only inside a branch, so they are read only where
        // they were just filled.
        List<string> itemList, indexValueList, kubunList, parentChild;
        // Each tuple is (項目, 設定, 親子, 区分), copied in that order into the four table columns below.
        List<(string, string, string, string)> tableValuesList = new();

        // 事業所情報
        if (type == ImpExpTargetType.JGY_INFO){
            // The office-info target has 88 entries, from 事業所コード through 日付形式区分, so the loop below
            // adds 88 rows.
            tableValuesList.Add(("事業所コード", "2", "", ""));
            tableValuesList.Add(("事業所名称", "2", "", ""));
            tableValuesList.Add(("事業所カナ名", "2", "", ""));
            tableValuesList.Add(("略称", "0", "", ""));
            tableValuesList.Add(("略称カナ", "0", "", ""));
            tableValuesList.Add(("事業形態", "1", "", "business_type_id"));
            tableValuesList.Add(("法人番号", "0", "", ""));
            tableValuesList.Add(("郵便番号", "2", "", ""));
            // The only entry with a combined setting code; the string "2, 1" is stored unchanged,
            // so it yields 設定 = "2, 1" and 区分 = "14".
            tableValuesList.Add(("都道府県", "2, 1", "", "14"));
            tableValuesList.Add(("住所1", "0", "", ""));
            tableValuesList.Add(("住所2", "0", "", ""));
            tableValuesList.Add(("住所カナ1", "0", "", ""));
            tableValuesList.Add(("住所カナ2", "0", "", ""));
            tableValuesList.Add(("電話番号", "2", "", ""));
            tableValuesList.Add(("FAX番号", "0", "", ""));
            tableValuesList.Add(("代表者氏名", "2", "", ""));
            tableValuesList.Add(("代表者カナ氏名", "0", "", ""));
            tableValuesList.Add(("代表者職名", "0", "", ""));
            tableValuesList.Add(("代表者生年月日", "0", "", ""));
            tableValuesList.Add(("代表者郵便番号", "0", "", ""));
            tableValuesList.Add(("代表者都道府県", "1", "", "14"));
            tableValuesList.Add(("代表者住所1", "0", "", ""));
            tableValuesList.Add(("代表者住所2", "0", "", ""));
            tableValuesList.Add(("代表者住所1カナ", "0", "", ""));
            tableValuesList.Add(("代表者住所2カナ", "0", "", ""));
            tableValuesList.Add(("代表者電話番号", "0", "", ""));
            tableValuesList.Add(("代表者FAX番号", "0", "", ""));
            tableValuesList.Add(("代表者携帯番号", "0", "", ""));
            tableValuesList.Add(("代表者メールアドレス", "0", "", ""));
            tableValuesList.Add(("設立年月日", "0", "", ""));
            tableValuesList.Add(("決算月", "1", "", "settlement_month"));
            tableValuesList.Add(("処理コード", "0", "", ""));
            tableValuesList.Add(("地区コード", "0", "", ""));
            tableValuesList.Add(("産業分類コード", "0", "", ""));
            tableValuesList.Add(("メモ", "0", "", ""));
            tableValuesList.Add(("給与計算", "1", "", "ky_calc_flg"));
            tableValuesList.Add(("賃金入力", "1", "", "pay_input_id"));
            tableValuesList.Add(("年末調整", "1", "", "nencyo_flg"));
            tableValuesList.Add(("源泉徴収計算方法", "1", "", "income_tax_calc_id"));
            tableValuesList.Add(("管轄税務署", "1", "", "19"));
            tableValuesList.Add(("徴収義務者番号", "0", "", ""));
            tableValuesList.Add(("部門使用有無", "1", "", "dept_use_flg"));
            tableValuesList.Add(("給与現金支払初期設定", "1", "", "ky_pay_cash_flg"));
            tableValuesList.Add(("有給管理", "1", "", "paid_leave_mng_id"));
            tableValuesList.Add(("次年度繰越", "1", "", "paid_leave_rest_id"));
            tableValuesList.Add(("更新方法", "1", "", "paid_leave_grand_id"));
            tableValuesList.Add(("初年度付与月", "0", "", ""));
            tableValuesList.Add(("有給更新年度", "1", "", "paid_leave_grand_start_jgy"));
            tableValuesList.Add(("付与日数区分", "1", "", "paid_leave_grand_day_id"));
            tableValuesList.Add(("初年度付与日数", "0", "", ""));
            tableValuesList.Add(("次年度増加日数", "0", "", ""));
            tableValuesList.Add(("次々年度以降増加数", "0", "", ""));
            tableValuesList.Add(("最高付与日数", "0", "", ""));
            tableValuesList.Add(("有給管理簿", "1", "", "paid_leave_record_id"));
            tableValuesList.Add(("基準日", "1", "", "paid_leave_std_date_id"));
            tableValuesList.Add(("健保適用区分", "1", "", "jgy_kenpo_insurer_id"));
            tableValuesList.Add(("協会けんぽ", "1", "", "14"));
            tableValuesList.Add(("健保最終番号", "0", "", ""));
            tableValuesList.Add(("健保番号自動採番", "1", "", "jgy_kenpo_auto"));
            tableValuesList.Add(("健保適用年月日", "0", "", ""));
            tableValuesList.Add(("厚年適用区分", "1", "", "jgy_konen_id"));
            tableValuesList.Add(("厚年適用年月日", "0", "", ""));
            tableValuesList.Add(("事業所整理記号", "0", "", ""));
            tableValuesList.Add(("事業所整理記号（健保協会用）", "0", "", ""));
            tableValuesList.Add(("事業所整理記号（電子申請CSV添付方式用）", "0", "", ""));
            tableValuesList.Add(("管轄年金事務所", "1", "", "20"));
            tableValuesList.Add(("事業所番号", "0", "", ""));
            tableValuesList.Add(("特定適用事業所", "1", "", "spec_jgy_id"));
            tableValuesList.Add(("（健保）端数処理法令区分", "1", "", "kenpo_round_leagal_id"));
            tableValuesList.Add(("（健保）端数処理区分", "1", "", "kenpo_round_id"));
            tableValuesList.Add(("（健保）切上額", "0", "", ""));
            tableValuesList.Add(("（厚年）端数処理法令区分", "1", "", "konen_round_leagal_id"));
            tableValuesList.Add(("（厚年）端数処理区分", "1", "", "konen_round_id"));
            tableValuesList.Add(("（厚年）切上額", "0", "", ""));
            tableValuesList.Add(("介護保険料計算方法", "1", "", "kaigo_adjust_method"));
            tableValuesList.Add(("控除月", "1", "", "syaho_deduction_mm_id"));
            tableValuesList.Add(("（健組）健康保険組合", "1", "", "16"));
            tableValuesList.Add(("（健組）編入年月日", "0", "", ""));
            tableValuesList.Add(("（健組）整理番号", "0", "", ""));
            tableValuesList.Add(("（健組）事業所番号", "0", "", ""));
            tableValuesList.Add(("（厚年）厚年基金団体", "1", "", "17"));
            tableValuesList.Add(("（厚年）加入年月日", "0", "", ""));
            tableValuesList.Add(("（厚年）整理番号", "0", "", ""));
            tableValuesList.Add(("（厚年）事業所番号", "0", "", ""));
            tableValuesList.Add(("主となる労災業種", "1", "", "18"));
            tableValuesList.Add(("主となる雇用保険事業種類", "1", "", "koho_id"));
            tableValuesList.Add(("端数処理雇用保険料", "1", "", "rouho_round_id"));
            tableValuesList.Add(("日付形式区分", "1", "", "date_fmt_inp"));


            // Splits the tuples into four parallel lists of equal length, so index i in each list
            // describes the same item.
            itemList = tableValuesList.Select(x => x.Item1).ToList();
            indexValueList = tableValuesList.Select(x => x.Item2).ToList();
            parentChild = tableValuesList.Select(x => x.Item3).ToList();
            kubunList = tableValuesList.Select(x => x.Item4).ToList();


            // Columns are untyped, so each becomes a string column; the branch for the other
            // target adds the same four names in the same order.
            resTable.Columns.Add("項目");
            resTable.Columns.Add("設定");
            resTable.Columns.Add("親子");
            resTable.Columns.Add("区分");

            // Runs i from 0 to Count - 1; for 88 items that is 0 through 87, one row per item in
            // list order.
            for (int i = 0; i <= itemList.Count - 1; i++){
                row = resTable.NewRow();

                row["項目"] = itemList[i];
                row["設定"] = indexValueList[i];
                row["親子"] = parentChild[i];
                row["区分"] = kubunList[i];

                resTable.Rows.Add(row);
            }
        }
        else if (type == ImpExpTargetType.JGY_ROUHO_LIST){
            // The labour-insurance target has 25 entries, from 事業所コード through （雇保）管轄安定所.
            tableValuesList.Add(("事業所コード", "2", "", ""));
            tableValuesList.Add(("労働保険コード", "2", "", ""));
            tableValuesList.Add(("労働保険名称", "0", "", ""));
            tableValuesList.Add(("保険関係成立区分", "1", "", "rouho_start_id"));
            tableValuesList.Add(("事務組合", "1", "", "27"));
            tableValuesList.Add(("労働保険 末尾区分", "0", "", ""));
            tableValuesList.Add(("労働保険番号", "0", "", ""));
            tableValuesList.Add(("労働保険 枝番", "0", "", ""));
            tableValuesList.Add(("保険関係適用区分", "1", "", "rouho_apply_id"));
            tableValuesList.Add(("保険関係成立年月日", "0", "", ""));
            tableValuesList.Add(("事業場コード", "0", "", ""));
            tableValuesList.Add(("保険料支払方法", "1", "", "rouho_pay_id"));
            tableValuesList.Add(("保険料計算区分", "1", "", "rouho_calc_id"));
            tableValuesList.Add(("振込・振替口座コード", "0", "", ""));
            tableValuesList.Add(("振込・振替口座", "0", "", ""));
            tableValuesList.Add(("保険関係消滅年月日", "0", "", ""));
            tableValuesList.Add(("保険関係消滅理由", "1", "", "rouho_end_reason"));
            tableValuesList.Add(("担当者氏名", "0", "", ""));
            tableValuesList.Add(("（労保）管轄監督署", "1", "", "28"));
            tableValuesList.Add(("（労保）事業の概要", "0", "", ""));
            tableValuesList.Add(("（労保）労災適用業種_種類", "1", "", "18"));
            tableValuesList.Add(("（労保）労災適用業種_細目", "0", "", ""));
            tableValuesList.Add(("（雇保）雇用保険 事務所番号", "0", "", ""));
            tableValuesList.Add(("（雇保）雇用保険区分", "1", "", "koho_id"));
            tableValuesList.Add(("（雇保）管轄安定所", "1", "", "29"));

            // Same projection and table layout as the office-info branch, so callers can read
            // either target's table with one set of column names.
            itemList = tableValuesList.Select(x => x.Item1).ToList();
            indexValueList = tableValuesList.Select(x => x.Item2).ToList();
            parentChild = tableValuesList.Select(x => x.Item3).ToList();
            kubunList = tableValuesList.Select(x => x.Item4).ToList();

            resTable.Columns.Add("項目");
            resTable.Columns.Add("設定");
            resTable.Columns.Add("親子");
            resTable.Columns.Add("区分");

            for (int i = 0; i <= itemList.Count - 1; i++){
                row = resTable.NewRow();

                row["項目"] = itemList[i];
                row["設定"] = indexValueList[i];
                row["親子"] = parentChild[i];
                row["区分"] = kubunList[i];

                resTable.Rows.Add(row);
            }
        }
        // Returns rows only for JGY_INFO and JGY_ROUHO_LIST; any other type reaches here with a
        // table that has no columns.
        return resTable;
    }
    #endregion データベースから取得する項目

    #region インポート

    /// <summary>
    /// Entry point for an import: picks the import routine by target and runs it while the wait
    /// dialog is shown. Any other target type runs nothing.
    /// </summary>
    private void ImportProcess(ImpExpTargetType type){
        try{
            var frm = new WaitForm();

            frm.MessageText = "インポート中...";
            // The lambda captures type, so only the matching import runs; the dialog's async
            // operation executes it.
            frm.AsyncOperation = async () =>{
                if (type == ImpExpTargetType.JGY_INFO){
                    await doImportJgyInfo();
                }
                else if (type == ImpExpTargetType.JGY_ROUHO_LIST){
                    await doImportJgyRouhoInfo();
                }
            };

            // The using disposes the wait form after the dialog closes, whether or not the
            // operation failed.
            using (frm){
                frm.ShowDialog();
                // An exception from the async operation is held on the form, not thrown by
                // ShowDialog, so it is rethrown here to reach the catch below.
                if (frm.OperationException != null){
                    throw frm.OperationException;
                }
            }
        }
        catch (Exception ex){
            // Logs with the current customer, user and selected office, shows the generic error
            // message, then rethrows to the caller.
            NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null);
            throw;
        }
    }

    /// <summary>
    /// Imports office rows: validates the mapped table, then for each row writes the office master,
    /// basic settings, social insurance and labour insurance data in one transaction per row.
    /// </summary>
    private async Task doImportJgyInfo(){
        // One connection serves every row; it is opened first and closed in finally on every path.
        DBCommon dbCon = new DBCommon();
        DataTable dt = new DataTable();
        int count = 0;
        string message = "";

        try{
            await dbCon.Open();

            // If linking the import file to items did not succeed, or produced no table, the modal
            // window is closed and nothing is written.
            if (!importLinkToItem.LinkResult){
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            dt = importLinkToItem.DtLinkImportIndexData;
            if (dt == null){
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            // Validation runs on the table as mapped, before any columns are added; on failure its
            // message is shown and no row is saved.
            if (!dataCheckJgyImport(dt, ref message)){
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, message, "エラー", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            // Extra int column added after validation and before any save call, so the save
            // methods can read and write it.
            dt.Columns.Add("事業所SEQ", typeof(int));

            // Each row gets its own transaction, committed after all four saves. With 5 rows where
            // the 4th fails, rows 1 to 3 stay committed, the 4th is rolled back in the catch, and
            // the 5th is never attempted.
            for (int count2 = 0; count2 <= dt.Rows.Count - 1; count2++){
                // The four saves run in this fixed order inside the row's transaction and share dt
                // and the row index.
                await dbCon.BeginTransaction();
                await saveForJgyMst(dbCon, dt, count2);
                await saveForBasicSet(dbCon, dt, count2);
                await saveForSyahoMst(dbCon, dt, count2);
                await saveForRouhoSet(dbCon, dt, count2);
                // count is raised only after a commit, so it equals the number of rows saved.
                dbCon.TransCommit();
                count++;
            }

            // The saved count fills placeholder "0" of the info message; e.g. 3 committed rows
            // give "3".
            var param = new Dictionary<string, string>
            {
                { "0", NsConvert.toString(count) }
            };
            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000008", param);
            NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);

            // 操作ログ
            if (count >= 1){
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("BELMEMEX", OperationLog.OperationLogType.UPDATE));
            }

            // Reloads the screen after a successful import so the new data is shown.
            await SetScreen();

            return;
        }
        catch (Exception ex){
            // Rolls back the transaction of the row that failed; rows committed earlier are kept.
            dbCon.TransRollback();
            var param = new Dictionary<string, string>();
            param.Add("0", NsConvert.toString(dt.Rows.Count - count));
            NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null);
            throw;
        }
        finally{
            // Runs on success, on early return and on failure, so the connection opened above is
            // always closed.
            dbCon.Close(true);
        }
    }

    /// <summary>
    /// Imports labour-insurance rows: validates the mapped table and saves each row via
    /// saveForJgyRouho. No connection or transaction is opened here, unlike the office-info import.
    /// </summary>
    private async Task doImportJgyRouhoInfo(){
        DataTable dt = new DataTable();
        int count = 0;
        string message = "";
        bool result = true;
        try{

            if (!importLinkToItem.LinkResult){
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            // Same guards as the office-info import: a failed link or a missing table closes the
            // modal window and returns without saving.
            dt = importLinkToItem.DtLinkImportIndexData;
            if (dt == null){
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            // These nine columns are added before dataCheckJgyRouhoImport runs, so validation
            // already receives them; the office-info import adds its SEQ column only after
            // validation.
            dt.Columns.Add("事業所SEQ", typeof(int));
            dt.Columns.Add("事務組合SEQ", typeof(int));
            dt.Columns.Add("取引銀行SEQ", typeof(int));
            dt.Columns.Add("事務組合銀行SEQ", typeof(int));
            dt.Columns.Add("事業場SEQ", typeof(int));
            dt.Columns.Add("労保番号1", typeof(string));
            dt.Columns.Add("労保番号2", typeof(string));
            dt.Columns.Add("労保番号3", typeof(string));
            dt.Columns.Add("労保番号4", typeof(string));

            // On a validation failure its message is shown as an error and no row is saved.
            if (!dataCheckJgyRouhoImport(dt, ref message)){
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, message, "エラー", NsMessageBoxIcon.ERROR, NsMessageButtons.OK);
                NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);
                return;
            }

            // Rows are saved one after another in table order; an exception stops the loop and
            // leaves rows saved earlier in place.
            for (int i = 0; i <= dt.Rows.Count - 1; i++){
                await saveForJgyRouho(dt, i);
                count++;
            }

            if (result){
                var param = new Dictionary<string, string>
                {
                    { "0", NsConvert.toString(count) }
                };
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_I000008", param);
            }
            else{
                var param = new Dictionary<string, string>
                {
                    { "0", NsConvert.toString(dt.Rows.Count - count) }
                };
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000015", param);
            }

            NsModalManager.Instance.CloseModalWindow(TopLevelControl as Form);

            // 操作ログ
            if (count >= 1){
                await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("BELMEMEX", OperationLog.OperationLogType.UPDATE));
            }

            // Refreshes the screen after the rows are saved.
            await SetScreen();
        }
        catch (Exception ex) {
            var param = new Dictionary<string, string>
            {
                { "0", NsConvert.toString(dt.Rows.Count - count) }
            };
            // Logs with the current customer, user and selected office, shows the generic error
            // message, and rethrows so ImportProcess sees the failure through the wait form.
            NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
            NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null);
            throw;
        }
    }
    #endregion インポート

}
