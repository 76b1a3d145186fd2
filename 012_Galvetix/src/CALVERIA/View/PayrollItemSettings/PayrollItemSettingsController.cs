/*
 * Static helpers for the payroll item settings list screen. UpdateByInsuranceStatus reads the
 * selected office's social insurance record and, from its health insurance and pension classes,
 * switches the valid flag of fixed item codes, each change in its own transaction.
 * ConvertCodeCommonName turns a raw item table into display text: it keeps only rows that match a
 * base item, blanks attributes the base item marks as not used and looks up code names through
 * dicColumnId. Further helpers build item buttons and load the check-list report, and shared
 * colors are kept as static fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.ActiveReports;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Common;
using CALVERIA.Controller;
using CALVERIA.Model;
using CALVERIA.View.DetailFormulaSettings;

namespace CALVERIA.View.PayrollItemSettings
{
    /// <summary>
    /// 項目設定一覧画面
    /// </summary>
    internal class PayrollItemSettingsController
    {
        private DBCommon dbCon = new DBCommon();

        /// <summary>
        /// 固定項目設定ボタン
        /// </summary>
        public const int ID_LIST = 1;

        public const int ID_BLOCK = 2;

        public const string ProgramId = "CALVERIA";
        #region 初期化処理

        /// <summary>
        /// Main and sub color pairs for four item categories; they are static and writable, so a
        /// change made anywhere is seen by every reader.
        /// </summary>
        public static Color attendanceSubColor = ColorTranslator.FromHtml("#C0FFC0");
        public static Color attendanceMainColor = ColorTranslator.FromHtml("#387D39");
        public static Color unitCostSubColor = ColorTranslator.FromHtml("#FFFFC0");
        public static Color unitCostMainColor = ColorTranslator.FromHtml("#FFF462");
        public static Color paymentSubColor = ColorTranslator.FromHtml("#C0FFFF");
        public static Color paymentMainColor = ColorTranslator.FromHtml("#4753A2");
        public static Color deductionSubColor = ColorTranslator.FromHtml("#FFC0FF");
        public static Color deductionMainColor = ColorTranslator.FromHtml("#800000");

        /// <summary>
        /// A second set of four lighter background colors, kept next to the pairs above.
        /// </summary>
        public static Color kintaiLightColor = ColorTranslator.FromHtml("#DEF5E8");
        public static Color tankaLightColor = ColorTranslator.FromHtml("#F8F8DC");
        public static Color shikyuLightColor = ColorTranslator.FromHtml("#DCE6F5");
        public static Color koujyoLightColor = ColorTranslator.FromHtml("#F6DEE8");

        public static int idxCheckBoxCol = 0;

        /// <summary>
        /// 固定項目ボタン生成
        /// </summary>
        ///<param name="itemSeq">項目連番(btn名)</param>
        ///<param name="title">表示テキスト</param>
        public static ucButton CreateItemButton(int itemSeq, string title)
        {
            // Name holds itemSeq as text and Tag holds the PayrollItem formula item type, so code
            // handling the button can read both back from the control itself.
            ucButton btn = new ucButton()
            {
                ApplyStyle = ucButton.ButtonStyle.Mini,
                EnableIcon = false,
                Name = NsConvert.toString(itemSeq),
                Title = NsConvert.toString(title),
                Tag = clsDetailFormulasetting.FormulaItemType.PayrollItem,
                Margin = new Padding(7, 2, 0, 2),
            };

            btn.BorderColorSet.Initialize();
            btn.BackColorSet.Initialize();
            btn.TitleColorSet.Initialize();

            return btn;
        }

        /// <summary>
        /// 保険区分のvalidをセットする項目制御
        /// </summary>
        /// <returns>false 処理エラー有 true 処理エラー無</returns>
        public static async Task<bool> UpdateByInsuranceStatus(CancellationToken token)
        {
            // Returns false only when no primary insurance record is found; failures inside the
            // flag updates come back as exceptions instead.
            bool ret = false;

            JgySyahoMstController controller = new JgySyahoMstController();
            JgySyahoMstModel model = new JgySyahoMstModel();
            DataTable table = new DataTable();
            // Customer and office come from the logged-in user's state, so the call acts on
            // whichever office is selected at that moment.
            model.CustomerId = UserInfo.CustomerId;
            model.事業所SEQ = UserSetting.SelectedJgy;

            //対象の事業所の社保情報を取得
            table = await controller.GetTargetJgySyahoMst(model);

            // The records read are turned into models and one primary record is picked from them;
            // a null result means there is nothing to apply, and no flag is changed.
            model = controller.GetPrimaryJgySyahoMstModel
                (controller.GetJgySyahoMstModelList(table), true);

            //1件目を抜く。
            if (model == null)
            { return false; }

            //プログラム項目と給与体系の項目フラグの設定
            await SetValidForFlgKenpoSetItem(model.健保_保険者区分);
            await SetValidForFlgKonenSetItem(model.厚年_適用区分);

            ret = true;
            return ret;
        }

        /// <summary>
        /// 健康保険に使う項目の有効フラグ設定
        /// </summary>
        /// <param name="Type">健保の保険者区分</param>
        /// <returns></returns>
        private static async Task<bool> SetValidForFlgKenpoSetItem(string Type)
        {
            // Sets 有効フラグ on the three codes in target for the current customer and office,
            // stamping the update time and user; it returns true or throws, never false.
            bool ret = false;

            KyItemTaikeiController controller = new KyItemTaikeiController();
            KyItemTaikeiModel model = new KyItemTaikeiModel();
            List<string> target = new List<string>();

            // The codes are kept with their single quotes included, in that form when passed to
            // the controller.
            target.Add("'MA40'");
            target.Add("'MF40'");
            target.Add("'MD40'");

            model.CustomerId = UserInfo.CustomerId;
            model.事業所SEQ = UserSetting.SelectedJgy;
            model.更新日時 = System.DateTime.Now;
            model.更新者ID = UserInfo.UserId;

            DBCommon dbCon = new DBCommon();
            // Open and BeginTransaction run before the try, so only failures in the update itself
            // go through the rollback path below.
            await dbCon.Open();
            await dbCon.BeginTransaction();
            int iCnt;
            try
            {
                // Insurer classes "1" to "5" enable all three items, and any other value,
                // including an empty one, disables them; both branches make the same single call
                // and differ only in the flag.
                switch (NsConvert.toString(Type))
                {
                    case "1":
                    case "2":
                    case "3":
                    case "4":
                    case "5":
                        model.有効フラグ = "1";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        break;
                    default:
                        model.有効フラグ = "0";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        break;
                }
            }
            catch (Exception)
            {
                // On any failure the transaction is rolled back and the connection closed before
                // rethrowing, so the caller still gets the original exception.
                dbCon.TransRollback();
                dbCon.Close();
                throw;
            }

            // Commit is reached only after the switch finished without throwing.
            dbCon.TransCommit();
            dbCon.Close();

            ret = true;
            return ret;
        }

        /// <summary>
        /// 厚生年金に使う項目の有効フラグ設定
        /// </summary>
        /// <param name="type">厚年の適用区分</param>
        /// <returns></returns>
        private static async Task<bool> SetValidForFlgKonenSetItem(string type)
        {
            // Same transaction pattern as the health insurance method, but MB40 and MC40 can get
            // different flags, so one class needs two updates inside the one transaction.
            bool ret = false;

            KyItemTaikeiController controller = new KyItemTaikeiController();
            KyItemTaikeiModel model = new KyItemTaikeiModel();
            List<string> target = new List<string>();

            model.CustomerId = UserInfo.CustomerId;
            model.事業所SEQ = UserSetting.SelectedJgy;
            model.更新日時 = System.DateTime.Now;
            model.更新者ID = UserInfo.UserId;

            DBCommon dbCon = new DBCommon();
            await dbCon.Open();
            await dbCon.BeginTransaction();
            int iCnt;
            try
            {
                switch (NsConvert.toString(type))
                {
                    // Class "1" enables MB40 and disables MC40; target is cleared between the two
                    // calls so the second update does not touch MB40 again.
                    case "1":
                        target.Add("'MB40'");
                        model.有効フラグ = "1";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        target.Clear();
                        target.Add("'MC40'");
                        model.有効フラグ = "0";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        break;
                    // Class "2" enables both codes in one call; every other class, including
                    // empty, disables both.
                    case "2":
                        target.Add("'MB40'");
                        target.Add("'MC40'");
                        model.有効フラグ = "1";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        break;
                    default:
                        target.Add("'MB40'");
                        target.Add("'MC40'");
                        model.有効フラグ = "0";
                        await controller.SetValidForTargetPayrollItemTaikei(model, target, dbCon);
                        break;
                }
            }
            catch (Exception)
            {
                // Both updates of class "1" share this transaction, so a failure in the second
                // also undoes the first.
                dbCon.TransRollback();
                dbCon.Close();
                throw;
            }

            dbCon.TransCommit();
            dbCon.Close();

            ret = true;
            return ret;
        }

        /// <summary>
        /// 給休体系の項目列データを表示名称に変換する
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="codeCon"></param>
        /// <returns>給休体系の項目列表示名称に変換したDataTable</returns>
        public static async Task<DataTable> ConvertCodeCommonName(DataTable dt, CodeCommon codeCon)
        {

            // Builds a new table with the same column names and one row for each input row whose
            // (項目分類, 項目タイプ) matches a base item; rows with no match are left out entirely, and the
            // input table is only read.
            List<KyItemBasicModel> modellist = new List<KyItemBasicModel>();
            KyItemBasicController con = new KyItemBasicController();
            Dictionary<(string, string), KyItemBasicModel> dict = new Dictionary<(string, string), KyItemBasicModel>();
            DataTable dtRet = new DataTable();
            DataRow dr;
            // Column positions are found by name below. IndexOf gives -1 for a missing column, and
            // reading a row at -1 throws, so the input must carry 項目分類 and 項目タイプ, plus each side
            // column whenever a column that reads it is present.
            int itemClass = 0;
            int itemType = 0;
            int inputClass = 0;
            int extra = 0;
            int anti = 0;
            int numIter = 0;
            int minDig = 0;
            try
            {
                for (int i = 0; i <= dt.Columns.Count - 1; i++)
                {
                    // Columns added by name alone are string columns, so every value placed in
                    // dtRet is stored as text.
                    dtRet.Columns.Add(dt.Columns[i].ColumnName);
                }

                KyItemBasicController ctrl = con;
                // All base items are read once per call and keyed by (項目分類, 項目タイプ); ToDictionary
                // throws if two base items share the same pair.
                DataTable dtbl = await con.GetKyBasicItemList();
                dict = ctrl.GetKyItemBasicModelList(dtbl).ToDictionary(
                x => (x.項目分類, x.項目タイプ), x => x);

                itemClass = dt.Columns.IndexOf("項目分類");
                itemType = dt.Columns.IndexOf("項目タイプ");
                inputClass = dt.Columns.IndexOf("入力区分");
                extra = dt.Columns.IndexOf("時間外基礎");
                anti = dt.Columns.IndexOf("不就労基礎");
                numIter = dt.Columns.IndexOf("項目セット連番");
                minDig = dt.Columns.IndexOf("小数部桁数");

                for (int j = 0; j <= dt.Rows.Count - 1; j++)
                {
                    // A row is created for every input row but added only when the base item
                    // lookup succeeds.
                    dr = dtRet.NewRow();
                    //項目分類・項目タイプが基本項目と一致している場合のみ表示
                    if (dict.TryGetValue((NsConvert.toString(dt.Rows[j][itemClass]), NsConvert.toString(dt.Rows[j][itemType])), out KyItemBasicModel? mod))
                    {
                        // For each column the switch stores a display value, mostly the raw value
                        // passed through a helper that blanks it when the base item marks that
                        // attribute as not used.
                        for (int k = 0; k <= dt.Columns.Count - 1; k++)
                        {
                            switch (dt.Columns[k].ColumnName)
                            {
                                case "入力単位":
                                    dr[k] = NsConvert.toString(dt.Rows[j][k]);
                                    // Here and in every case below, continue skips the code-name
                                    // lookup after the switch, so an empty result stays a blank
                                    // cell.
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "標準入力区分":
                                    // Reads this row's 入力区分, so 標準入力区分 shows only when 入力区分 is
                                    // "1".
                                    dr[k] = InputStdId(NsConvert.toString(dt.Rows[j][inputClass]), NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "まるめ方法":
                                    dr[k] = RoundingDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    // A raw "J" also skips the lookup, so the cell keeps the text
                                    // set by RoundingDisp instead of a code name; other non-empty
                                    // values go on to the lookup.
                                    if (NsConvert.toString(dr[k]) == "" || NsConvert.toString(dt.Rows[j][k]) == "J")
                                    {
                                        continue;
                                    }
                                    break;
                                case "割増率":
                                    dr[k] = ExtraRateDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "加算区分":
                                    dr[k] = AddIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "時間外基礎":
                                    dr[k] = OutHourBasicIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "不就労基礎":
                                    dr[k] = UnjobBasicIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "割増基礎区分":
                                    // This case and 通勤手当減額区分 both read the same row's 時間外基礎 and
                                    // 不就労基礎 to decide whether the attribute applies at all.
                                    dr[k] = ExtraBasicIdDisp(mod, NsConvert.toString(dt.Rows[j][extra]), NsConvert.toString(dt.Rows[j][anti]), NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "社保算定基礎":
                                    dr[k] = SyahoCalcBasicIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "労保算定基礎":
                                    dr[k] = RouhoCalcBasicIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "課税区分":
                                    dr[k] = TaxationIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "固定的賃金区分":
                                    dr[k] = FixedPayIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "日割り計算有無":
                                    dr[k] = DailyRateFlgDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "有休加算区分":
                                    dr[k] = PaidLeaveAddIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "有休加算対象区分":
                                    dr[k] = PaidLeaveTargetIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "欠勤控除単価区分":
                                    dr[k] = AbsencePriceIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "介護保険料加算区分":
                                    dr[k] = KaigoAddIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "まるめ時期":
                                    // Passes this row's 項目セット連番 so that, for an FA item set, only
                                    // the first formula line shows a rounding timing.
                                    dr[k] = RoundTimingDisp(mod, NsConvert.toInt(dt.Rows[j][numIter]), NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "通勤手当減額区分":
                                    dr[k] = TsukinDeducitonIdDisp(mod, NsConvert.toString(dt.Rows[j][extra]), NsConvert.toString(dt.Rows[j][anti]), NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "基礎単価使用区分":
                                    dr[k] = BasicPriceUseIdDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "手当消費税区分":
                                    dr[k] = AllowanceTaxDisp(mod, NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                case "小数非課税区分":
                                    // Passes this row's 小数部桁数; a digit count of 0 blanks the
                                    // column.
                                    dr[k] = DecNoneTaxDisp(mod, NsConvert.toInt(dt.Rows[j][minDig]), NsConvert.toString(dt.Rows[j][k]));
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                                default:
                                    // Columns without a helper are copied as they are and, like
                                    // the others, stay blank when empty.
                                    dr[k] = dt.Rows[j][k];
                                    if (NsConvert.toString(dr[k]) == "")
                                    {
                                        continue;
                                    }
                                    break;
                            }

                            // For a non-empty result, columns listed in dicColumnId are replaced
                            // by the code name of the raw source value, not the helper's output;
                            // the helper only decides whether the cell stays blank. Example: 課税区分
                            // raw "1" with a base item not marked "9" becomes
                            // GetCodeName("taxation_id", "1").
                            if (dicColumnId.ContainsKey(dt.Columns[k].ColumnName))
                            {
                                dr[k] = codeCon.GetCodeName(dicColumnId[dt.Columns[k].ColumnName], NsConvert.toString(dt.Rows[j][k]));
                            }
                        }

                        dtRet.Rows.Add(dr);
                    }

                }
            }
            catch (Exception)
            {
                throw;
            }
            return dtRet;
        }

        /// <summary>
        /// dicColumnIdはカラム名をキーに、コードテーブルの対象IDを値にした辞書。
        /// </summary>
        public static Dictionary<string, string> dicColumnId = new Dictionary<string, string>()
        {
            { "項目分類", "item_class" },
            { "属性変更可否", "attr_rep_flg" },
            { "入力区分", "input_id"},
            { "標準入力区分", "input_std_id" },
            { "入力単位", "input_unit" },
            { "まるめ方法", "round_id" },
            { "加算区分", "add_id" },
            { "時間外基礎", "out_hour_basic_id" },
            { "不就労基礎", "unjob_basic_id" },
            { "割増基礎区分", "extra_basic_id" },
            { "社保算定基礎", "syaho_calc_basic_id" },
            { "労保算定基礎", "rouho_calc_basic_id" },
            { "課税区分", "taxation_id" },
            { "固定的賃金区分", "fixed_pay_id" },
            { "日割り計算有無", "daily_rate_flg" },
            { "有休加算区分", "paid_leave_add_id" },
            { "有休加算対象区分", "paid_leave_target_id" },
            { "欠勤控除単価区分", "absence_price_id" },
            { "介護保険料加算区分", "kaigo_add_id" },
            { "まるめ時期", "round_timing" },
            { "通勤手当減額区分", "tsukin_deduction_id" },
            { "基礎単価使用区分", "basic_price_use_id" },
            { "手当消費税区分", "allowance_tax_id" },
            { "小数非課税区分", "dec_none_tax_id" },
            { "印字有無", "print_flg" },
            { "有効フラグ", "valid_id" },
            { "削除フラグ", "delete_flg" },
        };

        /// <summary>
        /// 属性変更可否フラグが1の時のみ可能
        /// </summary>
        public static string AttrRepFlg(KyItemBasicModel model, string value)
        {
            // Returns value unchanged when the base item's 属性変更可否 is "1", otherwise an empty
            // string.
            string ret = "";
            if (NsConvert.toString(model.属性変更可否) == "1")
            {
                ret = value;
            }
            return ret;
        }
        /// <summary>
        /// 入力区分が1の時のみ値を返す
        /// </summary>
        public static string InputStdId(string itemId, string value)
        {
            // itemId is the row's 入力区分; any value other than "1", empty included, gives an empty
            // string.
            string ret = "";
            if (itemId == "1")
            {
                ret = value;
            }
            return ret;
        }
        /// <summary>
        /// 特定の項目分類のセットIDがAAなら値を返す
        /// </summary>
        public static string SetInputUnitControlSetting(string itemClass, string itemSetId, string value)
        {
            // Two gates apply: itemClass must be listed in ConstCommon.inputUnit_EnableTarget, and
            // itemSetId must contain "AA" anywhere, since IndexOf matches a substring. A null
            // itemSetId throws.
            if (!ConstCommon.inputUnit_EnableTarget.Contains(itemClass))
            {
                return "";
            }
            if (itemSetId.IndexOf("AA") != -1)
            {
                return value;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 丸める方法が不要の時の空値処理
        /// </summary>
        public static string RoundingDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            // The base item's "9" check comes first, so a not-used rounding method hides even a
            // "J" value; otherwise only "J" becomes display text and every other code passes
            // through.
            if (NsConvert.toString(model.まるめ方法) == "9")
            {
                return "";
            }
            switch (value)
            {
                case "J":
                    ret = "事業所情報の設定";
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 割増率が0の時の空値処理
        /// </summary>
        public static string ExtraRateDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            // Uses the base item's 割増率 converted to an integer, so a base rate of zero hides the
            // value even when the row itself holds one.
            if (NsConvert.toInt(model.割増率) == 0)
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 加算区分が不要の時の空値処理
        /// </summary>
        public static string AddIdDisp(KyItemBasicModel model, string value)
        {
            // This and the similar helpers below share one rule: the value passes through unless
            // the matching attribute of the base item is "9", which blanks it.
            string ret = value;
            if (NsConvert.toString(model.加算区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 時間外基礎が不要の時の空値処理
        /// </summary>
        public static string OutHourBasicIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.時間外基礎) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 不就労基礎が不要の時の空値処理
        /// </summary>
        public static string UnjobBasicIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.不就労基礎) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 時間外基礎が可能項目以外のとき、または不就労基礎が対象外項目のときは非表示
        /// </summary>
        public static string ExtraBasicIdDisp(KyItemBasicModel model, string outHourBasicId, string unjobBasicId, string value)
        {
            // The value can show if either condition holds: 時間外基礎 is "1", or 不就労基礎 is in
            // ConstCommon.unjobBasicId_Applie. Only when both fail is it blanked, before the base
            // item is checked. Example: "0" with an unjobBasicId outside the list gives "", while
            // "1" with any unjobBasicId goes on to the "9" check.
            if (outHourBasicId != "1"&&!ConstCommon.unjobBasicId_Applie.Contains(unjobBasicId))
            {
                return "";
            }
            string ret = value;
            if (NsConvert.toString(model.割増基礎区分) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 社保算定基礎が不要の時の空値処理
        /// </summary>
        public static string SyahoCalcBasicIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.社保算定基礎) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 労保算定基礎が不要の時の空値処理
        /// </summary>
        public static string RouhoCalcBasicIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.労保算定基礎) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 課税区分が不要の時の空値処理
        /// </summary>
        public static string TaxationIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.課税区分) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 固定的賃金区分が不要の時の空値処理
        /// </summary>
        public static string FixedPayIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.固定的賃金区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 日割り計算有無が不要の時の空値処理
        /// </summary>
        public static string DailyRateFlgDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.日割り計算有無) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 有休加算区分が不要の時の空値処理
        /// </summary>
        public static string PaidLeaveAddIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.有休加算区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 有休加算対象区分が不要の時の空値処理
        /// </summary>
        public static string PaidLeaveTargetIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.有休加算対象区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 欠勤控除単価区分が不要の時の空値処理
        /// </summary>
        public static string AbsencePriceIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.欠勤控除単価区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 介護保険料加算区分が不要の時の空値処理
        /// </summary>
        public static string KaigoAddIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.介護保険料加算区分) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// まるめ時期が不要の時の空値処理
        /// ※計算式明細1行目のみ入力可
        /// </summary>
        public static string RoundTimingDisp(KyItemBasicModel model, int itemSetSerialNum, string value)
        {
            string ret = value;
            // A "9" on the base item wins. Otherwise, for item set IDs containing "FA", only the
            // row with 項目セット連番 1 keeps its value and later rows are blanked, while other item sets
            // pass the value through; a null 項目セットID throws once the "9" check fails.
            if (NsConvert.toString(model.まるめ時期) == "9")
            {
                ret = "";
            }
            else if (model.項目セットID.IndexOf("FA") != -1)
            {
                //計算式のみ出力する
                if (itemSetSerialNum == 1)
                {
                    ret = value;
                }
                else
                {
                    ret = "";
                }
            }
            return ret;
        }

        /// <summary>
        /// 通勤手当減額区分が不要の時の空値処理
        /// </summary>
        public static string TsukinDeducitonIdDisp(KyItemBasicModel model, string outHourBasicId, string unjobBasicId, string value)
        {
            // Applies the same applicability gate as ExtraBasicIdDisp before checking the base
            // item's own 通勤手当減額区分.
            if (outHourBasicId != "1" && !ConstCommon.unjobBasicId_Applie.Contains(unjobBasicId))
            {
                return "";
            }
            string ret = value;
            if (NsConvert.toString(model.通勤手当減額区分) == "9")
            {
                ret = "";
            }
            return ret;
        }

        /// <summary>
        /// 基礎単価使用区分が不要の時の空値処理
        /// </summary>
        public static string BasicPriceUseIdDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.基礎単価使用区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 手当消費税区分が不要の時の空値処理
        /// </summary>
        public static string AllowanceTaxDisp(KyItemBasicModel model, string value)
        {
            string ret = value;
            if (NsConvert.toString(model.手当消費税区分) == "9")
            {
                ret = "";
            }
            return ret;
        }


        /// <summary>
        /// 小数非課税区分が不要、または小数部桁数が0の時の空値処理
        /// </summary>
        public static string DecNoneTaxDisp(KyItemBasicModel model, int decLen, string value)
        {
            string ret = value;
            // Example: 小数部桁数 2 with a base item not marked "9" keeps the value, while 小数部桁数 0
            // blanks it whatever the base item holds.
            if (NsConvert.toString(model.小数非課税区分) == "9" || decLen == 0)
            {
                ret = "";
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// 帳票描画
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        internal static GrapeCity.ActiveReports.PageReport setDisplayData(DataTable dt)
        {
            // Loads the check-list layout file from clsReportCommon.REPORT_PATH, hands it with dt
            // to setKyItemSetCheckList and returns the report that call gives back; any exception
            // passes on to the caller.
            try
            {
                //帳票セット
                var pageReport = ActiveReportsCommon.GetPageReport(
                    System.IO.Path.Combine(clsReportCommon.REPORT_PATH, "pr_KyItemSetCheckList.rdlx"));

                pageReport = clsReportCommon.setKyItemSetCheckList(dt, pageReport);

                return pageReport;
            }
            catch
            {
                throw;
            }
        }
    }
}
