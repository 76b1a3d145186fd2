/*
 * Copies payroll setup between a customer's database and transfer rows, and rebuilds derived rows
 * along the way. Six export methods read one table each by CustomerId through a controller and
 * widen the typed rows to List<object>. ExportKyItemForSet, ExportKyTaikeiFix and
 * CreateKyItemFormulaDtl build new rows from basic-item definitions instead. ExecuteImport deletes
 * a table's rows, bulk-inserts from a file and runs a controller Transfer step for five named
 * tables. CreateKyItemFormulaDtl resolves item references in the string-keyed NumberingInfo store
 * written by SetNumberingInfo, so its ITEMINFO entries must exist before formula details are
 * built; otherwise references display as 不明.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using Galvetix.TransController;
using Galvetix.TransModel;
using NLog;
using System.Text.RegularExpressions;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 給与項目体系項目１件分の体系への展開処理
        /// </summary>
        /// <param name="sequence"></param>
        public void ExportKyItemForSet(TransferUserModel userModel, TransferTableModel tableModel, int jgyseq, int taikeiseq, ref int sequence, ref List<KyItemModel> itemList, ref List<object> list, List<KyItemModel> setList)
        {
            // Expands each row of setList into new KyItemModel rows, one per KyItemBasicSetList
            // entry with the same 項目セットID and 項目セット連番. Entries with 項目固定有無 "1" are skipped. Each
            // new row is added to both list, the output, and itemList. itemList and sequence are
            // passed by reference, so a later call sees earlier rows as registered and continues
            // the 項目SEQ numbering. Example: sequence at 10 with two matching unregistered entries
            // gives rows 11 and 12, and sequence ends at 12.
            bool find;
            KyItemModel model = new();
            // Each row created for a set row copies that set row's 並び順, so all items expanded from
            // one set row share its sort position.
            foreach (KyItemModel setModel in setList)
            {
                //項目セット～マスタ
                foreach (KyItemBasicModel ibModel in KyItemBasicSetList)
                {
                    //項目セット分類 0:固定作成 1:項目入力 2:使用コード入力
                    //項目固定有無 0: 項目セット(固定) 1: 項目固定
                    if (RemoveSpChar(ibModel.項目固定有無) == "1")
                    {
                        //項目固定設定はしない。別途設定済み
                    }
                    else if (RemoveSpChar(setModel.項目セットID) == RemoveSpChar(ibModel.項目セットID)
                        && NsConvert.toInt(setModel.項目セット連番) == NsConvert.toInt(ibModel.項目セット連番))
                    {
                        //項目セット分類 0:固定作成 1:項目入力 2:使用コード入力
                        switch (RemoveSpChar(ibModel.項目セット分類)){
                            // For use-code input the duplicate check leaves out 項目セット連番. Only one
                            // row is made per 項目セットID, 項目分類 and 項目タイプ, however many numbered
                            // entries match. The default branch also compares 連番, so it allows one
                            // row per numbered entry.
                            case "2":   //使用コード入力
                                //検索
                                find = false;
                                foreach (KyItemModel item in itemList)
                                {
                                    if (RemoveSpChar(item.項目セットID) == RemoveSpChar(ibModel.項目セットID)
                                        && RemoveSpChar(item.項目分類) == RemoveSpChar(ibModel.項目分類)
                                        && RemoveSpChar(item.項目タイプ) == RemoveSpChar(ibModel.項目タイプ))
                                    {
                                        //登録済みなので次へ
                                        find = true;
                                        break;
                                    }
                                }
                                if (find)
                                {
                                    // This continue sits inside the switch but applies to the
                                    // inner foreach over KyItemBasicSetList. An entry that is
                                    // already registered is skipped without using a sequence
                                    // number. The break after it only leaves the switch and falls
                                    // through to row creation.
                                    continue;
                                }
                                break;
                            default:    //項目入力/固定作成
                                find = false;
                                foreach (KyItemModel item in itemList)
                                {
                                    if (RemoveSpChar(item.項目セットID) == RemoveSpChar(ibModel.項目セットID)
                                        && NsConvert.toInt(item.項目セット連番) == NsConvert.toInt(ibModel.項目セット連番)
                                        && RemoveSpChar(item.項目分類) == RemoveSpChar(ibModel.項目分類)
                                        && RemoveSpChar(item.項目タイプ) == RemoveSpChar(ibModel.項目タイプ))
                                    {
                                        //登録済みなので次へ
                                        find = true;
                                        break;
                                    }
                                }
                                if (find)
                                {
                                    // Same skip as the use-code case, here for fixed-creation and
                                    // item-input entries, using the stricter key that includes 連番.
                                    continue;
                                }
                                break;
                        }

                        // The counter moves only when a row is actually created, so 項目SEQ values
                        // stay consecutive across skipped entries.
                        sequence++; //項目SEQ
                        model = new KyItemModel();
                        model.CustomerId = RemoveSpChar(userModel.CustomerId);
                        model.事業所SEQ = jgyseq;   //事業所SEQ
                        model.体系グループSEQ = taikeiseq;  //体系グループSEQ
                        model.項目SEQ = sequence;   //項目SEQ
                        model.項目分類 = RemoveSpChar(ibModel.項目分類);
                        model.項目タイプ = RemoveSpChar(ibModel.項目タイプ);
                        //ヘッダーのみ名称の設定を行う
                        model.項目名称 = RemoveSpChar(ibModel.項目基礎名称);
                        model.項目名称1 = RemoveSpChar(ibModel.項目名称1);
                        model.項目名称2 = RemoveSpChar(ibModel.項目名称2);
                        model.項目名称3 = RemoveSpChar(ibModel.項目名称3);
                        model.項目名称4 = RemoveSpChar(ibModel.項目名称4);
                        // The suffix is added only when 複数連番文字 is non-empty and the entry is not
                        // use-code input. Each name first goes through NsStringUtil.ByteLeft with
                        // its own limit: 28, 14, 10, 8 and 6 for 項目名称 through 項目名称4. The full
                        // suffix is then appended after the shortened name.
                        if (RemoveSpChar(ibModel.複数連番文字) != "" && RemoveSpChar(ibModel.項目セット分類) != "2")
                        {
                            //使用コード入力以外で複数連番がある場合は複数連番文字をセット
                            model.項目名称 = NsStringUtil.ByteLeft(model.項目名称, 28) + RemoveSpChar(ibModel.複数連番文字);
                            model.項目名称1 = NsStringUtil.ByteLeft(model.項目名称1, 14) + RemoveSpChar(ibModel.複数連番文字);
                            model.項目名称2 = NsStringUtil.ByteLeft(model.項目名称2, 10) + RemoveSpChar(ibModel.複数連番文字);
                            model.項目名称3 = NsStringUtil.ByteLeft(model.項目名称3, 8) + RemoveSpChar(ibModel.複数連番文字);
                            model.項目名称4 = NsStringUtil.ByteLeft(model.項目名称4, 6) + RemoveSpChar(ibModel.複数連番文字);
                        }
                        model.項目セットID = RemoveSpChar(ibModel.項目セットID);
                        model.項目セット連番 = NsConvert.toInt(ibModel.項目セット連番);
                        model.属性変更可否 = RemoveSpChar(ibModel.属性変更可否);
                        model.入力区分 = "1";   //未設定だとエラーとなるため
                        // Only item-input entries, where 項目セット分類 is "1", get 入力区分 "0".
                        // Fixed-creation and use-code entries keep "1".
                        if (RemoveSpChar(ibModel.項目セット分類) == "1")
                        {
                            //項目入力の場合
                            model.入力区分 = "0";
                        }
                        model.標準入力区分 = RemoveSpChar(ibModel.標準入力区分);
                        model.入力単位 = RemoveSpChar(ibModel.入力単位);
                        model.整数部桁数 = NsConvert.toInt(ibModel.整数部桁数);
                        model.小数部桁数 = NsConvert.toInt(ibModel.小数部桁数);
                        model.まるめ方法 = RemoveSpChar(ibModel.まるめ方法);
                        model.割増率 = NsConvert.toInt(ibModel.割増率);
                        model.加算区分 = RemoveSpChar(ibModel.加算区分);
                        model.時間外基礎 = RemoveSpChar(ibModel.時間外基礎);
                        model.不就労基礎 = RemoveSpChar(ibModel.不就労基礎);
                        model.割増基礎区分 = RemoveSpChar(ibModel.割増基礎区分);
                        model.社保算定基礎 = RemoveSpChar(ibModel.社保算定基礎);
                        model.労保算定基礎 = RemoveSpChar(ibModel.労保算定基礎);
                        model.課税区分 = RemoveSpChar(ibModel.課税区分);
                        model.固定的賃金区分 = RemoveSpChar(ibModel.固定的賃金区分);
                        // 日割り計算有無 and the numeric and text 旧システム fields are not copied from the
                        // basic entry. They are reset to the same fixed values on every new row.
                        model.日割り計算有無 = "0";
                        model.有休加算区分 = RemoveSpChar(ibModel.有休加算区分);
                        model.有休加算対象区分 = RemoveSpChar(ibModel.有休加算対象区分);
                        model.欠勤控除単価区分 = RemoveSpChar(ibModel.欠勤控除単価区分);
                        model.介護保険料加算区分 = RemoveSpChar(ibModel.介護保険料加算区分);
                        model.まるめ時期 = RemoveSpChar(ibModel.まるめ時期);
                        model.通勤手当減額区分 = RemoveSpChar(ibModel.通勤手当減額区分);
                        model.基礎単価使用区分 = RemoveSpChar(ibModel.基礎単価使用区分);
                        model.手当消費税区分 = RemoveSpChar(ibModel.手当消費税区分);
                        model.小数非課税区分 = RemoveSpChar(ibModel.小数非課税区分);
                        model.印字有無 = RemoveSpChar(ibModel.印字有無);
                        model.旧システム項目分類 = RemoveSpChar(ibModel.旧システム項目分類);
                        model.旧システム項目タイプ = RemoveSpChar(ibModel.旧システム項目タイプ);
                        model.旧システム項目番号 = 0;
                        model.旧システム計算式数 = 0;
                        model.旧システムデータ1 = 0;
                        model.旧システムデータ2 = 0;
                        model.旧システムデータ3 = "";
                        model.旧システムデータ4 = "";
                        model.並び順 = NsConvert.toInt(setModel.並び順);
                        // Every expanded row gets the same 入力順 constant; only 並び順 varies, and it
                        // comes from the set row.
                        model.入力順 = 999999;
                        model.有効フラグ = "1";
                        model.削除フラグ = "0";
                        model.削除日時 = DateTime.MinValue;
                        model.削除者ID = "";
                        // Creation and update stamps both come from the shared UpdateDt and
                        // UserId, so every row built in one run carries the same time and user.
                        model.作成日時 = UpdateDt;
                        model.作成者ID = UserId;
                        model.更新日時 = UpdateDt;
                        model.更新者ID = UserId;

                        // Adding the row to itemList as well as list lets the duplicate checks for
                        // later set rows in this call, and for later calls sharing itemList, find
                        // it.
                        list.Add(model);
                        itemList.Add(model);
                    }
                }

            }
            return;
        }

        /// <summary>
        /// 給与項目体系のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyItemTaikei(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Sets only CustomerId on the filter model. The controller query returns a DataTable,
            // GetModelList turns it into typed models, and those are copied into a List<object> so
            // each export returns the same shape.
            List<object> addList = new();
            KyItemTaikeiController controller = new();
            KyItemTaikeiModel model = new();
            List<KyItemTaikeiModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyItemTaikeiList(model);
            list = controller.GetModelList(dt);
            foreach (KyItemTaikeiModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }

        /// <summary>
        ///給与項目計算式のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyItemFormula(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Same fetch-and-widen pattern as ExportKyItemTaikei, using the formula controller and
            // its model list.
            List<object> addList = new();
            KyItemFormulaController controller = new();
            KyItemFormulaModel model = new();
            List<KyItemFormulaModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyItemFormulaList(model);
            list = controller.GetModelList(dt);
            foreach (KyItemFormulaModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }

        /// <summary>
        /// 給与項目計算式詳細作成処理
        /// (給与項目計算式詳細のみ、項目展開時に採番した各種番号を設定するため、
        ///  計算式詳細のみ別関数で展開する)
        /// </summary>
        /// <param name="formulaModel"></param>
        /// <param name="jgycode"></param>
        /// <param name="taikeicode"></param>
        /// <param name="formulaId"></param>
        /// <param name="formula"></param>
        /// <param name="detailseq"></param>
        /// <returns></returns>
        public async Task<string> CreateKyItemFormulaDtl(KyItemFormulaModel formulaModel, string jgycode, string taikeicode, string formulaId, string formula, int detailseq)
        {
            // Turns a space-separated formula into one KyItemFormulaDtlModel per token, added to
            // the shared FormulaDtl list, and returns a display string built from the same tokens.
            // An empty or control-character-only formula returns "" and adds nothing. detailseq is
            // a value parameter, so its increments number rows only inside this call. Example:
            // "A12 + 100" gives three rows with 行番号 1 to 3 and 計算式詳細SEQ detailseq+1 to +3, and
            // returns the item's 項目名称4 followed by " ＋ 100".
            string retval = "";
            if (RemoveSpChar(formula) == "")
            {
                return retval;
            }
            int line = 0;
            // Splitting on a single space means doubled spaces produce empty tokens. An empty
            // token matches no case and reaches the exception at the end.
            string[] formularDtllist = formula.Split(' ');
            foreach (string formulaDtl in formularDtllist)
            {
                line++;
                detailseq++;
                // Each row copies its keys from formulaModel and starts with blank or zero values
                // in every 式 field. The switch then fills only the fields that fit the token kind.
                KyItemFormulaDtlModel model = new();
                model.CustomerId = formulaModel.CustomerId;
                model.事業所SEQ = formulaModel.事業所SEQ;
                model.体系グループSEQ = formulaModel.体系グループSEQ;
                model.項目SEQ = formulaModel.項目SEQ;
                model.計算式SEQ = formulaModel.計算式SEQ;
                model.式区分 = formulaId;
                model.計算式詳細SEQ = detailseq;
                model.行番号 = line;
                model.式選択タイプ = "";
                model.式項目SEQ = 0;
                model.式基礎項目分類 = "";
                model.式基礎項目タイプ = "";
                model.式数値 = 0;
                model.式まるめ区分 = "";

                // Operator tokens must match exactly. Each appends a space and a full-width or
                // word symbol to the display string and sets a type code: C1 to C4 for the
                // arithmetic signs, D1 to D6 for comparisons, E1 and E2 for & and |, and G1 and G2
                // for parentheses. The item and value fields keep their defaults.
                switch (formulaDtl)
                {
                    case "+":
                        retval = retval + " ＋";
                        model.式選択タイプ = "C1";
                        break;
                    case "-":
                        retval = retval + " －";
                        model.式選択タイプ = "C2";
                        break;
                    case "*":
                        retval = retval + " ×";
                        model.式選択タイプ = "C3";
                        break;
                    case "/":
                        retval = retval + " ÷";
                        model.式選択タイプ = "C4";
                        break;
                    case "=":
                        retval = retval + " ＝";
                        model.式選択タイプ = "D1";
                        break;
                    case "<>":
                        retval = retval + " ≠";
                        model.式選択タイプ = "D2";
                        break;
                    case "<":
                        retval = retval + " ＜";
                        model.式選択タイプ = "D3";
                        break;
                    case "<=":
                        retval = retval + " ≦";
                        model.式選択タイプ = "D4";
                        break;
                    case ">":
                        retval = retval + " ＞";
                        model.式選択タイプ = "D5";
                        break;
                    case ">=":
                        retval = retval + " ≧";
                        model.式選択タイプ = "D6";
                        break;
                    case "&":
                        retval = retval + " かつ";
                        model.式選択タイプ = "E1";
                        break;
                    case "|":
                        retval = retval + " または";
                        model.式選択タイプ = "E2";
                        break;
                    case "(":
                        retval = retval + " （";
                        model.式選択タイプ = "G1";
                        break;
                    case ")":
                        retval = retval + " ）";
                        model.式選択タイプ = "G2";
                        break;
                    default:
                        // Tokens starting with A, B, C or D are item references. The letter sets
                        // 式選択タイプ A1 to A4 and a provisional 式基礎項目分類 "1" to "4". This test runs
                        // before the number test, so any token with one of these leading letters
                        // is treated as a reference.
                        if (NsStringUtil.Left(formulaDtl, 1) == "A" || NsStringUtil.Left(formulaDtl, 1) == "B" || NsStringUtil.Left(formulaDtl, 1) == "C" || NsStringUtil.Left(formulaDtl, 1) == "D")
                        {
                            switch (NsStringUtil.Left(formulaDtl, 1))
                            {
                                case "A":
                                    model.式選択タイプ = "A1";
                                    model.式基礎項目分類 = "1";
                                    break;
                                case "B":
                                    model.式選択タイプ = "A2";
                                    model.式基礎項目分類 = "2";
                                    break;
                                case "C":
                                    model.式選択タイプ = "A3";
                                    model.式基礎項目分類 = "3";
                                    break;
                                case "D":
                                    model.式選択タイプ = "A4";
                                    model.式基礎項目分類 = "4";
                                    break;
                            }
                            // Parentheses are removed before taking the text from position 2, so
                            // "B(5)" and "B5" look up the same number.
                            int num = NsConvert.toInt(NsStringUtil.Mid(formulaDtl.Replace("(", "").Replace(")", ""), 2));

                            //項目展開で採番した番号を取得
                            KyItemModel itemModel = (KyItemModel)GetNumberingInfo("ITEMINFO", null, jgycode, taikeicode, model.式基礎項目分類, num);
                            if (itemModel != null)
                            {
                                model.式項目SEQ = NsConvert.toInt(itemModel.項目SEQ);   //項目SEQ
                                model.式基礎項目タイプ = RemoveSpChar(itemModel.項目タイプ);    //項目タイプ
                                // An item whose 項目分類 is "9" overrides the letter-based values:
                                // 式基礎項目分類 takes the item's own 分類 and the type becomes A5.
                                if (RemoveSpChar(itemModel.項目分類) == "9")  //項目分類 1:給与 2:控除 4:日数 9:計算 0:記事
                                {
                                    model.式基礎項目分類 = RemoveSpChar(itemModel.項目分類);    //項目分類
                                    model.式選択タイプ = "A5";
                                }
                                // Item names and numbers add a separating space only after
                                // existing text, so a formula starting with one has no leading
                                // space. Operators always prepend a space, even at the start.
                                if (retval != "")
                                {
                                    retval += " ";
                                }
                                retval += RemoveSpChar(itemModel.項目名称4);
                            }
                            else
                            {
                                if (retval != "")
                                {
                                    retval += " ";
                                }
                                // With no registered item the display shows 不明, but the row is
                                // still added with 式項目SEQ 0 and an empty 式基礎項目タイプ.
                                retval += "不明";
                            }
                        }
                        else if (Regex.IsMatch(formulaDtl, @"^[-+]?[0-9]+$")
                            || Regex.IsMatch(formulaDtl, @"^[-+]?[0-9]+(\.[0-9]+)?"))
                        {
                            // The first pattern accepts a whole signed integer. The second has no
                            // end anchor, so it accepts any token that begins with an optionally
                            // signed number, with or without a decimal part. These tokens become
                            // B1 rows with 式数値 taken from NsConvert.toDecimal, and their display
                            // text is the token itself.
                            if (retval != "")
                            {
                                retval += " ";
                            }
                            retval += RemoveSpChar(formulaDtl);
                            model.式選択タイプ = "B1";
                            model.式数値 = NsConvert.toDecimal(formulaDtl);
                        }
                        else
                        {
                            // Any other token stops the whole call with an exception. The message
                            // carries the customer, jgycode, taikeicode, the full formula and the
                            // failing token. Rows that earlier tokens of this formula added to
                            // FormulaDtl remain there.
                            string error = RemoveSpChar(formulaModel.CustomerId) + "/" + jgycode + "/" + taikeicode + "/" + formula + "/" + formulaDtl;
                            throw new Exception("計算式が不正です。：\"" + error + "\"");
                        }
                        break;
                }
                // Audit fields are set after the switch, so every token kind gets the same
                // deletion defaults and the run's UpdateDt and UserId.
                model.削除フラグ = "0";
                model.削除日時 = DateTime.MinValue;
                model.削除者ID = "";
                model.作成日時 = UpdateDt;
                model.作成者ID = UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = UserId;
                FormulaDtl.Add(model);
            }
            // Only the display text is returned; the detail rows reach the caller solely through
            // FormulaDtl.
            return retval;
        }
        /// <summary>
        /// 給与項目体系固定作成のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyTaikeiFix(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Builds KyTaikeiFixModel rows from the basic items returned by
            // GetKyItemBasicListForFixed instead of reading existing rows. Only entries with
            // 項目固定有無 "1" produce a row, and the entry with 項目分類 "11" and 項目タイプ "25" is always
            // skipped first. Every row gets 事業所SEQ 0 and takes 項目SEQ from the entry's 旧システム項目タイプ.
            List<object> addList = new();
            KyTaikeiFixController controller = new();
            KyTaikeiFixModel model = new();
            List<KyTaikeiFixModel> list = new();
            List<KyItemBasicModel> itemList = await GetKyItemBasicListForFixed();
            {
                //項目分類10 項目タイプ41 甲乙丙区分新
                //項目分類10 項目タイプ42 事$回数
                //項目分類11 項目タイプ01 会社名称
                //項目分類11 項目タイプ02 郵便番号
                //項目分類11 項目タイプ03 都道府県
                //項目分類11 項目タイプ04 市区町村
                //項目分類11 項目タイプ05 町名
                //項目分類11 項目タイプ06 以下住所
                //項目分類11 項目タイプ15 使用者印
                //項目分類11 項目タイプ17 年月日(本・和・西)
                //項目分類11 項目タイプ18 名称
                //項目分類11 項目タイプ19 名称
                //項目分類11 項目タイプ20 名称
                //項目分類11 項目タイプ21 名称
                //項目分類11 項目タイプ22 名称
                //項目分類11 項目タイプ23 名称
                //項目分類11 項目タイプ24 名称
                //項目分類11 項目タイプ26 名称
                //項目分類11 項目タイプ27 名称
                //項目分類11 項目タイプ28 整数
                //項目分類11 項目タイプ29 フリー選択
                //項目分類11 項目タイプ30 フリー選択備考
                //項目分類11 項目タイプ31 フリー選択備考
                //項目分類11 項目タイプ50 同期処理
                //項目分類11 項目タイプ81 銀行番号
                int[] ignoreType = {
                    4141,4242,
                    1101,1102,1103,1104,1105,1106,1115,1117,
                    1118,1119,1120,1121,1122,1123,1124,1126,
                    1127,1128,1129,1130,1131,1150,1181
                };

                model.CustomerId = RemoveSpChar(userModel.CustomerId);
                foreach(KyItemBasicModel ib in itemList)
                {
                    //事業所表示位置のみ除外する
                    if (RemoveSpChar(ib.項目分類) == "11" && RemoveSpChar(ib.項目タイプ) == "25")
                    {
                        continue;
                    }

                    //項目固定有無 1 : 項目固定のみ対象
                    if (RemoveSpChar(ib.項目固定有無) == "1")
                    {
                        bool flg = false;
                        KyTaikeiFixModel ds = new();
                        //以下は固定値を出力する
                        for (int i = 0; i < ignoreType.Length; i++)
                        {
                            // 分類 and タイプ are combined as 分類 × 100 + タイプ to compare with
                            // ignoreType; 分類 "11" with タイプ "05" gives 1105. A match writes a row
                            // with empty 数値値 and データ区分 "0", then moves to the next entry, so the
                            // 項目SEQ switch below never sees that entry.
                            if(NsConvert.toInt(ib.項目分類) * 100 + NsConvert.toInt(ib.項目タイプ) == ignoreType[i])
                            {
                                ds = new KyTaikeiFixModel();
                                ds.CustomerId = RemoveSpChar(userModel.CustomerId);
                                ds.事業所SEQ = 0;
                                ds.項目SEQ = NsConvert.toInt(ib.旧システム項目タイプ);
                                ds.項目名称 = "";
                                ds.値1 = 0;
                                ds.値2 = 0;
                                ds.値3 = 0;
                                ds.値4 = 0;
                                ds.値5 = 0;
                                ds.数値値 = "";
                                ds.テキスト値 = "";
                                ds.日付値 = DateTime.MinValue;
                                ds.データ区分 = "0";
                                ds.削除フラグ = "0";
                                ds.削除日時 = DateTime.MinValue;
                                ds.削除者ID = "";
                                ds.作成日時 = UpdateDt;
                                ds.作成者ID = UserId;
                                ds.更新日時 = UpdateDt;
                                ds.更新者ID = UserId;
                                addList.Add(ds);

                                flg = true;
                                break;
                            }
                        }
                        if (flg)
                        {
                            continue;
                        }

                        // Entries not in ignoreType get a fresh row whose 数値値 and データ区分 depend on
                        // the 項目SEQ switch.
                        ds = new();
                        ds.CustomerId = RemoveSpChar(userModel.CustomerId);
                        ds.事業所SEQ = 0;
                        ds.項目SEQ = NsConvert.toInt(ib.旧システム項目タイプ);
                        ds.項目名称 = "";
                        ds.値1 = 0;
                        ds.値2 = 0;
                        ds.値3 = 0;
                        ds.値4 = 0;
                        ds.値5 = 0;
                        ds.数値値 = "";
                        ds.テキスト値 = "";
                        ds.日付値 = DateTime.MinValue;

                        //入力対象項目
                        switch (NsConvert.toInt(ds.項目SEQ))
                        {
                            case 35: //事業所番号算定区分
                            case 36: //6項目数値整数部桁数
                            case 37: //6項目数値小数部桁数
                            case 38: //事業所表示位置
                            case 39: //箇所名表示
                            case 40: //班名表示
                            case 61: //振込可能額
                            case 121: //配偶者区分
                            case 136: //雇用(経過定年)区分
                            case 137: //定年経過所在地区分
                            case 153: //社保賦課方法
                            case 154: //所得控(取得手当)所在地区分
                            case 155: //所得控(取得手当)月中異動月控除区分
                            case 156: //所得控(取得手当)月中異動月控除取得月区分
                            case 157: //所得控(取得手当)月中異動月控除喪失月区分
                            case 158: //所得控(取得手当)月中異動月控除同時月区分
                            case 160: //所得控(取得手当)連続月控除所在地区分
                            case 161: //所得控(取得手当)資格重複月控除区分
                            case 162: //社保料金決定方法
                            case 166: //雇用料金決定方法
                            case 167: //労災料金決定方法
                            case 168: //現金／口座選択
                            case 169: //賞与源泉税情報取得区分
                            case 171: //有休情報取得区分
                            case 173: //不就労(無給)管理コード
                            case 174: //給与企業区分
                            case 175: //賞与企業区分
                            case 176: //健康会員種別
                                ds.数値値 = "_";   //入力必須となるので登録
                                ds.データ区分 = "2";
                                break;
                            default:
                                ds.数値値 = "";
                                ds.データ区分 = "0";
                                break;
                        }

                        ds.テキスト値 = "";
                        ds.日付値 = DateTime.MinValue;
                        ds.削除フラグ = "0";
                        ds.削除日時 = DateTime.MinValue;
                        ds.削除者ID = "";
                        ds.作成日時 = UpdateDt;
                        ds.作成者ID = UserId;
                        ds.更新日時 = UpdateDt;
                        ds.更新者ID = UserId;
                        addList.Add(ds);
                    }
                }
            }
            // The result holds one row per fixed entry, except the skipped 11/25 entry and any
            // entry with 項目固定有無 other than "1".
            return addList;
        }

        /// <summary>
        ///給与個人固定のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyKjnFix(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Same fetch-and-widen pattern, here for the customer's KyKjnFix rows.
            List<object> addList = new();
            KyKjnFixController controller = new();
            KyKjnFixModel model = new();
            List<KyKjnFixModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyKjnFixList(model);
            list = controller.GetModelList(dt);
            foreach (KyKjnFixModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }


        /// <summary>
        /// 給与印字詳細のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyPrintSetSync(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Same fetch-and-widen pattern, here for the customer's KyPrintSetSync rows.
            List<object> addList = new();
            KyPrintSetSyncController controller = new();
            KyPrintSetSyncModel model = new();
            List<KyPrintSetSyncModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyPrintSetSyncList(model);
            list = controller.GetModelList(dt);
            foreach (KyPrintSetSyncModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }

        /// <summary>
        /// 給与データセットのエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyDataSet(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Same fetch-and-widen pattern, here for the customer's KyDataSet rows.
            List<object> addList = new();
            KyDataSetController controller = new();
            KyDataSetModel model = new();
            List<KyDataSetModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyDataSetList(model);
            list = controller.GetModelList(dt);
            foreach (KyDataSetModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }

        /// <summary>
        /// 給与データ月度のエクスポート処理
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns></returns>
        public async Task<List<object>> ExportKyData(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Same fetch-and-widen pattern, here for the customer's KyData rows.
            List<object> addList = new();
            KyDataController controller = new();
            KyDataModel model = new();
            List<KyDataModel> list = new();
            model.CustomerId = RemoveSpChar(userModel.CustomerId);
            DataTable dt = await controller.GetKyDataList(model);
            list = controller.GetModelList(dt);
            foreach (KyDataModel data in list)
            {
                addList.Add(data);
            }
            return addList;
        }


        /// <summary>
        /// Replaces one table's data for a customer in three steps: delete the existing rows
        /// through TransferController, bulk-insert from the file when the table is flagged for
        /// export and has a path, then run a follow-up Transfer for five specific table names.
        /// Returns true on success. Any exception is logged with customer and table and rethrown,
        /// so the method never returns false.
        /// </summary>
        public async Task<bool> ExecuteImport(TransferUserModel userModel, TransferTableModel tableModel)
        {
            TransferController controller = new();
            string customerId = "";
            string tableName = "";

            try
            {
                customerId = NsConvert.toString(userModel.CustomerId);
                tableName = NsConvert.toString(tableModel.テーブル名);


                _logger.Trace($"インポート処理を開始します。：\"{customerId}/{tableName}\"");

                //登録先のテーブルが持つ、ユーザーが指定した期間で登録済みのデータを削除する
                await controller.Delete(userModel, tableModel);
                _logger.Trace($"一括削除が成功しました。：\"{customerId}/{tableName}\"");

                // Delete has already run by now, so a table without a file, or one not flagged for
                // export, is left with its rows deleted and nothing inserted. The success message
                // below is logged in both cases.
                if (tableModel.エクスポート有無 && NsConvert.toString(tableModel.ファイルパス) != "")
                {
                    //選択されたテーブルのデータが入ったダウンロードファイルを ユーザーPGインポート処理(UpAndDown)でDBに追加
                    await controller.BulkInsert(tableModel);
                }
                _logger.Trace($"インポートが成功しました。：\"{customerId}/{tableName}/{NsConvert.toString(tableModel.レコード件数)}件\"");

                _logger.Trace($"インポート処理が終了しました。：\"{customerId}/{tableName}\"");

                // The follow-up steps run after the finish message is logged, and their exceptions
                // are still caught below. Any other table name gets no follow-up.
                switch (NsConvert.toString(tableName))
                {
                    case "給与項目体系":
                        await SetKyItemTaikei(userModel, tableModel);
                        break;
                    case "給与データ月度":
                        await SetKyDataYm(userModel, tableModel);
                        break;
                    case "給与データ項目":
                        await SetKyDataItem(userModel, tableModel);
                        break;
                    case "給与データ項目計算式":
                        await SetKyDataItemFormula(userModel, tableModel);
                        break;
                    case "給与データ項目計算式詳細":
                        await SetKyDataItemFormulaDtl(userModel, tableModel);
                        break;
                    default:
                        break;
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.Error(ex, $"インポート処理に失敗しました。：\"{customerId}/{tableName}\"");
                // A bare throw rethrows the original exception with its stack trace after logging.
                throw;
            }
        }


        /// <summary>
        /// Fills PrefList in the order the controller returns rows; GetPrefectureFromAddr later
        /// scans it in that order. Each prefecture is also registered with its name in the key
        /// PREF-&lt;name&gt; and its code as the stored value. The filter model is left empty,
        /// unlike the export methods, which set CustomerId.
        /// </summary>
        public async Task SetPrefectureMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            PrefectureMstController controller = new();
            PrefectureMstModel model = new();
            List<PrefectureMstModel> list = new();
            DataTable dt = await controller.GetPrefectureMstList(model);
            list = controller.GetModelList(dt);
            foreach (PrefectureMstModel data in list)
            {
                //全国地方公共団体コード(都道府県順)
                PrefList.Add(data);
                SetNumberingInfo("PREF", data.都道府県コード, data.都道府県名);
            }
        }
        /// <summary>
        /// Registers every item set row under ITEMSET-&lt;項目セットID&gt;-&lt;項目セット連番&gt;. A later row
        /// with the same pair replaces the earlier one.
        /// </summary>
        public async Task SetKyItemSet(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyItemSetController controller = new();
            KyItemSetModel model = new();
            List<KyItemSetModel> list = new();
            DataTable dt = await controller.GetKyItemSetList(model);
            list = controller.GetModelList(dt);
            foreach (KyItemSetModel data in list)
            {
                SetNumberingInfo("ITEMSET", data, data.項目セットID, data.項目セット連番);
            }
        }

        /// <summary>
        /// Set details are keyed by 項目分類 and 項目タイプ only, so rows from different sets with the same
        /// pair share one key and the last one stored wins.
        /// </summary>
        public async Task SetKyItemSetDtl(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyItemSetDtlController controller = new();
            KyItemSetDtlModel model = new();
            List<KyItemSetDtlModel> list = new();
            DataTable dt = await controller.GetKyItemSetDtlList(model);
            list = controller.GetModelList(dt);
            foreach (KyItemSetDtlModel data in list)
            {
                SetNumberingInfo("ITEMSETDTL", data, data.項目分類, data.項目タイプ);
            }
        }

        /// <summary>
        /// Each basic item is stored twice: under ITEMBASE with its 旧システム classification and type,
        /// and under ITEMBASENS with its current ones. Either pair leads to the same model.
        /// </summary>
        public async Task SetKyItemBasic(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyItemBasicController controller = new();
            KyItemBasicModel model = new();
            List<KyItemBasicModel> list = new();
            DataTable dt = await controller.GetKyItemBasicList(model);
            list = controller.GetModelList(dt);
            foreach (KyItemBasicModel data in list)
            {
                SetNumberingInfo("ITEMBASE", data, data.旧システム項目分類, data.旧システム項目タイプ);
                SetNumberingInfo("ITEMBASENS", data, data.項目分類, data.項目タイプ);
            }
        }

        /// <summary>
        /// Sends a model holding only CustomerId and the run's audit stamps to the controller's
        /// Transfer method. ExecuteImport calls this after the 給与項目体系 table has been reloaded.
        /// </summary>
        public async Task SetKyItemTaikei(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyItemTaikeiController controller = new();
            KyItemTaikeiModel model = new();
            model.CustomerId = userModel.CustomerId;
            model.作成日時= UpdateDt;
            model.作成者ID = UserId;
            model.更新日時= UpdateDt;
            model.更新者ID = UserId;
            await controller.Transfer(model);
        }

        /// <summary>
        /// Same shape as SetKyItemTaikei, run after the 給与データ月度 table is imported.
        /// </summary>
        public async Task SetKyDataYm(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyDataYmController controller = new();
            KyDataYmModel model = new();
            model.CustomerId = userModel.CustomerId;
            model.作成日時= UpdateDt;
            model.作成者ID = UserId;
            model.更新日時= UpdateDt;
            model.更新者ID = UserId;
            await controller.Transfer(model);
        }

        /// <summary>
        /// Same shape as SetKyItemTaikei, run after the 給与データ項目 table is imported.
        /// </summary>
        public async Task SetKyDataItem(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyDataItemController controller = new();
            KyDataItemModel model = new();
            model.CustomerId = userModel.CustomerId;
            model.作成日時= UpdateDt;
            model.作成者ID = UserId;
            model.更新日時= UpdateDt;
            model.更新者ID = UserId;
            await controller.Transfer(model);
        }

        /// <summary>
        /// Same shape as SetKyItemTaikei, run after the 給与データ項目計算式 table is imported.
        /// </summary>
        public async Task SetKyDataItemFormula(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyDataItemFormulaController controller = new();
            KyDataItemFormulaModel model = new();
            model.CustomerId = userModel.CustomerId;
            model.作成日時= UpdateDt;
            model.作成者ID = UserId;
            model.更新日時= UpdateDt;
            model.更新者ID = UserId;
            await controller.Transfer(model);
        }

        /// <summary>
        /// Same shape as SetKyItemTaikei, run after the 給与データ項目計算式詳細 table is imported.
        /// </summary>
        public async Task SetKyDataItemFormulaDtl(TransferUserModel userModel, TransferTableModel tableModel)
        {
            KyDataItemFormulaDtlController controller = new();
            KyDataItemFormulaDtlModel model = new();
            model.CustomerId = userModel.CustomerId;
            model.作成日時= UpdateDt;
            model.作成者ID = UserId;
            model.更新日時= UpdateDt;
            model.更新者ID = UserId;
            await controller.Transfer(model);
        }

        /// <summary>
        /// Queries with an empty filter model and converts through GetModelListForEx.
        /// ExportKyTaikeiFix uses this list as its source of fixed entries.
        /// </summary>
        public async Task<List<KyItemBasicModel>> GetKyItemBasicListForFixed()
        {
            KyItemBasicController controller = new();
            KyItemBasicModel model = new();
            DataTable dt = await controller.GetKyItemBasicListForFixed(model);
            return controller.GetModelListForEx(dt);
        }

        /// <summary>
        /// Same as the fixed variant but uses the controller's set query.
        /// </summary>
        public async Task<List<KyItemBasicModel>> GetKyItemBasicListForSet()
        {
            KyItemBasicController controller = new();
            KyItemBasicModel model = new();
            DataTable dt = await controller.GetKyItemBasicListForSet(model);
            return controller.GetModelListForEx(dt);
        }

        private string GetNumberingKey(string numberId, object key1, object key2 = null, object key3 = null, object key4 = null, object key5 = null)
        {
            // Joins numberId and the keys with "-", skipping any of key2 to key5 that are null.
            // Skipped keys leave no marker, so ("X", 1, null, 3) and ("X", 1, 3) both give
            // "X-1-3". Values go through NsConvert.toString, so 1 and "1" in the same position
            // also produce the same key.
            string key = numberId + "-" + NsConvert.toString(key1);
            if (key2 != null)
            {
                key += "-" + NsConvert.toString(key2);
            }
            if (key3 != null)
            {
                key += "-" + NsConvert.toString(key3);
            }
            if (key4 != null)
            {
                key += "-" + NsConvert.toString(key4);
            }
            if (key5 != null)
            {
                key += "-" + NsConvert.toString(key5);
            }
            return key;
        }
        private void SetNumberingInfo(string numberId, object value, object key1, object key2 = null, object key3 = null, object key4 = null, object key5 = null)
        {
            string key = GetNumberingKey(numberId, key1, key2, key3, key4, key5);
            // Stores through the indexer, so the last value written for a key replaces any earlier
            // one.
            NumberingInfo[key] = value;
        }
        private object GetNumberingInfo(string numberId, object retValue, object key1, object key2 = null, object key3 = null, object key4 = null, object key5 = null)
        {
            object value;
            string key = GetNumberingKey(numberId, key1, key2, key3, key4, key5);
            // On a miss the caller's retValue is returned. CreateKyItemFormulaDtl passes null, so
            // it can test the result for null.
            if (NumberingInfo.TryGetValue(key, out value))
            {
                return value;
            }
            else
            {
                return retValue;
            }
        }

        private object GetPrefectureFromAddr(string target, bool kana = false, bool half = true)
        {
            // Returns the first prefecture in PrefList whose name, or kana name when kana is true,
            // is a prefix of target. Returns "" when none matches or target is null. The result is
            // always a string despite the object return type. Example: "東京都千代田区" matches 都道府県名
            // "東京都", which is returned.
            string retval = "";
            if (target == null)
            {
                return retval;
            }
            string convTarget;
            string kanaName;
            foreach (PrefectureMstModel model in PrefList)
            {
                if (kana)
                {
                    // Prefectures without a kana name, or without a name in the else branch, are
                    // passed over instead of compared.
                    if (model.都道府県カナ名 == null)
                    {
                        continue;
                    }
                    else if (half)
                    {
                        convTarget = NsConvert.toString(Microsoft.VisualBasic.Strings.StrConv(target, Microsoft.VisualBasic.VbStrConv.Narrow));
                        kanaName = NsConvert.toString(Microsoft.VisualBasic.Strings.StrConv(model.都道府県カナ名, Microsoft.VisualBasic.VbStrConv.Narrow));
                    }
                    else
                    {
                        convTarget = NsConvert.toString(Microsoft.VisualBasic.Strings.StrConv(target, Microsoft.VisualBasic.VbStrConv.Wide));
                        kanaName = NsConvert.toString(Microsoft.VisualBasic.Strings.StrConv(model.都道府県カナ名, Microsoft.VisualBasic.VbStrConv.Wide));
                    }
                    // Both sides get the same width conversion before comparing, and the converted
                    // kana name is what is returned, so half also decides the width of the result.
                    if (kanaName == NsStringUtil.Left(convTarget, kanaName.Length))
                    {
                        return kanaName;
                    }
                }
                else
                {
                    if (model.都道府県名 == null)
                    {
                        continue;
                    }
                    if (model.都道府県名 == NsStringUtil.Left(target, model.都道府県名.Length))
                    {
                        return model.都道府県名;
                    }
                }
            }
            return retval;
        }

        private string GetDateString(object value, string type = "D", bool blank = false)
        {
            // Returns the date as yyyyMMdd. When the converted value fails NsCheck.IsDBDate, blank
            // takes precedence and gives "". Otherwise the result is "99999999" for any type other
            // than "D" and "18000101" for "D".
            DateTime date = NsConvert.toDateTime(value, type);
            if (!NsCheck.IsDBDate(date))
            {
                if (blank)
                {
                    return "";
                }
                else if (type != "D")
                {
                    return "99999999";
                }
                else
                {
                    return "18000101";
                }
            }
            return date.ToString("yyyyMMdd");
        }

        private string RemoveSpChar(object target)
        {
            // Deletes every tab, carriage return and line feed anywhere in the text, not only at
            // the ends, and leaves spaces alone. "1\r\n" becomes "1", but " 1" stays " 1". Almost
            // every comparison and copied value in this class passes through it.
            return Regex.Replace(NsConvert.toString(target), @"[\t\r\n]+", "");
        }

        private string ConvertTelNo(object target)
        {
            //特定UTF8文字 → JIS半角記号文字
            string ret = RemoveSpChar(target);
            // After control characters are removed, four dash-like characters are mapped in turn
            // to the ASCII hyphen: a hyphen, a double hyphen, a full-width hyphen-minus and the
            // long vowel mark. Each replacement works on the previous result, so "12－34" becomes
            // "12-34".
            string ret2 = ret.Replace("‐", "-");
            string ret3 = ret2.Replace("゠", "-");
            string ret4 = ret3.Replace("－", "-");
            string ret5 = ret4.Replace("ー", "-");
            return ret5;
        }

        private string ConvertNarrow(object target)
        {
            // Removes control characters first, then converts wide characters to their narrow
            // forms with VbStrConv.Narrow.
            return NsConvert.toString(Microsoft.VisualBasic.Strings.StrConv(RemoveSpChar(target), Microsoft.VisualBasic.VbStrConv.Narrow));
        }

    }
}
