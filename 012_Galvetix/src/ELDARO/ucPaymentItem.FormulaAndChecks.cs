/*
 * Handles the formula part of the payment-item control, plus its soft deletion and the
 * required-input checks. SetFormulaSpread loads the item's formulas and their detail lists into
 * the spread. It also caches them in dicFormulaModel and dicFormulaDtlModel, which share the row
 * index as key. SetFormulaDictionaryAtClosing merges results from the detail formula screen into
 * those dictionaries and redraws the spread from them. FormulaSaveProcess and FormulaDeleteProcess
 * write the dictionaries to the database, so they only reach formulas that were loaded or added
 * first. DataCheck runs the input checks in screen order and focuses the first failing control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility;
using Ns.Common;
using Galvetix.Controls;
using CALVERIA.Controller;
using FarPoint.Win.Spread;
using CALVERIA.View.PayrollItemSettingDetails;
using Ns.Common.User;
using CALVERIA.Model;
using CALVERIA.View.DetailFormulaSettings;

namespace ELDARO
{
    public partial class ucPaymentItem : UserControl
    {
        /// <summary>
        /// データベース削除処理
        /// </summary>
        public async Task<bool> DeleteProcess(DBCommon dbcon = null)
        {
            // The controller and model read the current item row and then write it back with
            // deletion marks. Later steps reuse the same model, so this one must run first.
            var itemCon = new global::CALVERIA.Controller.KyItemController();
            var model = new global::CALVERIA.Model.KyItemModel();

            try
            {
                // テーブルの変更
                // 給与項目テーブルの削除
                model.CustomerId = Galvetix.Utility.UserInfo.CustomerId;                                                          // 顧客ID
                model.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;                                                   // 事業SEQ
                model.体系グループSEQ = targetSystemGroupSeq;                                                               // 給与体系SEQ
                model.項目分類 = "3";                                                                                       // 項目分類（給与）
                model.項目セットID = targetItemSetID;                                                                       // 項目セットID
                model.項目セット連番 = targetItemSetSerialNumber;                                                           // 項目セット連番

                DataTable dt_result = await itemCon.GetTargetPayrollItem(model, dbcon);
                // The list read from the table is reduced to a single model, which replaces the
                // search-key model. That loaded model is marked, written back and passed to
                // DeleteRelatedItem.
                model = itemCon.GetPrimaryKyItemModel(itemCon.GetKyItemModelList(dt_result), true);                         // 対象となるデータを取得

                // The deletion is logical. The row stays and is marked with flag "1" plus the
                // deletion time and user through an update call, not removed.
                model.削除フラグ = "1";                                                                                      // 削除フラグを立てて
                model.削除日時 = DateTime.Now;                                                                               // 削除日時を現在時刻に変更
                model.削除者ID = Galvetix.Utility.UserInfo.UserId;                                                                 // 削除者IDにユーザIDを設定
                model.更新日時 = DateTime.Now;                                                                               // 更新日時を現在時刻に変更
                model.更新者ID = Galvetix.Utility.UserInfo.UserId;                                                                 // 更新者IDにユーザIDを設定

                // The steps run in a fixed order: item row, related item sets, then formulas. All
                // of them get the caller's dbcon. An exception in one step skips the later ones,
                // and this method does not undo the writes already made.
                await itemCon.UpdatePayrollItemTarget(model, dbcon);


                // 関連する項目セットの削除
                await DeleteRelatedItem(model, dbcon);

                // 給与計算式テーブルの削除
                await FormulaDeleteProcess(dbcon);
            }
            catch (Exception e)
            {
                // The log records the customer, user, selected office, system group and item SEQ.
                // A generic error dialog then opens over the top-level form.
                NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucPaymentItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                                                                           "", NsConvert.toString(this.targetSystemGroupSeq), NsConvert.toString(this.targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
                return false;
            }

            // True is returned only when every step completed. After a caught error the log and
            // the dialog report it and false is returned.
            return true;
        }

        /// <summary>
        /// 削除時における関連する項目の削除
        /// </summary>
        /// <param name="param">引数</param>
        /// <param name="dbcon">データベース接続情報</param>
        /// <returns>成功(true)/失敗(false)</returns>
        public async Task<bool> DeleteRelatedItem(KyItemModel param, DBCommon dbcon = null)
        {
            // Both related-record deletions receive the item model that DeleteProcess has already
            // marked as deleted. The method returns true whenever neither call throws. Exceptions
            // go to the caller, which in DeleteProcess is caught there.
            var con = new KyItemController();

            // 項目重複項目セットへの関連削除
            await con.PayrollRelatedItemDuplicationDelete(param, dbcon);

            // 細目へ項目存在時の関連削除
            await con.PayrollRelatedItemDelete(param, dbcon);

            return true;
        }


        /// <summary>
        /// 計算式のスプレッドを埋める
        /// </summary>
        private async Task SetFormulaSpread()
        {
            // Fills the calculation-formula spread with one row per stored formula: column 0 a
            // running number, column 1 the condition and column 2 the formula. Each formula and
            // its detail list are also cached under the row index for later saving or deleting.
            var formulaCon = new KyItemFormulaController();
            var formulaModel = new KyItemFormulaModel();

            var formulaDtlCon = new KyItemFormulaDtlController();
            var formulaDtlModel = new KyItemFormulaDtlModel();

            List<global::CALVERIA.Model.KyItemFormulaDtlModel> formulaDtlModelList = new List<global::CALVERIA.Model.KyItemFormulaDtlModel>();
            List<global::CALVERIA.Model.KyItemFormulaModel> formulaModelList = new List<global::CALVERIA.Model.KyItemFormulaModel>();

            SheetView sheet = new SheetView();

            // cnt is the 1-based number shown in column 0. Here every row counts, so it always
            // equals i + 1.
            int cnt = 1;

            sheet = this.spCalculationFormula.ActiveSheet;

            // Item SEQ 3000 gets an empty sheet. The method then returns before writing to either
            // dictionary, so they keep whatever they already held.
            if (this.targetItemSEQ == 3000)
            {
                // 雇用保険個人負担はスプレッドを埋める動作はしない
                sheet.RowCount = 0;
                return;
            }

            formulaModel.CustomerId = UserInfo.CustomerId;                                              // 顧客ID
            formulaModel.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;                            // 事業所SEQ
            formulaModel.体系グループSEQ = this.targetSystemGroupSeq;                                   // 体系グループSEQ
            formulaModel.項目SEQ = this.targetItemSEQ;                                                  // 項目SEQ

            // Formulas are selected by customer, selected office, system group and item SEQ.
            DataTable dt_result = await formulaCon.GetTargetKyItemFormula(formulaModel);                                   // 該当テーブルから取得する
            formulaModelList = formulaCon.GetKyItemFormulaModelList(dt_result);

            // With no formulas the sheet is emptied and the dictionaries are again left untouched.
            // This method assigns keys and never clears them.
            if (formulaModelList.Count <= 0)
            {
                // データが無い→空のままにしておく
                sheet.RowCount = 0;
                return;
            }

            // The row count is set once up front, so each loop pass can write its cells directly
            // by index i.
            sheet.RowCount = formulaModelList.Count;

            for (int i = 0; i <= formulaModelList.Count - 1; i++)
            {
                sheet.Cells[i, 0].Value = cnt;
                sheet.Cells[i, 1].Value = formulaModelList[i].条件式;
                sheet.Cells[i, 2].Value = formulaModelList[i].計算式;
                sheet.Rows[i].Height = 40f;

                // 登録・更新用に Dicに格納する
                dicFormulaModel[i] = formulaModelList[i];

                // One detail model is reused as the query key for every formula. Its five key
                // fields are overwritten on each pass, so no values carry over from the previous
                // formula.
                formulaDtlModel.CustomerId = formulaModelList[i].CustomerId;
                formulaDtlModel.事業所SEQ = formulaModelList[i].事業所SEQ;
                formulaDtlModel.体系グループSEQ = formulaModelList[i].体系グループSEQ;
                formulaDtlModel.項目SEQ = formulaModelList[i].項目SEQ;
                formulaDtlModel.計算式SEQ = formulaModelList[i].計算式SEQ;


                // Each formula row issues its own detail query, so n formulas cost n + 1 reads in
                // total.
                dt_result = await formulaDtlCon.GetTargetKyItemFormulaDtlList(formulaDtlModel);
                formulaDtlModelList = formulaDtlCon.GetPayrollItemFormulaDtlModelList(dt_result);

                // 登録・更新用に Dicに格納する
                dicFormulaDtlModel[i] = formulaDtlModelList;

                cnt++;
            }
        }

        /// <summary>
        /// 計算式のDictionaryからスプレッドを埋める
        /// </summary>
        private void SetFormulaSpreadFromDictionary()
        {
            // Rebuilds the sheet from the dictionaries in key order 0 to Count-1. The keys must
            // therefore run without gaps from 0, or a dictionary lookup throws.
            SheetView sheet = new SheetView();

            int cnt = 1;

            sheet = this.spCalculationFormula.ActiveSheet;

            // The sheet is emptied and rows are added one at a time at the end. Row i therefore
            // always lines up with dictionary key i.
            sheet.RowCount = 0;
            for (int i = 0; i <= this.dicFormulaModel.Count - 1; i++)
            {
                sheet.Rows.Add(sheet.Rows.Count, 1);
                sheet.Cells[i, 0].Value = cnt;
                // Tag keeps the stored text of the condition. Value shows the text after
                // GetReplaceTagFormula, so later code can read the stored form back from the Tag.
                sheet.Cells[i, 1].Tag = this.dicFormulaModel[i].条件式;
                sheet.Cells[i, 1].Value = GetReplaceTagFormula(this.dicFormulaModel[i].条件式);
                sheet.Cells[i, 2].Tag = this.dicFormulaModel[i].計算式;
                sheet.Cells[i, 2].Value = GetReplaceTagFormula(this.dicFormulaModel[i].計算式);
                sheet.Rows[i].Height = 40f;

                // 削除フラグが立っていたら不可視処理
                if (this.dicFormulaModel[i].削除フラグ == "1")
                {
                    sheet.Rows[i].Visible = false;
                    continue;
                }

                cnt++;
            }
        }

        /// <summary>
        /// 計算式詳細画面のクローズクリック時に渡されてきた値をDictionaryに格納する
        /// </summary>
        private void SetFormulaDictionaryAtClosing(clsDetailFormulasetting.DisplayCloseingType type,
                                                   KyItemFormulaModel formulaModel, List<KyItemFormulaDtlModel> formulaDtlModel,
                                                   int targetRow = -1)
        {
            var sheet = new SheetView();
            // A targetRow of -1 means no row was passed, which turns a Save into an addition.
            bool targetRowFlag = false;

            try
            {
                if (targetRow != -1)
                {
                    targetRowFlag = true;
                }

                switch (type)
                {
                    // A Save with a row that exists in both dictionaries replaces that entry.
                    // Otherwise the pair is added at key Count: with keys 0 to 2 the new entry
                    // becomes key 3, keeping the keys gapless. Each dictionary uses its own Count,
                    // so the pair shares a key only while the counts are equal.
                    case clsDetailFormulasetting.DisplayCloseingType.Save:
                        if (targetRowFlag && this.dicFormulaModel.ContainsKey(targetRow) && this.dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            // 更新の場合
                            this.dicFormulaModel[targetRow] = formulaModel;
                            this.dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        else
                        {
                            // 新規登録の場合
                            this.dicFormulaModel[this.dicFormulaModel.Count] = formulaModel;
                            this.dicFormulaDtlModel[this.dicFormulaDtlModel.Count] = formulaDtlModel;
                        }
                        break;
                    // A Delete replaces the entry with the model passed back but keeps its key and
                    // its row. A targetRow of -1 or an unknown key leaves both dictionaries
                    // unchanged.
                    case clsDetailFormulasetting.DisplayCloseingType.Delete:
                        if (this.dicFormulaModel.ContainsKey(targetRow) && this.dicFormulaDtlModel.ContainsKey(targetRow))
                        {
                            // 削除の場合
                            this.dicFormulaModel[targetRow] = formulaModel;
                            this.dicFormulaDtlModel[targetRow] = formulaDtlModel;
                        }
                        break;
                    // A Cancel stores nothing, but the spread is still redrawn below like after
                    // every other type.
                    case clsDetailFormulasetting.DisplayCloseingType.Cancel:
                        break;
                }

                // Spread反映処理
                SetFormulaSpreadFromDictionary();
            }
            catch (Exception e)
            {
                // A caught error is logged and shown, and the method returns. Any dictionary
                // change made before the error stays in place.
                NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucPaymentItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                                                                                                                               "", NsConvert.toString(this.targetSystemGroupSeq), NsConvert.toString(this.targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
                return;
            }
        }

        /// <summary>
        /// 計算式の登録処理
        /// </summary>
        /// <param name="dbcon">データベース接続情報（デフォルト=null）</param>
        public async Task<bool> FormulaSaveProcess(int itemSeq, DBCommon dbcon = null)
        {
            // Writes every cached formula and its details to the database. Formulas with a 計算式SEQ
            // are updated and the rest are inserted with new numbers. No exception is caught here,
            // so failures reach the caller.
            var formulaCon = new global::CALVERIA.Controller.KyItemFormulaController();
            var formulaDtlCon = new global::CALVERIA.Controller.KyItemFormulaDtlController();

            bool exists = false;
            // The detail loop never sees this starting value, because both branches of the formula
            // step assign identityFormulaSeq before the details are written.
            int identityFormulaSeq = 10001;

            //項目分類に対応した項目名称辞書
            var dicClassNameMap = new Dictionary<string, string>();

            // With nothing cached the method reports success without building the name map or
            // calling either controller.
            if (this.dicFormulaModel.Count <= 0)
            {
                return true;
            }

            // The map goes from 項目分類 to 項目名称4. If two models share a class, the later one in
            // OtherItemClassModelList wins.
            foreach (var model in this.OtherItemClassModelList)
            {
                dicClassNameMap[model.項目分類] = model.項目名称4;
            }

            // Every key is written, including entries flagged "1". Those go to the database with
            // their deletion flag rather than being skipped.
            for (int i = 0; i <= this.dicFormulaModel.Count - 1; i++)
            {
                // The flag is reset for every formula here. The detail loop reads it but does not
                // change it.
                exists = NsConvert.toInt(this.dicFormulaModel[i].計算式SEQ) != 0;       // 1以上の場合、更新と判断する

                // Each token of the form [digits:text] is replaced by the mapped 項目名称4 for those
                // digits, or by its own text when the digits are not in the map. The brackets are
                // dropped either way. With the map {"5":"Base pay"}, "[5:Old]*2" becomes "Base
                // pay*2". The text is changed in the dictionary itself and must not be null,
                // because Regex.Replace throws on null input.
                this.dicFormulaModel[i].条件式 = Regex.Replace(
                    this.dicFormulaModel[i].条件式,
                    @"\[(\d+):(.*?)\]",
                    match =>
                    {
                        string key = match.Groups[1].Value;
                        return dicClassNameMap.ContainsKey(key) ? dicClassNameMap[key] : match.Groups[2].Value;
                    }
                );
                this.dicFormulaModel[i].計算式 = Regex.Replace(
                    this.dicFormulaModel[i].計算式,
                    @"\[(\d+):(.*?)\]",
                    match =>
                    {
                        string key = match.Groups[1].Value;
                        return dicClassNameMap.ContainsKey(key) ? dicClassNameMap[key] : match.Groups[2].Value;
                    }
                );

                // An existing formula keeps its 計算式SEQ, which becomes the parent number for new
                // details below.
                if (exists)
                {
                    // 更新の場合
                    this.dicFormulaModel[i].更新日時 = DateTime.Now;                                              // 更新日時を現在時刻に変更
                    this.dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;                                // 更新者IDにユーザIDを設定

                    await formulaCon.UpdateKyItemFormula(this.dicFormulaModel[i], dbcon);
                    identityFormulaSeq = this.dicFormulaModel[i].計算式SEQ;
                }
                else
                {
                    // 新規登録の場合
                    this.dicFormulaModel[i].項目SEQ = itemSeq;                                                          // 項目SEQ
                    // A new formula receives its 計算式SEQ from Numbering.ExecuteAsync before the
                    // insert. That number is then passed to its details through
                    // identityFormulaSeq.
                    this.dicFormulaModel[i].計算式SEQ = await Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY02", 1);   // 計算式SEQ
                    // A blank flag becomes "0". A flag already set to "1" is kept, so a formula
                    // deleted before its first save is inserted already marked as deleted.
                    if (NsConvert.toString(this.dicFormulaModel[i].削除フラグ) == "")
                    {
                        this.dicFormulaModel[i].削除フラグ = "0";                                                     // 削除フラグ
                    }
                    this.dicFormulaModel[i].作成日時 = DateTime.Now;                                              // 作成日時を現在時刻に変更
                    this.dicFormulaModel[i].作成者ID = Galvetix.Utility.UserInfo.UserId;                                // 作成者IDにユーザIDを設定
                    this.dicFormulaModel[i].更新日時 = DateTime.Now;                                              // 更新日時を現在時刻に変更
                    this.dicFormulaModel[i].更新者ID = Galvetix.Utility.UserInfo.UserId;                                // 更新者IDにユーザIDを設定

                    await formulaCon.InsertKyItemFormula(this.dicFormulaModel[i], dbcon);
                    identityFormulaSeq = this.dicFormulaModel[i].計算式SEQ;
                }

                // The detail list is replaced in the dictionary by the list
                // ModelListPutInOrderRowNum returns, and it is written in that order.
                this.dicFormulaDtlModel[i] = clsPaymentItem.ModelListPutInOrderRowNum(this.dicFormulaDtlModel[i]);

                foreach (global::CALVERIA.Model.KyItemFormulaDtlModel model in this.dicFormulaDtlModel[i])
                {
                    // The item SEQ used in the expression is passed through GetReplaceItemSeq
                    // before both the update and the insert path.
                    model.式項目SEQ = GetReplaceItemSeq(model.式項目SEQ);
                    // The detail's path starts from the parent formula's path. Every detail of a
                    // newly inserted formula is therefore inserted too, even one that already
                    // carries a 計算式詳細SEQ.
                    bool dtlExists = exists;

                    // A detail of an existing formula that has no 計算式詳細SEQ is inserted as new.
                    // Every other detail of that formula is updated, whatever its order.
                    if ((dtlExists) && (NsConvert.toInt(model.計算式詳細SEQ) == 0))
                    {
                        dtlExists = false;
                    }

                    if (dtlExists)
                    {
                        // 更新の場合
                        model.更新日時 = DateTime.Now;                                              // 更新日時を現在時刻に変更
                        model.更新者ID = Galvetix.Utility.UserInfo.UserId;                                // 更新者IDにユーザIDを設定

                        await formulaDtlCon.UpdateKyItemDtlFormula(model, dbcon);
                    }
                    else
                    {
                        // A new detail is tied to its parent through itemSeq and
                        // identityFormulaSeq. If a new formula was numbered 57, each of its new
                        // details gets 計算式SEQ 57.
                        model.項目SEQ = itemSeq;                                                        // 項目SEQ
                        model.計算式SEQ = identityFormulaSeq;                                           // 計算式SEQ
                        // A new 計算式詳細SEQ is obtained from Numbering.ExecuteAsync for each inserted
                        // detail.
                        model.計算式詳細SEQ = await Numbering.ExecuteAsync(Galvetix.Utility.UserInfo.CustomerId, "KY03", 1);    // 計算式内訳SEQ
                        if (NsConvert.toString(model.削除フラグ) == "")
                        {
                            model.削除フラグ = "0";                                                     // 削除フラグ
                        }
                        model.作成日時 = DateTime.Now;                                              // 作成日時を現在時刻に変更
                        model.作成者ID = Galvetix.Utility.UserInfo.UserId;                                // 作成者IDにユーザIDを設定
                        model.更新日時 = DateTime.Now;                                              // 更新日時を現在時刻に変更
                        model.更新者ID = Galvetix.Utility.UserInfo.UserId;                                // 更新者IDにユーザIDを設定

                        await formulaDtlCon.InsertKyItemDtlFormula(model, dbcon);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 削除処理
        /// </summary>
        /// <returns>成功(true)/失敗(false)</returns>
        private async Task<bool> FormulaDeleteProcess(DBCommon dbcon)
        {
            // Marks every cached formula and each of its details as deleted through update calls.
            // Formulas that were never loaded into the dictionaries are not touched. Every key of
            // dicFormulaModel must also exist in dicFormulaDtlModel, or the lookup throws.
            var formulaCon = new global::CALVERIA.Controller.KyItemFormulaController();
            var formulaDtlCon = new global::CALVERIA.Controller.KyItemFormulaDtlController();

            if (this.dicFormulaModel.Count <= 0)
            {
                return true;
            }

            for (int i = 0; i <= this.dicFormulaModel.Count - 1; i++)
            {
                // Only the flag and the deletion time and user are set here; 更新日時 and 更新者ID keep
                // their earlier values.
                this.dicFormulaModel[i].削除フラグ = "1";                                                     // 削除フラグ
                this.dicFormulaModel[i].削除日時 = DateTime.Now;                                              // 削除日時を現在時刻に変更
                this.dicFormulaModel[i].削除者ID = Galvetix.Utility.UserInfo.UserId;                                // 削除者IDにユーザIDを設定

                await formulaCon.UpdateKyItemFormula(this.dicFormulaModel[i], dbcon);

                foreach (global::CALVERIA.Model.KyItemFormulaDtlModel model in this.dicFormulaDtlModel[i])
                {
                    model.削除フラグ = "1";                                                     // 削除フラグ
                    model.削除日時 = DateTime.Now;                                              // 削除日時を現在時刻に変更
                    model.削除者ID = Galvetix.Utility.UserInfo.UserId;                                // 削除者IDにユーザIDを設定

                    await formulaDtlCon.UpdateKyItemDtlFormula(model, dbcon);
                }
            }
            return true;
        }

        /// <summary>
        /// 最初にフォーカスを設定
        /// </summary>
        public void SetFirstFocus()
        {
            // Focus goes to the payroll item name box, which is also the first control DataCheck
            // checks.
            this.txtPayrollItemName.Focus();
        }

        /// <summary>
        /// この項目が無効であるかを返すメソッド
        /// </summary>
        public bool IsItemInvalid()
        {
            // Returns true only when the input type combo's selected value is "0".
            return (this.cmbInputType.SelectValue == "0");
        }

        /// <summary>
        /// 登録、更新時の必須入力エラーで最初にフォーカスを当てるメソッド
        /// </summary>
        public bool DataCheck(ref bool alreadyFocus)
        {
            // flg stays true until a check fails. All later checks still run, so every control
            // gets its DataCheck call even after an earlier failure.
            bool flg = true;

            try
            {
                if (!this.txtPayrollItemName.DataCheck())
                {
                    // Only Focus is guarded by the if. alreadyFocus is set on every failure, so
                    // the first failing control, here or earlier in the caller, keeps the focus.
                    // Later failures only lower flg.
                    if (!alreadyFocus) this.txtPayrollItemName.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.txtItemName_8.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_8.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.txtItemName_6.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_6.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.txtItemName_5.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_5.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.txtItemName_4.DataCheck())
                {
                    if (!alreadyFocus) this.txtItemName_4.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.cmbInputType.DataCheck())
                {
                    if (!alreadyFocus) this.cmbInputType.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.cmbInputUnit.DataCheck())
                {
                    if (!alreadyFocus) this.cmbInputUnit.Focus(); alreadyFocus = true;
                    flg = false;
                }

                // Controls inside hidden panels are skipped. A check applies only while its panel
                // is visible on this control.
                if (this.pnDailyHourlyWage.Visible && !this.cmbDailyHourlyWage.DataCheck())
                {
                    if (!alreadyFocus) this.cmbDailyHourlyWage.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnAddTarget.Visible && !this.cmbAddTarget.DataCheck())
                {
                    if (!alreadyFocus) this.cmbAddTarget.Focus(); alreadyFocus = true;
                    flg = false;
                }

                // The two digit-count inputs and the printing combo are checked whatever panels
                // are shown.
                if (!this.numDecimalFractionalDigits.DataCheck())
                {
                    if (!alreadyFocus) this.numDecimalFractionalDigits.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.numIntegerTimeDigits.DataCheck())
                {
                    if (!alreadyFocus) this.numIntegerTimeDigits.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnRounding.Visible && !this.cmbRounding.DataCheck())
                {
                    if (!alreadyFocus) this.cmbRounding.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnRoundingSeason.Visible && !this.cmbRoundingSeason.DataCheck())
                {
                    if (!alreadyFocus) this.cmbRoundingSeason.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnAddTotalColumn.Visible && !this.cmbAddTotalColumn.DataCheck())
                {
                    if (!alreadyFocus) this.cmbAddTotalColumn.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnOvertimeBasicUnitAddTarget.Visible && !this.cmbOvertimeBasicUnitAddTarget.DataCheck())
                {
                    if (!alreadyFocus) this.cmbOvertimeBasicUnitAddTarget.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnNotWorkUnitAddTarget.Visible && !this.cmbNotWorkUnitAddTarget.DataCheck())
                {
                    if (!alreadyFocus) this.cmbNotWorkUnitAddTarget.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnExtraCalculationTargetBasicClass.Visible && !this.cmbExtraCalculationTargetBasicClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbExtraCalculationTargetBasicClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnWhenNotWorkingDeduction.Visible && !this.cmbWhenNotWorkingDeduction.DataCheck())
                {
                    if (!alreadyFocus) this.cmbWhenNotWorkingDeduction.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnSocialInsuranceCalculationBasicClass.Visible && !this.cmbSocialInsuranceCalculationBasicClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbSocialInsuranceCalculationBasicClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnLaborInsuranceCalculationBasicClass.Visible && !this.cmbLaborInsuranceCalculationBasicClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbLaborInsuranceCalculationBasicClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnTaxClass.Visible && !this.cmbTaxClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbTaxClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnSalesTaxIncludedAllowance.Visible && !this.cmbSalesTaxIncludedAllowance.DataCheck())
                {
                    if (!alreadyFocus) this.cmbSalesTaxIncludedAllowance.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnFixedWagesTargetClass.Visible && !this.cmbFixedWagesTargetClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbFixedWagesTargetClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (this.pnDailyCalculationTargetClass.Visible && !this.cmbDailyCalculationTargetClass.DataCheck())
                {
                    if (!alreadyFocus) this.cmbDailyCalculationTargetClass.Focus(); alreadyFocus = true;
                    flg = false;
                }

                if (!this.cmbPrinting.DataCheck())
                {
                    if (!alreadyFocus) this.cmbPrinting.Focus(); alreadyFocus = true;
                    flg = false;
                }
            }
            catch (Exception e)
            {
                // If a check throws, the remaining checks are skipped. The method then returns flg
                // as it stood when the error was raised.
                NsLog.ErrorLog(e, "ELDARO：CALVERIA_ucPaymentItem", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                                                                           "", NsConvert.toString(this.targetSystemGroupSeq), NsConvert.toString(this.targetItemSEQ), "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
            return flg;
        }
    }
}
