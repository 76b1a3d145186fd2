/*
 * Loads the office master list and its labour-insurance records for the current customer, formats
 * them for display and binds them to the two spread grids. SetScreen reads the offices the user
 * may see and filters them by the search box text. It adds formatted and name columns to both
 * tables, then hands them to SetSpreadProcess. SetSpreadProcess binds the grids and undoes the
 * layout suspension and hiding that SetScreen started. ShowDataInputForm opens the import
 * item-mapping popup. Closing that popup reloads the screen through SetScreen.
 */
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.Interface;
using Ns.Spread;
using Galvetix.Utility;
using TALROTIA.BELMEMEX.Controller;
using BELMEMEX.Model;
using TALROTIA.Common;
using TALROTIA.JgyDataSearch;
using TALROTIA.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TALROTIA.JgyDataSearch.clsJgyDataSearch;

namespace TALROTIA
{
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        /// <summary>
        /// Rebuilds both grids from the database. Every exit path either reaches SetSpreadProcess
        /// or resumes layout itself, so the grids do not stay suspended. Exceptions are logged,
        /// shown as a dialog and rethrown to the awaiting caller.
        /// </summary>
        private async Task SetScreen()
        {
            // One controller and one parameter object serve both database calls, so the customer
            // and permitted-office filter set here applies to the office list and to the
            // labour-insurance query alike.
            var clContr = new JgyMasterController();
            var clParam = new JgyMasterModel();
            SheetView sh = new SheetView();
            DataTable dtJgy = new DataTable();
            DataTable dt = new DataTable();
            DataTable dtRouho = new DataTable();
            Galvetix.Utility.CodeCommon codeCommon = new Galvetix.Utility.CodeCommon();

            try
            {
                // Must finish before any GetCodeList call further down, because the code-to-name
                // mappings read their lists from this instance.
                await codeCommon.Initialize();
                // The office grid stays hidden while it is filled. It is shown again in
                // SetSpreadProcess or in the null-result branches below.
                spJgyList.Visible = false;
                spJgyList.SuspendLayout();
                spRouhoList.SuspendLayout();
                // Collapsing both grids to one row clears the previous result before the new data
                // is bound.
                spJgyList.ActiveSheet.RowCount = 1;
                spRouhoList.ActiveSheet.RowCount = 1;
                spJgyList.ActiveSheet.SelectionUnit = SelectionUnit.Row;
                spRouhoList.ActiveSheet.SelectionUnit = SelectionUnit.Row;
                clParam.CustomerId = UserInfo.CustomerId;
                // An empty list means the user may see no office, so both grids are bound to empty
                // tables and no query runs.
                List<int> permittedJgySeqList = await GetPermittedJgySeqList();
                if (permittedJgySeqList?.Count == 0)
                {
                    SetSpreadProcess(dt, dtRouho);
                    return;
                }
                else
                {
                    clParam.権限許可事業所SEQ = permittedJgySeqList;
                }
                // Fetches the offices, then keeps only rows where the search text fuzzily matches
                // the office code, name or kana name. Only this table is narrowed by the search
                // box.
                dtJgy = await clContr.GetJgyMstList(clParam);
                dt = NsSpread.SearchFuzzy(dtJgy, new List<string> { "事業所コード", "事業所名称", "事業所カナ名" }, NsConvert.toString(txtSearch.InputText));
                // The dtJgy variable is reused for the labour-insurance result. That result is
                // fetched with the same parameters and is not filtered by the search text.
                dtJgy = await clContr.SearchJgyRouhoInfo(clParam);
                dtRouho = dtJgy;

                // A null table from the search means nothing usable came back. Layout is resumed
                // and the grid shown before the warning, because SetSpreadProcess is not reached
                // on this path.
                if (dt == null)
                {
                    spJgyList.ResumeLayout(true);
                    spRouhoList.ResumeLayout(true);
                    spJgyList.Visible = true;
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000011");
                    return;
                }
                if (dtRouho == null)
                {
                    spJgyList.ResumeLayout(true);
                    spRouhoList.ResumeLayout(true);
                    spJgyList.Visible = true;
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_W000011");
                    return;
                }

                // Display-only columns ending in _整形 are added before the loop fills them. The
                // source columns keep their raw values, and rows whose source is empty leave the
                // new cell null.
                dt.Columns.Add("郵便番号_整形", typeof(string));
                dt.Columns.Add("代表者郵便番号_整形", typeof(string));
                dt.Columns.Add("法人番号_整形", typeof(string));
                dt.Columns.Add("代表者生年月日_整形", typeof(string));
                dt.Columns.Add("事業開始年月日_整形", typeof(string));
                dt.Columns.Add("健保_適用年月日_整形", typeof(string));
                dt.Columns.Add("厚年_適用年月日_整形", typeof(string));
                dt.Columns.Add("健組_編入年月日_整形", typeof(string));
                dt.Columns.Add("基金_加入年月日_整形", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (NsConvert.toString(dt.Rows[i]["郵便番号"]) != "")
                    {
                        // Joins the leading three and trailing four characters with a hyphen, so
                        // 1234567 becomes 123-4567.
                        dt.Rows[i]["郵便番号_整形"] = Utils.Converter.Left(NsConvert.toString(dt.Rows[i]["郵便番号"]), 3) + "-" + Utils.Converter.Right(NsConvert.toString(dt.Rows[i]["郵便番号"]), 4);
                    }
                    if (NsConvert.toString(dt.Rows[i]["代表者郵便番号"]) != "")
                    {
                        dt.Rows[i]["代表者郵便番号_整形"] = Utils.Converter.Left(NsConvert.toString(dt.Rows[i]["代表者郵便番号"]), 3) + "-" + Utils.Converter.Right(NsConvert.toString(dt.Rows[i]["代表者郵便番号"]), 4);
                    }
                    if (NsConvert.toString(dt.Rows[i]["法人番号"]) != "")
                    {
                        // Splits the corporate number into 1-4-4-4 parts. 1234567890123 becomes
                        // 1-2345-6789-0123. A non-empty value shorter than 13 characters makes
                        // Substring throw, which ends in the catch block.
                        string first = NsConvert.toString(dt.Rows[i]["法人番号"]).Substring(0, 1);
                        string second = NsConvert.toString(dt.Rows[i]["法人番号"]).Substring(1, 4);
                        string third = NsConvert.toString(dt.Rows[i]["法人番号"]).Substring(5, 4);
                        string forth = NsConvert.toString(dt.Rows[i]["法人番号"]).Substring(9, 4);
                        dt.Rows[i]["法人番号_整形"] = $"{first}-{second}-{third}-{forth}";
                    }
                    if (NsConvert.toString(dt.Rows[i]["代表者生年月日"]) != "")
                    {
                        // Dates are converted with the list-display date format. The same call is
                        // used for every date column in both tables.
                        dt.Rows[i]["代表者生年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["代表者生年月日"]));
                    }
                    if (NsConvert.toString(dt.Rows[i]["事業開始年月日"]) != "")
                    {
                        dt.Rows[i]["事業開始年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["事業開始年月日"]));
                    }
                    if (NsConvert.toString(dt.Rows[i]["健保_適用年月日"]) != "")
                    {
                        dt.Rows[i]["健保_適用年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["健保_適用年月日"]));
                    }
                    if (NsConvert.toString(dt.Rows[i]["厚年_適用年月日"]) != "")
                    {
                        dt.Rows[i]["厚年_適用年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["厚年_適用年月日"]));
                    }
                    if (NsConvert.toString(dt.Rows[i]["健組_編入年月日"]) != "")
                    {
                        dt.Rows[i]["健組_編入年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["健組_編入年月日"]));
                    }
                    if (NsConvert.toString(dt.Rows[i]["基金_加入年月日"]) != "")
                    {
                        dt.Rows[i]["基金_加入年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dt.Rows[i]["基金_加入年月日"]));
                    }
                }

                // 以下、労災保険情報
                dtRouho.Columns.Add("労保番号", typeof(string));
                // Combined and looked-up columns for the labour-insurance grid. They must exist
                // before the loop writes to them.
                dtRouho.Columns.Add("労保関係成立年月日_整形", typeof(string));
                dtRouho.Columns.Add("事業場", typeof(string));
                dtRouho.Columns.Add("振込・振替口座コード", typeof(string));
                dtRouho.Columns.Add("振込・振替口座", typeof(string));
                dtRouho.Columns.Add("労保関係消滅年月日_整形", typeof(string));
                dtRouho.Columns.Add("事業種類細目コード_整形", typeof(string));
                dtRouho.Columns.Add("雇保事業所番号", typeof(string));
                for (int i = 0; i < dtRouho.Rows.Count; i++)
                {
                    // The four number parts are joined with hyphens when any part is set, so 13,
                    // 1, 01 and 123456 give 13-1-01-123456. If only the first part is set the
                    // result is 13---. If all parts are empty the result is an empty string rather
                    // than null.
                    string code = "";
                    if (NsConvert.toString(dtRouho.Rows[i]["労保番号1"]) != "" ||
                        NsConvert.toString(dtRouho.Rows[i]["労保番号2"]) != "" ||
                        NsConvert.toString(dtRouho.Rows[i]["労保番号3"]) != "" ||
                        NsConvert.toString(dtRouho.Rows[i]["労保番号4"]) != "")
                    {
                        code = $"{NsConvert.toString(dtRouho.Rows[i]["労保番号1"])}-{NsConvert.toString(dtRouho.Rows[i]["労保番号2"])}-{NsConvert.toString(dtRouho.Rows[i]["労保番号3"])}-{NsConvert.toString(dtRouho.Rows[i]["労保番号4"])}";
                    }
                    dtRouho.Rows[i]["労保番号"] = code;

                    string code2 = "";
                    string value = "";
                    // The payment type chooses the bank table. Value 2 looks up the office's
                    // trading bank by customer, office SEQ and bank SEQ. Value 1 looks up the
                    // labour insurance association's account. Any other value, or no match, leaves
                    // both account columns empty.
                    if (NsConvert.toString(dtRouho.Rows[i]["労保保険料支払区分"]) == "2")
                    {
                        var row = dtTradBank.AsEnumerable().FirstOrDefault(row => row.Field<string>("CustomerId") == NsConvert.toString(dtRouho.Rows[i]["CustomerId"]) && row.Field<int>("事業所SEQ") == NsConvert.toInt(dtRouho.Rows[i]["事業所SEQ"]) && row.Field<int>("取引銀行SEQ") == NsConvert.toInt(dtRouho.Rows[i]["取引銀行SEQ"]));
                        if (row != null)
                        {
                            code2 = NsConvert.toString(row.Field<string>("取引銀行コード"));
                            value = NsConvert.toString(row.Field<string>("金融機関"));
                        }
                    }
                    else if (NsConvert.toString(dtRouho.Rows[i]["労保保険料支払区分"]) == "1")
                    {
                        // The row's 事務組合銀行SEQ is compared with the account table's 事務組合口座SEQ
                        // column.
                        var row = dtJimuBank.AsEnumerable().FirstOrDefault(row => row.Field<int>("事務組合SEQ") == NsConvert.toInt(dtRouho.Rows[i]["事務組合SEQ"]) && row.Field<int>("事務組合口座SEQ") == NsConvert.toInt(dtRouho.Rows[i]["事務組合銀行SEQ"]));
                        if (row != null)
                        {
                            code2 = NsConvert.toString(row.Field<string>("事務組合口座コード"));
                            value = NsConvert.toString(row.Field<string>("金融機関"));
                        }
                    }

                    dtRouho.Rows[i]["振込・振替口座コード"] = code2;
                    dtRouho.Rows[i]["振込・振替口座"] = value;

                    if (NsConvert.toString(dtRouho.Rows[i]["事業種類細目コード"]) != "")
                    {
                        string code3 = NsConvert.toString(dtRouho.Rows[i]["事業種類細目コード"]);
                        // Keeps only the last two characters, so 1234 shows as 34. A one-character
                        // code would give a negative start index and throw.
                        dtRouho.Rows[i]["事業種類細目コード_整形"] = code3.Substring(code3.Length - 2);
                    }

                    string code4 = "";
                    if (NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号1"]) != "" ||
                        NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号2"]) != "" ||
                        NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号3"]) != "")
                    {
                        // Same joining rule as the labour-insurance number, but with three parts,
                        // so only the first part being set gives 12--.
                        code4 = $"{NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号1"])}-{NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号2"])}-{NsConvert.toString(dtRouho.Rows[i]["雇保事業所番号3"])}";
                    }
                    dtRouho.Rows[i]["雇保事業所番号"] = code4;

                    if (NsConvert.toString(dtRouho.Rows[i]["労保関係成立年月日"]) != "")
                    {
                        dtRouho.Rows[i]["労保関係成立年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dtRouho.Rows[i]["労保関係成立年月日"]));
                    }
                    if (NsConvert.toString(dtRouho.Rows[i]["労保関係消滅年月日"]) != "")
                    {
                        dtRouho.Rows[i]["労保関係消滅年月日_整形"] = NsConvert.toDispDateForList(NsConvert.toString(dtRouho.Rows[i]["労保関係消滅年月日"]));
                    }
                }

                // コードを名称に置き換え
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("business_type_id"), "事業形態区分", "事業形態区分_整形");
                Common.Util.applyCodeToNameMapping(dt, dtTodoFuKen, "都道府県コード", "都道府県_事業所", "都道府県コード", "都道府県名");
                Common.Util.applyCodeToNameMapping(dt, dtTodoFuKen, "代表者都道府県コード", "都道府県_代表者", "都道府県コード", "都道府県名");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("ky_calc_flg"), "給与計算有無", "給与計算有無_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("pay_input_id"), "賃金入力方法区分", "賃金入力方法区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("nencyo_flg"), "所得税_年末調整有無", "所得税_年末調整有無_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("income_tax_calc_id"), "所得税_計算区分", "所得税_計算区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("dept_use_flg"), "部門使用有無", "部門使用有無_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("ky_pay_cash_flg"), "給与現金支払初期値設定区分", "給与現金支払初期値設定区分_整形");
                Common.Util.applyCodeToNameMapping(dt, dtZeimusyo, "所得税_税務署コード", "所得税_税務署名称", "税務署コード", "税務署名称");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_mng_id"), "有給_有給管理区分", "有給_有給管理区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_rest_id"), "有給_繰越区分", "有給_繰越区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_grand_id"), "有給_付与月_区分", "有給_付与月_区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_grand_day_id"), "有給_付与日数_区分", "有給_付与日数_区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_record_id"), "有給_管理簿作成区分", "有給_管理簿作成区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("paid_leave_std_date_id"), "有給_基準日区分", "有給_基準日区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("jgy_kenpo_insurer_id"), "健保_保険者区分", "健保_保険者区分_整形");
                Common.Util.applyCodeToNameMapping(dt, dtTodoFuKen, "協会けんぽ_協会支部コード", "協会けんぽ", "都道府県コード", "都道府県名");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("jgy_kenpo_auto"), "健保_自動採番", "健保_自動採番_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("jgy_konen_id"), "厚年_適用区分", "厚年_適用区分_整形");
                Common.Util.applyCodeToNameMapping(dt, dtNenkinOffice, "管轄年金事務所コード", "管轄年金事務所", "年金事務所コード", "年金事務所名称");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("spec_jgy_id"), "特定適用事業所区分", "特定適用事業所区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("kenpo_round_leagal_id"), "社保_健保_端数処理法令区分", "社保_健保_端数処理法令区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("kenpo_round_id"), "社保_健保_端数処理区分", "社保_健保_端数処理区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("konen_round_leagal_id"), "社保_厚年_端数処理法令区分", "社保_厚年_端数処理法令区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("konen_round_id"), "社保_厚年_端数処理区分", "社保_厚年_端数処理区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("kaigo_adjust_method"), "社保_健保_介護保険料調整方法", "社保_健保_介護保険料調整方法_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("syaho_deduction_mm_id"), "社保_控除月区分", "社保_控除月区分_整形");
                Common.Util.applyCodeToNameMapping(dt, dtKumiai, "健組_健保組合SEQ", "健康保険組合", "CODE", "NAME");
                Common.Util.applyCodeToNameMapping(dt, dtKikin, "基金_団体SEQ", "厚年基金団体", "CODE", "NAME");
                Common.Util.applyCodeToNameMapping(dt, dtRosaiGyoshu, "主となる労災業種", "主となる労災業種名称", "事業種類コード", "事業種類名称");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("koho_id"), "主となる雇用保険事業種類", "主となる雇用保険事業種類_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("rouho_round_id"), "労保_端数処理区分", "労保_端数処理区分_整形");
                Common.Util.applyCodeToNameMapping(dt, codeCommon.GetCodeList("date_fmt_inp"), "日付入力形式", "日付入力形式_整形");

                // The same mapping is applied to the labour-insurance table. It covers its own
                // type codes and the association, inspection office, business type and job centre
                // names.
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("rouho_start_id"), "労保関係成立区分", "労保関係成立区分_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("rouho_apply_id"), "労保関係適用区分", "労保関係適用区分_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, dtJimu, "事務組合SEQ", "事務組合", "事務組合SEQ", "事務組合名称");
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("rouho_pay_id"), "労保保険料支払区分", "労保保険料支払区分_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("rouho_calc_id"), "労保関係計算区分", "労保関係計算区分_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("rouho_end_reason"), "労保関係消滅理由", "労保関係消滅理由_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, dtRosaiKankatsu, "監督署コード", "管轄監督署", "監督署コード", "監督署名称");
                Common.Util.applyCodeToNameMapping(dtRouho, dtRosaiGyoshu, "事業種類コード", "事業種類", "事業種類コード", "事業種類名称");
                Common.Util.applyCodeToNameMapping(dtRouho, codeCommon.GetCodeList("koho_id"), "雇保区分", "雇保区分_整形");
                Common.Util.applyCodeToNameMapping(dtRouho, dtJobCenter, "安定所コード", "安定所", "安定所コード", "安定所名称");
                // Binding happens only after every added column is filled. SetSpreadProcess also
                // resumes the layout suspended at the start.
                SetSpreadProcess(dt, dtRouho);
            }
            catch (Exception ex)
            {
                // The log entry records customer, user and selected office. After the dialog the
                // exception is rethrown, so callers awaiting SetScreen also see the failure.
                NsLog.ErrorLog(
                Exception: ex,
                Class: "TALROTIA：NSM_ucJgyDataSearch",
                CustomerCode: UserInfo.CustomerId,
                UsrCode: UserInfo.UserId,
                Jgyocd: NsConvert.toString(UserSetting.SelectedJgy)
            );
            Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            throw;
            }
        }

        /// <summary>
        /// Binds the two prepared tables to the grids and finishes the layout cycle that SetScreen
        /// began. It expects layout to be suspended already, so it should be called only from
        /// SetScreen. It is also reached with empty tables when the user has no permitted office.
        /// </summary>
        private void SetSpreadProcess(DataTable dtJgy, DataTable dtRouho)
        {
            NsSpread.SetSpreadData(ref spJgyList, dtJgy);
            NsSpread.SetSpreadData(ref spRouhoList, dtRouho);
            // The office grid freezes its first five columns and the labour-insurance grid its
            // first six. The border loops below style the last frozen column of each, index 4 and
            // index 5.
            spJgyList.ActiveSheet.FrozenColumnCount = 5;
            spRouhoList.ActiveSheet.FrozenColumnCount = 6;
            for (int i = 0; i < spJgyList.ActiveSheet.Rows.Count; i++)
            {
                // Each row's cell in the last frozen column gets two sides drawn in the system
                // control colour, with the other two sides left null. This is set per row because
                // binding has just replaced the rows.
                spJgyList.ActiveSheet.Cells[i, 4].Border = new ComplexBorder(new ComplexBorderSide(System.Drawing.SystemColors.Control, 1), null, new ComplexBorderSide(System.Drawing.SystemColors.Control, 1), null);
            }
            for (int i = 0; i < spRouhoList.ActiveSheet.Rows.Count; i++)
            {
                spRouhoList.ActiveSheet.Cells[i, 5].Border = new ComplexBorder(new ComplexBorderSide(System.Drawing.SystemColors.Control, 1), null, new ComplexBorderSide(System.Drawing.SystemColors.Control, 1), null);
            }

            // The bound office table is kept in a field so that other members of the control can
            // read the currently displayed rows.
            dtJgyList = dtJgy;
            spJgyList.ResumeLayout(true);
            spRouhoList.ResumeLayout(true);
            // Only the office grid is made visible, matching the hide at the start of SetScreen.
            spJgyList.Visible = true;

        }

        /// <summary>
        /// Opens the import item-mapping popup for the given target type. A reload of the grids
        /// runs when the modal closes, and ImportProcess runs when the popup raises ucClose. A
        /// fresh popup instance is created per call, so handlers do not accumulate across calls.
        /// </summary>
        private void ShowDataInputForm(ImpExpTargetType type)
        {
            DataTable dt = new DataTable();
            try
            {
                importLinkToItem = new ucImportLinkToItem();
                // The data handed to the popup comes from createDataBaseData. A null or empty
                // result shows an error and opens nothing.
                dt = createDataBaseData(type);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000001");
                    return;
                }
                // Office imports use the plain popup mode. All other target types use the add
                // mode.
                var ittype = type == ImpExpTargetType.JGY ? ImportItemType.POPUP
                                                          : ImportItemType.ADD_POPUP;
                // The modal opens only when the popup reports success. The reload callback is
                // registered on the main form, so closing the modal re-runs SetScreen and
                // refreshes both grids.
                if (importLinkToItem.ShowImportLinkToItem(ittype, dt))
                {
                    NsModalManager.Instance.OpenModalWindow(this.TopLevelControl as Form, importLinkToItem);
                    NsModalManager.Instance.SetModalContentFormClosed(NsMessageBox.MainForm,
                        async (sender, e) =>
                        {
                            await SetScreen();
                        });
                }
                // This subscription happens whether or not the modal was opened. ImportProcess
                // runs with the same target type that was used to build the popup data.
                importLinkToItem.ucClose += delegate (object s, EventArgs e)
                {
                    ImportProcess(type);
                };

            }
            catch (Exception ex)
            {
                // Same logging and rethrow pattern as SetScreen, so failures in preparing the
                // popup reach the caller after the error dialog.
                NsLog.ErrorLog(
                Exception: ex,
                Class: "TALROTIA：NSM_ucJgyDataSearch",
                CustomerCode: UserInfo.CustomerId,
                UsrCode: UserInfo.UserId,
                Jgyocd: NsConvert.toString(UserSetting.SelectedJgy)
            );
            Galvetix.Controls.NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
            throw;
            }
        }


    }
}
