/*
 * Copies the entry controls into the shared GlModel and then inserts, updates or logically deletes
 * it through JgyRouhoMstController. It also validates the input before a save, and handles the
 * control events that keep dependent fields in step. dataCheck marks each failing control with
 * SetMessage and stores the first failing control in errorCtrl; SetErrorControlFocus later moves
 * focus to that control and clears the field. The value-changed handlers fill name and number
 * fields from preloaded tables (dtRosaiKankatsu, dtKohoKankatsu, dtJimuEndNo, dtJimuBank,
 * dtTradBank). The two search buttons open modal pickers whose results are written back when the
 * picker form closes.
 */
namespace WELROREX
{
    using Ns.Common;
    using Galvetix.Controls;
    using Galvetix.Controls.DB.UI;
    using Galvetix.Utility;
    using TALROTIA.Common;
    using System;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using WELROREX.Model;

    public partial class WELROREX_Entry : UserControl
    {
        /// <summary>
        /// 登録
        /// </summary>
        /// <returns></returns>
        public async Task saveProcess()
        {
            var controller = new WELROREX.Controller.JgyRouhoMstController();

            try
            {
                // hasData picks Update (true, edit mode) or Insert (false, new mode) at the end.
                // Any other DispType shows W000012 and throws; the catch below then also shows
                // E000004 and rethrows, so the user sees both dialogs.
                bool hasData;
                // 新規
                if (DispType == ConstCommon.DisplayType.New)
                {
                    // A new record takes its key from Numbering before any field is copied, so the
                    // model passed to Insert already carries 事業所労保SEQ.
                    GlModel.事業所労保SEQ = await Numbering.ExecuteAsync(this.GlModel.CustomerId, ConstCommon.NUMBERID_JGY_ROUHO, 1);

                    // Delete flag "0" and the creation stamps are set only for new records; an
                    // edit keeps whatever creation values GlModel already holds.
                    GlModel.削除フラグ = "0";
                    GlModel.作成日時 = DateTime.Now;
                    GlModel.作成者ID = NsConvert.toString(UserInfo.UserId);

                    hasData = false;
                }
                // 編集
                else if (DispType == ConstCommon.DisplayType.Edit)
                {
                    hasData = true;
                }
                else
                {
                    NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_W000012");
                    throw new Exception("SYSCOMMON_W000012");
                }

                // 非適用以外
                if (ucmbRohoSeiritsuKbn.SelectValue != ConstWELROREX.RohoSeiritsuKbn.NotApplicable)
                {
                    // For every establishment kind except NotApplicable, each input control is
                    // copied into the model. The else branch keeps only the code, the name and the
                    // kind, and blanks or zeroes every other field.
                    GlModel.事業所労保コード = NsConvert.toString(unumRohoCode.InputText);
                    GlModel.労働保険名称 = NsConvert.toString(utxtRohoName.InputText);
                    // This depends on MainDispType, which is checked separately from DispType.
                    // When MainDispType is New the place SEQ is stored as 0 whatever the combo
                    // shows; otherwise the combo value is converted to int.
                    GlModel.事業場SEQ = MainDispType == ConstCommon.DisplayType.New ? 0 : NsConvert.toInt(ucmbRohoJigyoba.SelectValue);
                    GlModel.労保番号1 = NsConvert.toString(utxtRohoNo1.InputText);
                    GlModel.労保番号2 = NsConvert.toString(utxtRohoNo2.InputText);
                    GlModel.労保番号3 = NsConvert.toString(utxtRohoNo3.InputText);
                    GlModel.労保番号4 = NsConvert.toString(utxtRohoNo4.InputText);
                    GlModel.労保枝番号 = NsConvert.toString(utxtRohoBranchNo.InputText);
                    GlModel.労保末尾番号 = NsConvert.toString(utxtRohoEndKbn.InputText);
                    GlModel.労保関係成立区分 = NsConvert.toString(ucmbRohoSeiritsuKbn.SelectValue);
                    GlModel.労保関係成立年月日 = NsConvert.toDateTime(udatRohoSeiritsu.Value, "D");
                    GlModel.労保関係適用区分 = NsConvert.toString(ucmbRohoTekiyoKbn.SelectValue);
                    GlModel.労保関係計算区分 = NsConvert.toString(ucmbRohoCalcKbn.SelectValue);
                    GlModel.労保関係消滅年月日 = NsConvert.toDateTime(udatRohoSyometsu.Value, "D");
                    GlModel.労保関係消滅理由 = NsConvert.toString(ucmbRohoSyometsuRea.SelectValue);
                    GlModel.労保保険料支払区分 = NsConvert.toString(ucmbRohoPayment.SelectValue);
                    GlModel.労保担当者氏名 = NsConvert.toString(utxtRohoTantoName.InputText);

                    if (ucmbRohoSeiritsuKbn.SelectValue == ConstWELROREX.RohoSeiritsuKbn.JimuKumiai)
                    {
                        // The association SEQ is kept only for the JimuKumiai kind. The payment
                        // kind decides which bank SEQ receives the ucmbRohoTransAcc value, because
                        // that combo holds association accounts for Jimu and trading-bank rows for
                        // Direct. For example, Jimu with account value 5 stores 事務組合銀行SEQ 5 and
                        // 取引銀行SEQ 0.
                        GlModel.事務組合SEQ = NsConvert.toInt(ucmbRohoAdmin.SelectValue);
                        if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Jimu)
                        {
                            GlModel.取引銀行SEQ = 0;
                            GlModel.事務組合銀行SEQ = NsConvert.toInt(ucmbRohoTransAcc.SelectValue);
                        }
                        else if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Direct)
                        {
                            GlModel.取引銀行SEQ = NsConvert.toInt(ucmbRohoTransAcc.SelectValue);
                            GlModel.事務組合銀行SEQ = 0;
                        }
                        else
                        {
                            // A payment kind other than Jimu or Direct, including none selected,
                            // zeroes both bank SEQs.
                            GlModel.取引銀行SEQ = 0;
                            GlModel.事務組合銀行SEQ = 0;
                        }
                    }
                    else
                    {
                        // Every kind other than JimuKumiai stores 0 for the association and for
                        // both bank SEQs, whatever the combos still show.
                        GlModel.事務組合SEQ = 0;
                        GlModel.取引銀行SEQ = 0;
                        GlModel.事務組合銀行SEQ = 0;
                    }

                    GlModel.雇保事業所番号1 = NsConvert.toString(utxtKohoJgyNo1.InputText);
                    GlModel.雇保事業所番号2 = NsConvert.toString(utxtKohoJgyNo2.InputText);
                    GlModel.雇保事業所番号3 = NsConvert.toString(utxtKohoJgyNo3.InputText);
                    GlModel.安定所コード = NsConvert.toString(unumKohoKankatsu.InputText);
                    GlModel.雇保区分 = NsConvert.toString(ucmbKohoKbn.SelectValue);
                    GlModel.監督署コード = NsConvert.toString(unumRosaiKankatsu.InputText);
                    // 事業分類コード is stored as an empty string in both branches.
                    GlModel.事業分類コード = "";
                    GlModel.事業種類コード = NsConvert.toString(ucmbRosaiTekiyo.SelectValue);
                    // The detail code is the type combo value with the raw detail text appended as
                    // a string. For example, type "31" and detail "02" give "3102". An empty
                    // detail leaves only the type code.
                    GlModel.事業種類細目コード = NsConvert.toString(ucmbRosaiTekiyo.SelectValue) + unumRosaiDtlCode.InputText;
                    GlModel.事業概要 = NsConvert.toString(utxtRosaiGaiyo.InputText);
                }
                else
                {
                    GlModel.事業所労保コード = NsConvert.toString(unumRohoCode.InputText);
                    GlModel.労働保険名称 = NsConvert.toString(utxtRohoName.InputText);
                    GlModel.事業場SEQ = 0;
                    GlModel.労保番号1 = "";
                    GlModel.労保番号2 = "";
                    GlModel.労保番号3 = "";
                    GlModel.労保番号4 = "";
                    GlModel.労保枝番号 = "";
                    GlModel.労保末尾番号 = "";
                    GlModel.労保関係成立区分 = NsConvert.toString(ucmbRohoSeiritsuKbn.SelectValue);
                    // NsConvert.toDateTime(null, "D") is used as the "no date" value. dataCheck
                    // compares dates against this same expression to detect an empty dissolution
                    // date.
                    GlModel.労保関係成立年月日 = NsConvert.toDateTime(null, "D");
                    GlModel.労保関係適用区分 = "";
                    GlModel.労保関係計算区分 = "";
                    GlModel.労保関係消滅年月日 = NsConvert.toDateTime(null, "D");
                    GlModel.労保関係消滅理由 = "";
                    GlModel.労保保険料支払区分 = "";
                    GlModel.労保担当者氏名 = "";
                    GlModel.事務組合SEQ = 0;
                    GlModel.取引銀行SEQ = 0;
                    GlModel.事務組合銀行SEQ = 0;
                    GlModel.雇保事業所番号1 = "";
                    GlModel.雇保事業所番号2 = "";
                    GlModel.雇保事業所番号3 = "";
                    GlModel.安定所コード = "";
                    GlModel.雇保区分 = "";
                    GlModel.監督署コード = "";
                    GlModel.事業分類コード = "";
                    GlModel.事業種類コード = "";
                    GlModel.事業種類細目コード = "";
                    GlModel.事業概要 = "";

                }

               

                // Update stamps are set on both the insert and the update path, after the
                // branch-specific fields.
                GlModel.更新日時 = DateTime.Now;
                GlModel.更新者ID = NsConvert.toString(UserInfo.UserId);

                // Update for edit mode, Insert for new mode; either call receives the whole
                // GlModel as filled above.
                if (hasData)
                {
                    await controller.Update(this.GlModel);
                }
                else
                {
                    await controller.Insert(this.GlModel);
                }
            }
            catch (Exception e)
            {
                // Any failure, including the invalid-mode throw, is logged with customer, user and
                // selected office. E000004 is shown and the exception is rethrown so the caller
                // sees the save failed.
                NsLog.ErrorLog(e, "TALROTIA：WELROREX_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_E000004");
                throw;
            }
        }
        /// <summary>
        /// 登録可能かどうかデータチェックを行います。
        /// </summary>
        /// <returns></returns>
        public async Task<bool> dataCheck()
        {
            // mt serves only as the search key for the duplicate-code query; dt receives its
            // result.
            JgyRouhoMstModel mt = new JgyRouhoMstModel();
            WELROREX.Controller.JgyRouhoMstController ctrl = new WELROREX.Controller.JgyRouhoMstController();
            DataTable dt = new DataTable();
            // result starts true and only ever becomes false. Each failing check marks its control
            // with bError true. While result is still true it also records that control in
            // errorCtrl, so errorCtrl ends up holding the first failure in check order. All checks
            // still run so every error is marked.
            bool result = true;

            // 労働保険コードが入力なしの場合
            if (unumRohoCode.InputText == "")
            {
                // An empty code gets I9007 and skips the duplicate query entirely.
                unumRohoCode.SetMessage(MessageId.I9007, bError: true);

                if (result)
                {
                    this.errorCtrl = unumRohoCode;
                }
                result = false;
            }
            else
            {
                // 同じCDがDB内存在するかのチェック
                mt.CustomerId = NsConvert.toString(GlModel.CustomerId);
                // The query key is customer, office SEQ, this record's own SEQ and the entered
                // code; any row returned is treated as a duplicate.
                mt.事業所SEQ = NsConvert.toInt(GlModel.事業所SEQ);
                mt.事業所労保SEQ = NsConvert.toInt(GlModel.事業所労保SEQ);
                mt.事業所労保コード = NsConvert.toString(unumRohoCode.InputText);
                dt = await ctrl.SearchForCode(mt);
                // A null or empty table means the code is free.
                if (dt != null && dt.Rows.Count > 0)
                {
                    unumRohoCode.SetMessage(MessageId.I9010, bError: true);
                    if (result)
                    {
                        this.errorCtrl = unumRohoCode;
                    }

                    result = false;
                }

            }
            // 労働保険名称が入力なしの場合
            if (utxtRohoName.InputText == "")
            {
                utxtRohoName.SetMessage(MessageId.I9007, bError: true);
                if (result)
                {
                    this.errorCtrl = utxtRohoName;
                }
                result = false;
            }
            // 労働保険成立区分が未入力の場合
            if (ucmbRohoSeiritsuKbn.SelectValue == "")
            {
                // An empty kind fails here and skips every kind-dependent check below, including
                // the number-confirmation prompt. NotApplicable skips them without failing.
                ucmbRohoSeiritsuKbn.SetMessage(MessageId.I9007, bError: true);
                if (result)
                {
                    this.errorCtrl = ucmbRohoSeiritsuKbn;
                }
                result = false;
            }
            // 非適用の場合
            else if (ucmbRohoSeiritsuKbn.SelectValue == ConstWELROREX.RohoSeiritsuKbn.NotApplicable)
            {
                // 空欄確認をスキップ
            }
            else
            {
                // 労災適用区分が未入力の場合
                if (ucmbRohoTekiyoKbn.SelectValue == "")
                {
                    // When the application kind is empty, all later detail checks are skipped
                    // until a kind is chosen: business type, employment office, association,
                    // place, calculation and dissolution.
                    ucmbRohoTekiyoKbn.SetMessage(MessageId.I9007, bError: true);
                    if (result)
                    {
                        this.errorCtrl = ucmbRohoTekiyoKbn;
                    }

                    result = false;
                }
                else
                {
                    // 労災、労災・雇用適用の場合
                    if (ucmbRohoTekiyoKbn.SelectValue == WELROREX.ConstWELROREX.RohoTekiyouKbn.RohoAndKohoRosai || ucmbRohoTekiyoKbn.SelectValue == WELROREX.ConstWELROREX.RohoTekiyouKbn.Rosai)
                    {
                        // 事業概要バイトサイズ大きい場合
                        if (Encoding.GetEncoding("Shift_JIS").GetByteCount(utxtRosaiGaiyo.InputText) > utxtRosaiGaiyo.MaxLength)
                        {
                            // The size limit is counted in Shift_JIS bytes, not characters, so a
                            // full-width character uses two. With MaxLength 100, 50 full-width
                            // characters pass and 51 (102 bytes) fail; the message then reads
                            // 100文字以内（全角文字は最大50文字）.
                            utxtRosaiGaiyo.SetMessage($"{this.utxtRosaiGaiyo.MaxLength}文字以内（全角文字は最大{this.utxtRosaiGaiyo.MaxLength / 2}文字）で入力してください。", bError: true);
                            if (result)
                            {
                                this.errorCtrl = utxtRosaiGaiyo;
                            }

                            result = false;
                        }

                        // 事業種類コードが未入力の場合
                        if (ucmbRosaiTekiyo.SelectValue == "")
                        {
                            // Business type and its detail number are required only for the two
                            // kinds that include accident insurance.
                            ucmbRosaiTekiyo.SetMessage(MessageId.I9007, bError: true);
                            if (result)
                            {
                                this.errorCtrl = ucmbRosaiTekiyo;
                            }

                            result = false;
                        }
                        // 事業種類詳細コードが未入力の場合
                        if (unumRosaiDtlCode.InputText == "")
                        {
                            unumRosaiDtlCode.SetMessage(MessageId.I9007, bError: true);
                            if (result)
                            {
                                this.errorCtrl = unumRosaiDtlCode;
                            }

                            result = false;
                        }
                    }

                    // 雇保、労災・雇用適用の場合 
                    if (ucmbRohoTekiyoKbn.SelectValue == WELROREX.ConstWELROREX.RohoTekiyouKbn.RohoAndKohoRosai
                       || ucmbRohoTekiyoKbn.SelectValue == WELROREX.ConstWELROREX.RohoTekiyouKbn.Koho)
                    {
                        // 事業所番号が未入力の場合
                        if (utxtKohoJgyNo1.InputText == "" || utxtKohoJgyNo2.InputText == "" || utxtKohoJgyNo3.InputText == "")
                        {
                            // Only the first empty part, checked in order 1, 2, 3, is
                            // error-marked. When part 2 or 3 is the empty one, part 1 is given the
                            // same message with bError false, matching how utxtKohoJgyNo_LostFocus
                            // uses part 1 for the whole group.
                            if (utxtKohoJgyNo1.InputText == "")
                            {
                                utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: true);
                                if (result)
                                {
                                    this.errorCtrl = utxtKohoJgyNo1;
                                }

                            }
                            else if (utxtKohoJgyNo2.InputText == "")
                            {
                                utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                                utxtKohoJgyNo2.SetMessage(MessageId.I9007, bError: true);
                                if (result)
                                {
                                    this.errorCtrl = utxtKohoJgyNo2;
                                }
                            
                            }
                            else if (utxtKohoJgyNo3.InputText == "")
                            {
                                utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                                utxtKohoJgyNo3.SetMessage(MessageId.I9007, bError: true);
                                if (result)
                                {
                                    this.errorCtrl = utxtKohoJgyNo3;
                                }
                            }
            
                            // Any missing part fails the check, whichever part received the mark.
                            result = false;
                        }
                        // 雇保区分が未入力の場合
                        if (ucmbKohoKbn.SelectValue == "")
                        {
                            ucmbKohoKbn.SetMessage(MessageId.I9007, bError: true);
                            if (result)
                            {
                                this.errorCtrl = ucmbKohoKbn;
                            }

                            result = false;
                        }
                    }

                    // 労働保険成立　事務組合の場合
                    if (ucmbRohoSeiritsuKbn.SelectValue == WELROREX.ConstWELROREX.RohoSeiritsuKbn.JimuKumiai)
                    {
                        // bError records only a missing association. It gates the end-number
                        // lookup below, so dtJimuEndNo is not searched without a selected
                        // association.
                        bool bError = false;
                        // 事務組合名が未入力の場合
                        if (ucmbRohoAdmin.SelectValue == "")
                        {
                            ucmbRohoAdmin.SetMessage(MessageId.I9007, bError: true);
                            bError = true;

                            if (result)
                            {
                                this.errorCtrl = ucmbRohoAdmin;
                            }

                            result = false;
                        }

                        // 労保末尾番号が未入力の場合
                        if (utxtRohoEndKbn.InputText == null)
                        {
                            utxtRohoEndKbn.SetMessage(MessageId.I9007, bError: true);
                            if (result)
                            {
                                this.errorCtrl = utxtRohoEndKbn;
                            }

                            result = false;
                        }
                        // 末尾番号存在チェック
                        else if (bError == false && dtJimuEndNo.AsEnumerable().FirstOrDefault(row => row.Field<int>("事務組合SEQ") == NsConvert.toInt(ucmbRohoAdmin.SelectValue) && row.Field<string>("事務組合労働保険末尾区分") == NsConvert.toString(utxtRohoEndKbn.InputText)) == null)
                        {
                            // The end number must match a row in dtJimuEndNo on both association
                            // SEQ (int) and end-number text (string). For example, association 3
                            // with end "1" passes only if a row (3, "1") exists; otherwise I9036
                            // is shown.
                            utxtRohoEndKbn.SetMessage(MessageId.I9036, bError: true);
                            if (result)
                            {
                                this.errorCtrl = utxtRohoEndKbn;
                            }

                            result = false;
                        }

                        // 保険料支払区分が未入力の場合
                        if (ucmbRohoPayment.SelectValue == "")
                        {
                            // Payment kind is required only for JimuKumiai, matching saveProcess,
                            // which reads the payment kind only in that branch.
                            ucmbRohoPayment.SetMessage(MessageId.I9007, bError: true);
                            if (result)
                            {
                                this.errorCtrl = ucmbRohoPayment;
                            }
                            result = false;
                        }

                    }

                    // 事業所が未入力の場合
                    if (ucmbRohoJigyoba.SelectValue == "")
                    {
                        // The remaining checks run for any selected application kind, whatever the
                        // establishment kind.
                        ucmbRohoJigyoba.SetMessage(MessageId.I9007, bError: true);
                        if (result)
                        {
                            this.errorCtrl = ucmbRohoJigyoba;
                        }

                        result = false;
                    }

                    // 計算区分が未入力の場合
                    if (ucmbRohoCalcKbn.SelectValue == "")
                    {
                        ucmbRohoCalcKbn.SetMessage(MessageId.I9007, bError: true);
                        if (result)
                        {
                            this.errorCtrl = ucmbRohoCalcKbn;
                        }

                        result = false;
                    }
                    // 消滅理由 exist ;消滅年月日　未入力の場合
                    if (ucmbRohoSyometsuRea.SelectValue != "" && NsConvert.toDateTime(udatRohoSyometsu.Value, "D") == NsConvert.toDateTime(null, "D"))
                    {
                        // Dissolution reason and date must be both set or both empty; a reason
                        // without a date marks the date control.
                        udatRohoSyometsu.SetMessage(MessageId.I9007, bError: true);
                        if (result)
                        {
                            this.errorCtrl = udatRohoSyometsu;
                        }

                        result = false;
                    }
                    // 消滅年月日　exist ;消滅理由 未入力の場合
                    if (NsConvert.toDateTime(udatRohoSyometsu.Value, "D") != NsConvert.toDateTime(null, "D") && ucmbRohoSyometsuRea.SelectValue == "")
                    {
                        // The reverse case, a date without a reason, marks the reason combo.
                        ucmbRohoSyometsuRea.SetMessage(MessageId.I9007, bError: true);
                        if (result)
                        {
                            this.errorCtrl = ucmbRohoSyometsuRea;
                        }

                        result = false;
                    }
                }
                #region  事業所労保番号が未入力の場合
                // Runs only when every other check passed and all four number boxes are enabled.
                // Any empty part shows W000026. Yes keeps result true, so the save can go ahead
                // with blank parts; No fails and places focus here directly instead of through
                // errorCtrl.
                if (result && RouhoIsActive())
                {
                    if (utxtRohoNo1.InputText == "" || utxtRohoNo2.InputText == "" || utxtRohoNo3.InputText == "" || utxtRohoNo4.InputText == "")
                    {

                        if (NsMessageBox.ShowCustomDialog(parent: (Form)this.TopLevelControl, messageId: "SYSCOMMON_W000026") == NsMessageBox.IndexYesNo.No)
                        {
                            // For Jigyobashou the number is typed by hand, so focus goes to the
                            // first part. Other kinds get focus on the end-number box, because
                            // unumRohoEndKbn_UcNumber_ValueChanged fills the four parts from it.
                            if (ucmbRohoSeiritsuKbn.SelectValue == ConstWELROREX.RohoSeiritsuKbn.Jigyobashou)
                            {
                                if (result)
                                {
                                    utxtRohoNo1.SetForcus();
                                }
                            }
                            else
                            {
                                if (result)
                                {
                                    utxtRohoEndKbn.SetForcus();
                                }
                            }
                            result = false;
                            // IsErrorPop is cleared only on this No path; errorCtrl stays unset
                            // here because result was still true when the prompt appeared.
                            IsErrorPop = false;
                        }
                    }
                }
                #endregion
            }
            // True only if no check failed and the user did not answer No to the blank-number
            // prompt.
            return result;
        }
        /// <summary>
        /// エラーのコントロールにフォーカスを当てる
        /// </summary>
        public void SetErrorControlFocus()
        {
            // The stored control is cast to one of four control types to call its focus method;
            // ucDate uses SetFocus while the others use SetForcus. A control of any other type
            // gets no focus.
            if (this.errorCtrl != null)
            {
                if (this.errorCtrl as ucTextBox != null)
                {
                    ((ucTextBox)this.errorCtrl).SetForcus();
                }
                else if (this.errorCtrl as ucNumber != null)
                {
                    ((ucNumber)this.errorCtrl).SetForcus();
                }
                else if (this.errorCtrl as ucComboBox != null)
                {
                    ((ucComboBox)this.errorCtrl).SetForcus();
                }
                else if (this.errorCtrl as ucDate != null)
                {
                    ((ucDate)this.errorCtrl).SetFocus();
                }
            }

            // Cleared in every case, so the next dataCheck starts recording its first failure from
            // scratch.
            this.errorCtrl = null;
        }
        /// <summary>
        /// 労保番号が使えるかの判定
        /// </summary>
        /// <returns></returns>
        private bool RouhoIsActive()
        {
            // True only when all four number boxes are enabled; a single disabled part suppresses
            // the blank-number prompt in dataCheck.
            return utxtRohoNo1.Enabled && utxtRohoNo2.Enabled && utxtRohoNo3.Enabled && utxtRohoNo4.Enabled;
        }
        /// <summary>
        /// 削除
        /// </summary>
        /// <returns></returns>
        public async System.Threading.Tasks.Task deleteProcess()
        {
            var controller = new WELROREX.Controller.JgyRouhoMstController();

            try
            {
                // Delete is logical. The flag "1" and the delete and update stamps are set on the
                // model before DelLogicJgyRouhoMst stores it.
                GlModel.削除フラグ = "1";
                GlModel.削除日時 = DateTime.Now;
                GlModel.削除者ID = NsConvert.toString(UserInfo.UserId);
                GlModel.更新日時 = DateTime.Now;
                GlModel.更新者ID = NsConvert.toString(UserInfo.UserId);

                // Nothing is removed here; the model with its flag and stamps goes to
                // DelLogicJgyRouhoMst. A failure is handled like a failed save: logged, E000004
                // shown, then rethrown.
                await controller.DelLogicJgyRouhoMst(this.GlModel);
            }
            catch (Exception e)
            {
                NsLog.ErrorLog(e, "TALROTIA：WELROREX_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_E000004");
                throw;
            }
        }

        /// <summary>
        /// 管轄監督署コード変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumRosaiKankatsu_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            var inputNum = NsConvert.toString(this.unumRosaiKankatsu.InputText);
            // Exact string match on 監督署コード in dtRosaiKankatsu; a match fills the name box.
            var kankatsu = dtRosaiKankatsu.AsEnumerable().FirstOrDefault(row => row.Field<string>("監督署コード") == inputNum);
            if (kankatsu != null)
            {
                //管轄監督署の情報をひも付け
                utxtRosaiKankatsu.InputText = NsConvert.toString(kankatsu.Field<string>("監督署名称"));
                return;
            }
            // An empty code, or one not found in the table, blanks the name, so the name never
            // refers to a stale code.
            utxtRosaiKankatsu.InputText = "";
        }

        /// <summary>
        /// 管轄監督署検索ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnRosaiSearch_Click(object sender, EventArgs e)
        {
            var nsLab = new NsLabourStdSearch();

            try
            {
                // The picker is filled for StrPrefCode before its form is created. If CreateForm
                // returns null, nothing is shown and nothing is written back.
                await nsLab.setScreen(StrPrefCode);

                DetailForm frm = NsModalManager.Instance.CreateForm((Form)this.TopLevelControl, nsLab, "管轄監督署検索");
                if (frm == null) { return; }
                // Double-clicking a row in the picker closes its form with CloseForm(true), which
                // leads to the FormClosed handler below.
                nsLab.spDoubleClick_FormClose_Eve += (s, ex) =>
                {
                    // ダブルクリックの場合画面を閉める
                    frm.CloseForm(true);
                };

                if (nsLab.Parent is Form wf)
                {
                    // The write-back is attached to the picker's parent form before Show. If the
                    // picker's parent is not a Form, a choice is never copied back.
                    wf.FormClosed += async (s, ex) =>
                    {
                        unumRosaiKankatsu.SetForcus();

                        if (nsLab.booNormalEnd == true)
                        {
                            // Only a normal end copies the chosen code, converted to int, into the
                            // code box; focus then moves to the next control in tab order.
                            this.unumRosaiKankatsu.InputValue = NsConvert.toInt(nsLab.valueLabourStdCode);
                            this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        }
                    };
                }

                frm.Show();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_WELROREX_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_E000004");
                throw;
            }
        }


        /// <summary>
        /// 管内安定所変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumKohoKankatsu_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            var inputNum = NsConvert.toString(this.unumKohoKankatsu.InputText);
            // Same lookup pattern as the labour-standards code: an exact match on 安定所コード fills the
            // name, and anything else blanks it.
            var kankatsu = dtKohoKankatsu.AsEnumerable().FirstOrDefault(row => row.Field<string>("安定所コード") == inputNum);
            if (kankatsu != null)
            {
                //管轄安定所の情報をひも付け
                utxtKohoKankatsu.InputText = NsConvert.toString(kankatsu.Field<string>("安定所名称"));
                return;
            }
            utxtKohoKankatsu.InputText = "";
        }

        /// <summary>
        /// 管内安定所検索ボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnKohoSearch_Click(object sender, EventArgs e)
        {
            var nsJob = new NsJobCenterSearch();

            try
            {
                // Same picker flow as btnRosaiSearch_Click: fill for StrPrefCode, stop if no form
                // is created, close on double-click, and write back on close.
                await nsJob.setScreen(StrPrefCode);

                DetailForm frm = NsModalManager.Instance.CreateForm((Form)this.TopLevelControl, nsJob, "管轄安定所検索");
                if (frm == null) { return; }
                nsJob.spDoubleClick_FormClose_Eve += (s, ex) =>
                {
                    // ダブルクリックの場合画面を閉める
                    frm.CloseForm(true);
                };

                if (nsJob.Parent is Form wf)
                {
                    wf.FormClosed += async (s, ex) =>
                    {
                        unumKohoKankatsu.SetForcus();

                        if (nsJob.booNormalEnd == true)
                        {
                            // Unlike the labour-standards picker, focus stays on the code box
                            // after the value is set.
                            this.unumKohoKankatsu.InputValue = NsConvert.toInt(nsJob.valueJobCenterCode);
                        }
                    };
                }

                frm.Show();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：BELMEMEX_WELROREX_Entry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_E000004");
                throw;
            }
        }
        
        /// <summary>
        /// 雇保事業所番号を入力する時に未入力の変数を判定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utxtKohoJgyNo_LostFocus(object sender, EventArgs e)
        {
            // The sender is cast to ucTextBox, so this handler expects only the three
            // employment-office number boxes. Part 1 carries the group's message: it is
            // error-marked when it is empty itself, or stays marked when another part is empty and
            // it already had an error. It is set with bError false once the other parts are
            // filled.
            var txt = (ucTextBox)sender;
            if (txt == utxtKohoJgyNo1)
            {
                if (utxtKohoJgyNo1.InputText == "")
                {
                    utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: true);
                }
                else if (utxtKohoJgyNo2.errorState || utxtKohoJgyNo3.errorState)
                {
                    utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                }
            }
            else if (txt == utxtKohoJgyNo2)
            {
                if (utxtKohoJgyNo2.InputText == "")
                {
                    // An empty part 2 marks itself and keeps part 1's current error state, rather
                    // than raising a new error on part 1.
                    if (utxtKohoJgyNo1.errorState)
                    {
                        utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: true);
                    }
                    else
                    {
                        utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                    }

                    utxtKohoJgyNo2.SetMessage(MessageId.I9007, bError: true);
                }
                else if (utxtKohoJgyNo1.InputText != "" && utxtKohoJgyNo3.InputText != "")
                {
                    // Part 1 is set with bError false only when all three parts now have text.
                    utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                }

            }
            else if (txt == utxtKohoJgyNo3)
            {
                if (utxtKohoJgyNo3.InputText == "")
                {
                    if (utxtKohoJgyNo1.errorState)
                    {
                        utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: true);
                    }
                    else
                    {
                        utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                    }

                    utxtKohoJgyNo3.SetMessage(MessageId.I9007, bError: true);
                }
                else if (utxtKohoJgyNo1.InputText != "" && utxtKohoJgyNo2.InputText != "")
                {
                    utxtKohoJgyNo1.SetMessage(MessageId.I9007, bError: false);
                }

            }
        }

        private void ucmbRohoSeiritsuKbn_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Every change of establishment kind calls setAllControl.
            setAllControl();
        }

        /// <summary>
        /// 事務組合選択変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbRohoAdmin_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
    
            // Changing the association clears the end number and the four number parts, because
            // they came from the previous association's dtJimuEndNo row.
            utxtRohoEndKbn.InputText = null;
            utxtRohoNo1.InputText = "";
            utxtRohoNo2.InputText = "";
            utxtRohoNo3.InputText = "";
            utxtRohoNo4.InputText = "";

            if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Jimu)
            {
                // For Jimu payment, the account list is rebuilt from dtJimuBank rows of the
                // selected association. Clone copies the schema only, and ImportRow copies each
                // matching row.
                EnumerableRowCollection<DataRow> filteredRows = dtJimuBank.AsEnumerable().Where(row => row.Field<int>("事務組合SEQ") == NsConvert.toInt(ucmbRohoAdmin.SelectValue));
                DataTable filteredTable = dtJimuBank.Clone();

                // 将查询到的行添加到新的DataTable中
                foreach (DataRow row in filteredRows)
                {
                    filteredTable.ImportRow(row);
                }
                // ToTable(false, ...) keeps only the three listed columns and does not remove
                // duplicate rows.
                filteredTable = filteredTable.DefaultView.ToTable(false, new string[] { "事務組合口座SEQ", "事務組合口座コード", "金融機関" });
                this.ucmbRohoTransAcc.ComboBoxClear();
                this.ucmbRohoTransAcc.ShowControl(filteredTable);
                // No account is preselected, so a previously chosen account from another
                // association cannot stay selected.
                ucmbRohoTransAcc.SelectIndex = -1;
            }
            else if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Direct)
            {
                this.ucmbRohoTransAcc.ComboBoxClear();
                // Direct payment shows all trading-bank accounts without resetting the selection.
                // Any other payment kind leaves the combo unchanged.
                this.ucmbRohoTransAcc.ShowControl(dtTradBank);
            }
        }

        /// <summary>
        /// 労保末尾番号選択変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumRohoEndKbn_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            var jimuUniqueSeq = NsConvert.toString(ucmbRohoAdmin.SelectValue);
            var rohoEndKbn = NsConvert.toString(utxtRohoEndKbn.InputText);
            // Returns without touching the number parts if the association or the end number is
            // empty.
            if (jimuUniqueSeq == "" || rohoEndKbn == "")
            {
                return;
            }

            // Looks up the same (association SEQ, end-number text) pair that dataCheck later
            // requires to exist.
            var dr = dtJimuEndNo.AsEnumerable().FirstOrDefault(row => row.Field<int>("事務組合SEQ") == NsConvert.toInt(jimuUniqueSeq) && row.Field<string>("事務組合労働保険末尾区分") == NsConvert.toString(rohoEndKbn));

            if (dr != null)
            {
                utxtRohoNo1.InputText = NsConvert.toString(dr.Field<string>("労保番号1"));
                utxtRohoNo2.InputText = NsConvert.toString(dr.Field<string>("労保番号2"));
                utxtRohoNo3.InputText = NsConvert.toString(dr.Field<string>("労保番号3"));
                utxtRohoNo4.InputText = NsConvert.toString(dr.Field<string>("労保番号4"));
            }
            else
            {
                // No match nulls all four parts and shows W000027; dataCheck will then reject the
                // same end number with I9036.
                utxtRohoNo1.InputText = null;
                utxtRohoNo2.InputText = null;
                utxtRohoNo3.InputText = null;
                utxtRohoNo4.InputText = null;
                NsMessageBox.ShowCustomDialog(parent: (Form)TopLevelControl, messageId: "SYSCOMMON_W000027");
            }
        }


        /// <summary>
        /// 消滅理由クリアボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnSyometsuReaClear_Click(object sender, EventArgs e)
        {
            // Resets both dissolution fields together, so the pair check in dataCheck passes with
            // both empty.
            this.udatRohoSyometsu.Value = null;
            this.ucmbRohoSyometsuRea.SelectIndex = -1;
        }
    }
}
