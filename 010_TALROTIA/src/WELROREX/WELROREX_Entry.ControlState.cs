/*
 * Controls which fields of the labour insurance input control can be used, driven by the 成立区分,
 * 適用区分 and 支払区分 combos, and reports whether the screen differs from its starting values.
 * setAllControl sets every field through setDisableCtrl, then overrides single fields and calls
 * setDisableForRohoPayment and setDisableForRohoTekiyoKbn. Because of that order, the later,
 * narrower rules decide the final state. The combo change handlers run those narrower rules again
 * and refill the account combo from dtJimuBank or dtTradBank. isEdit reads the same controls, so
 * fields that these rules clear or reset change what it returns.
 */
using TALROTIA.Common;
using static TALROTIA.Common.ConstCommon;
using WELROREX.Model;
using Ns.Common;
using Galvetix.Controls;
using System;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace WELROREX
{
    /// <summary>
    /// 労働保険情報入力用ユーザコントロール
    /// </summary>
    public partial class WELROREX_Entry : UserControl
    {
        /// <summary>
        /// 労保関係成立区分によりコントロール活性制御
        /// </summary>
        private void setAllControl()
        {
            // Only "0", "1" and "2" are handled. Any other SelectValue, such as an empty
            // selection, matches no case, so every control keeps its current state.
            switch (ucmbRohoSeiritsuKbn.SelectValue)
            {
                // Sets every field with a single bulk call and applies no narrower rule
                // afterwards.
                case "0":   // 成立
                    setDisableCtrl(false);
                    break;
                // After the bulk call, this case disables and clears 徴収区分, 末尾, 枝番号, 支払区分 and the
                // account combo one by one. 適用区分 is applied last, so it decides the 労災 and 雇用
                // fields whatever the bulk call set.
                case "1":   // 未成立
                    // 全コントロール非活性
                    setDisableCtrl(true);
                    // 徴収区分を非活性にする
                    ucmbRohoAdmin.Enabled = false;
                    // SelectIndex -1 removes the selection, so no value is left in a field the
                    // user can no longer change.
                    ucmbRohoAdmin.SelectIndex = -1;
                    utxtRohoEndKbn.Enabled = false;
                    utxtRohoEndKbn.InputText = null;
                    utxtRohoBranchNo.Enabled = false;
                    utxtRohoBranchNo.InputText = null;
                    ucmbRohoPayment.Enabled = false;
                    ucmbRohoPayment.SelectIndex = -1;
                    ucmbRohoTransAcc.Enabled = false;
                    ucmbRohoTransAcc.SelectIndex = -1;
                    // 労保関係適用区分
                    setDisableForRohoTekiyoKbn();
                    break;
                // Order matters here: first the bulk call, then the payment rule, then the 適用区分
                // rule, and finally the four insurance number boxes. The number boxes are disabled
                // and emptied last, so no earlier step can turn them back on.
                case "2":   // 消滅
                    // 全コントロール非活性
                    setDisableCtrl(true);
                    // 労働保険保険料支払区分
                    setDisableForRohoPayment();
                    // 労保関係適用区分
                    setDisableForRohoTekiyoKbn();
                    // 徴収区分に関連した活性制御
                    utxtRohoNo1.Enabled = false;
                    utxtRohoNo2.Enabled = false;
                    utxtRohoNo3.Enabled = false;
                    utxtRohoNo4.Enabled = false;
                    utxtRohoNo1.InputText = "";
                    utxtRohoNo2.InputText = "";
                    utxtRohoNo3.InputText = "";
                    utxtRohoNo4.InputText = "";
                    break;
            }
        }

        /// <summary>
        /// コントロール活性制御
        /// </summary>
        /// <param name="enabled"></param>
        private void setDisableCtrl(Boolean enabled, Boolean SeiritsuKbnCtrl = false)
        {
            // SeiritsuKbnCtrl defaults to false, so bulk calls leave the 成立区分 combo alone. That
            // combo drives setAllControl, and it changes only when a caller asks for it
            // explicitly.
            if (SeiritsuKbnCtrl)
            {
                // 労働保険関係成立区分
                ucmbRohoSeiritsuKbn.Enabled = enabled;
            }
            // 労保関係適用区分
            ucmbRohoTekiyoKbn.Enabled = enabled;

            // 労保関係徴収区分
            ucmbRohoAdmin.Enabled = enabled;
            // 労保関係成立年月日
            udatRohoSeiritsu.Enabled = enabled;
            // 労働保険末尾コード
            utxtRohoEndKbn.Enabled = enabled;
            // 労働保険番号1
            utxtRohoNo1.Enabled = enabled;
            // 労働保険番号2
            utxtRohoNo2.Enabled = enabled;
            // 労働保険番号3
            utxtRohoNo3.Enabled = enabled;
            // 労働保険番号4
            utxtRohoNo4.Enabled = enabled;
            // 労働枝番号
            utxtRohoBranchNo.Enabled = enabled;
            // 事業場
            ucmbRohoJigyoba.Enabled = enabled;
            // 労働保険料支払区分
            ucmbRohoPayment.Enabled = enabled;
            // 労保関係金額計算区分
            ucmbRohoCalcKbn.Enabled = enabled;
            // 労働金融機関口座
            ucmbRohoTransAcc.Enabled = enabled;
            // 労保関係消滅年月日
            udatRohoSyometsu.Enabled = enabled;
            // 労保関係消滅理由
            ucmbRohoSyometsuRea.Enabled = enabled;
            // 労保担当者氏名
            utxtRohoTantoName.Enabled = enabled;
            // 監督署
            unumRosaiKankatsu.Enabled = enabled;
            // 監督署入力支援ボタン
            btnRosaiSearch.Enabled = enabled;
            // 事業の概要（労災）
            utxtRosaiGaiyo.Enabled = enabled;
            // 事業の種類（労災）
            ucmbRosaiTekiyo.Enabled = enabled;
            // 事業の細目コード（労災）
            unumRosaiDtlCode.Enabled = enabled;
            // 雇用保険事業番号
            utxtKohoJgyNo1.Enabled = enabled;
            // The three 雇用保険事業番号 boxes always change together here and in
            // setDisableForRohoTekiyoKbn.
            utxtKohoJgyNo2.Enabled = enabled;
            utxtKohoJgyNo3.Enabled = enabled;
            // 雇用保険区分
            ucmbKohoKbn.Enabled = enabled;
            // 安定所
            unumKohoKankatsu.Enabled = enabled;
            // 安定所入力支援ボタン
            btnKohoSearch.Enabled = enabled;
        }

        /// <summary>
        /// 支払区分コンボボックス変更値による関係項目活性制御
        /// </summary>
        private void ucmbRohoPayment_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 労働保険保険料支払区分
            setDisableForRohoPayment();

            // First the account combo is enabled or disabled from the payment value. Then it is
            // refilled according to that value. Jimu lists the accounts of the selected 事務組合, or
            // an empty table when none is selected. Direct lists dtTradBank. Any other value
            // leaves the combo contents as they are.
            if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Jimu)
            {
                // 事務組合の場合

                // 事業所に紐づく事務組合の口座を表示する
                if (Ns.Common.NsConvert.toString(ucmbRohoAdmin.SelectValue) != "")
                {
                    // 抽出条件を指定
                    var query =
                        from row in dtJimuBank.AsEnumerable()
                        where row.Field<int>("事務組合SEQ") == Ns.Common.NsConvert.toInt(ucmbRohoAdmin.SelectValue)
                        select row;

                    // テーブルのクローンを作成する
                    // (DataView.ToTableは元データのデータ型を引きずるようだ)
                    var dtJimuBankNarrow = dtJimuBank.Clone();

                    // クローンに抽出結果をインポートする
                    foreach (var row in query)
                    {
                        // The query is deferred, so the filter runs during this loop. It keeps
                        // only rows whose 事務組合SEQ equals the selected 徴収区分. For example, a
                        // selection of "3" keeps only the SEQ 3 rows. The clone has dtJimuBank's
                        // columns but no rows, so it ends up holding just the matches.
                        dtJimuBankNarrow.ImportRow(row);
                    }

                    // 必要な列のみのテーブルを取得する
                    dtJimuBankNarrow = dtJimuBankNarrow.DefaultView.ToTable(
                        false, new string[] { "事務組合口座SEQ", "事務組合口座コード", "金融機関" });

                    // 事務組合口座選択コンボボックスの再設定
                    ucmbRohoTransAcc.ComboBoxClear();
                    // The narrowed table holds only the three named columns, in that order.
                    // SelectIndex -1 afterwards means no account is preselected after a refill, so
                    // the user must choose one again.
                    ucmbRohoTransAcc.ShowControl(dtJimuBankNarrow);
                    ucmbRohoTransAcc.SelectIndex = -1;
                }
                else
                {
                    // 未設定の場合、事務組合は空
                    ucmbRohoTransAcc.ShowControl(new DataTable());
                }
            }
            else if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Direct)
            {
                // 取引銀行の場合
                ucmbRohoTransAcc.ComboBoxClear();
                // The full dtTradBank table is shown without filtering, and the selection is not
                // reset here.
                ucmbRohoTransAcc.ShowControl(dtTradBank);
            }
        }

        /// <summary>
        /// 労働保険保険料支払区分による関係項目活性制御
        /// </summary>
        private void setDisableForRohoPayment()
        {
            // 労働保険保険料支払区分
            if (ucmbRohoPayment.SelectValue == "0")
            {
                // 金融機関口座 コントロール無効化
                ucmbRohoTransAcc.Enabled = false;
                // Payment value "0" disables the account combo and clears it. Any other value,
                // including an empty selection, enables it.
                ucmbRohoTransAcc.SelectIndex = -1;
            }
            else
            {
                // 金融機関口座 コントロール有効化
                ucmbRohoTransAcc.Enabled = true;
            }
        }

        /// <summary>
        /// 労保関係適用区分変更値による関係項目活性制御
        /// </summary>
        private void ucmbRohoTekiyoKbn_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Delegates to the shared rule, which setAllControl also calls, so both paths give the
            // same field states.
            setDisableForRohoTekiyoKbn();
        }

        /// <summary>
        /// 労保関係適用区分変更値による関係項目活性制御
        /// </summary>
        private void setDisableForRohoTekiyoKbn()
        {
            // "1" and default enable both the 労災 and 雇用 groups. "2" keeps 労災 and disables and
            // clears 雇用. "3" does the reverse. The default case therefore covers an empty or
            // unknown selection by enabling everything.
            switch (ucmbRohoTekiyoKbn.SelectValue)
            {
                case "1":
                    // 労災と雇保どちらも適用する場合

                    // 労災コントロールを活性にする
                    unumRosaiKankatsu.Enabled = true;
                    btnRosaiSearch.Enabled = true;
                    utxtRosaiGaiyo.Enabled = true;
                    ucmbRosaiTekiyo.Enabled = true;
                    unumRosaiDtlCode.Enabled = true;
                    // 雇用コントロールを活性にする
                    utxtKohoJgyNo1.Enabled = true;
                    utxtKohoJgyNo2.Enabled = true;
                    utxtKohoJgyNo3.Enabled = true;
                    ucmbKohoKbn.Enabled = true;
                    unumKohoKankatsu.Enabled = true;
                    btnKohoSearch.Enabled = true;

                    break;
                // 雇用 values are cleared, not just disabled. A disabled section therefore holds no
                // leftover input that isEdit would compare.
                case "2":
                    // 労災コントロールを活性にする
                    unumRosaiKankatsu.Enabled = true;
                    btnRosaiSearch.Enabled = true;
                    utxtRosaiGaiyo.Enabled = true;
                    ucmbRosaiTekiyo.Enabled = true;
                    unumRosaiDtlCode.Enabled = true;
                    // 雇用保険のコントロールを非活性にする
                    utxtKohoJgyNo1.Enabled = false;
                    utxtKohoJgyNo2.Enabled = false;
                    utxtKohoJgyNo3.Enabled = false;
                    utxtKohoJgyNo1.InputText = "";
                    utxtKohoJgyNo2.InputText = "";
                    utxtKohoJgyNo3.InputText = "";
                    ucmbKohoKbn.Enabled = false;
                    ucmbKohoKbn.SelectIndex = -1;
                    unumKohoKankatsu.Enabled = false;
                    unumKohoKankatsu.InputValue = null;
                    btnKohoSearch.Enabled = false;
                    break;
                // 労災 numeric fields are reset with InputValue = null and text fields with "". Each
                // matches the property the control type exposes.
                case "3":
                    // 労災のコントロールを非活性にする
                    unumRosaiKankatsu.Enabled = false;
                    unumRosaiKankatsu.InputValue = null;
                    btnRosaiSearch.Enabled = false;
                    utxtRosaiGaiyo.Enabled = false;
                    utxtRosaiGaiyo.InputText = "";
                    ucmbRosaiTekiyo.Enabled = false;
                    ucmbRosaiTekiyo.SelectIndex = -1;
                    unumRosaiDtlCode.Enabled = false;
                    unumRosaiDtlCode.InputValue = null;
                    // 雇用コントロールを活性にする
                    utxtKohoJgyNo1.Enabled = true;
                    utxtKohoJgyNo2.Enabled = true;
                    utxtKohoJgyNo3.Enabled = true;
                    ucmbKohoKbn.Enabled = true;
                    unumKohoKankatsu.Enabled = true;
                    btnKohoSearch.Enabled = true;
                    break;
                // Same result as case "1".
                default:
                    // 労災コントロールを活性にする
                    unumRosaiKankatsu.Enabled = true;
                    btnRosaiSearch.Enabled = true;
                    utxtRosaiGaiyo.Enabled = true;
                    ucmbRosaiTekiyo.Enabled = true;
                    unumRosaiDtlCode.Enabled = true;
                    // 雇用コントロールを活性にする
                    utxtKohoJgyNo1.Enabled = true;
                    utxtKohoJgyNo2.Enabled = true;
                    utxtKohoJgyNo3.Enabled = true;
                    ucmbKohoKbn.Enabled = true;
                    unumKohoKankatsu.Enabled = true;
                    btnKohoSearch.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 画面に情報が変更されているかのチェック
        /// ※情報が変更されているとき、trueが返る
        /// </summary>
        public bool isEdit()
        {
            // Each comparison is OR-ed into ret with |=, so every check runs and any single
            // difference makes the result true.
            bool ret = false;

            // A new record is compared with the values a blank screen starts with. An existing
            // record is compared with the values loaded into GlModel.
            if (dispType == DisplayType.New)
            {
                // 新規登録の場合
                ret |= NsConvert.toString(unumRohoCode.InputText) != "";
                ret |= NsConvert.toString(utxtRohoName.InputText) != "";
                // A new screen starts with 成立区分 "1", 適用区分 "1" and 計算区分 "1". Those values count as
                // unchanged, and any other value counts as an edit.
                ret |= NsConvert.toString(ucmbRohoSeiritsuKbn.SelectValue) != "1";
                // 事業場 is checked only when the main screen is not in New mode, and its unchanged
                // value is "0".
                if (MainDispType != DisplayType.New)
                {
                    ret |= NsConvert.toString(ucmbRohoJigyoba.SelectValue) != "0";
                }
                ret |= NsConvert.toString(ucmbRohoTekiyoKbn.SelectValue) != "1";
                ret |= NsConvert.toString(ucmbRohoCalcKbn.SelectValue) != "1";
                ret |= NsConvert.toString(ucmbRohoAdmin.SelectValue) != "";
                // Dates are compared as yyyyMMdd strings, so the time of day is ignored. A date
                // equal to what toDateTime(null, "D") returns counts as blank.
                ret |= NsConvert.toDateTime(udatRohoSeiritsu.Value, "D").ToString("yyyyMMdd") != NsConvert.toDateTime(null, "D").ToString("yyyyMMdd");
                ret |= NsConvert.toString(utxtRohoEndKbn.InputText) != "";
                ret |= NsConvert.toString(utxtRohoNo1.InputText) != "";
                ret |= NsConvert.toString(utxtRohoNo2.InputText) != "";
                ret |= NsConvert.toString(utxtRohoNo3.InputText) != "";
                ret |= NsConvert.toString(utxtRohoNo4.InputText) != "";
                ret |= NsConvert.toString(utxtRohoBranchNo.InputText) != "";
                ret |= NsConvert.toString(ucmbRohoPayment.SelectValue) != "";
                ret |= NsConvert.toDateTime(udatRohoSyometsu.Value, "D").ToString("yyyyMMdd") != NsConvert.toDateTime(null, "D").ToString("yyyyMMdd");
                ret |= NsConvert.toString(ucmbRohoSyometsuRea.SelectValue) != "";
                ret |= NsConvert.toString(utxtRohoTantoName.InputText) != "";
                ret |= NsConvert.toString(ucmbRohoTransAcc.SelectValue) != "";
                ret |= NsConvert.toString(utxtKohoJgyNo1.InputText) != "";
                ret |= NsConvert.toString(utxtKohoJgyNo2.InputText) != "";
                ret |= NsConvert.toString(utxtKohoJgyNo3.InputText) != "";
                ret |= NsConvert.toString(unumKohoKankatsu.InputText) != "";
                ret |= NsConvert.toString(ucmbKohoKbn.SelectValue) != "";
                ret |= NsConvert.toString(unumRosaiKankatsu.InputText) != "";
                ret |= NsConvert.toString(ucmbRosaiTekiyo.SelectValue) != "";
                // Combines the business type and its detail code. A value in either control makes
                // the combined string non-empty.
                ret |= NsConvert.toString(ucmbRosaiTekiyo.SelectValue) + unumRosaiDtlCode.InputText != "";
                ret |= NsConvert.toString(utxtRosaiGaiyo.InputText) != "";
            }
            else
            {
                // Both sides go through NsConvert.toString, so a stored value and a control value
                // compare as text.
                ret |= NsConvert.toString(GlModel.事業所労保コード) != NsConvert.toString(unumRohoCode.InputText);
                ret |= NsConvert.toString(GlModel.労働保険名称) != NsConvert.toString(utxtRohoName.InputText);
                ret |= NsConvert.toString(GlModel.労保関係成立区分) != NsConvert.toString(ucmbRohoSeiritsuKbn.SelectValue);
                // 事業場 is compared only when the main screen is not New and the stored 成立区分 is not
                // "0".
                if (MainDispType != DisplayType.New && NsConvert.toString(GlModel.労保関係成立区分) != "0")
                {
                    ret |= NsConvert.toString(GlModel.事業場SEQ) != NsConvert.toString(ucmbRohoJigyoba.SelectValue);
                }
                ret |= NsConvert.toString(GlModel.労保関係適用区分) != NsConvert.toString(ucmbRohoTekiyoKbn.SelectValue);
                ret |= NsConvert.toString(GlModel.労保関係計算区分) != NsConvert.toString(ucmbRohoCalcKbn.SelectValue);
                // A stored SEQ of 0 is turned into "" so that it can match an empty combo. For
                // example, stored 0 with nothing selected compares "" with "" and counts as
                // unchanged.
                ret |= (NsConvert.toString(GlModel.事務組合SEQ) == "0" ? "" : NsConvert.toString(GlModel.事務組合SEQ)) != NsConvert.toString(ucmbRohoAdmin.SelectValue);
                ret |= NsConvert.toDateTime(GlModel.労保関係成立年月日, "D").ToString("yyyyMMdd") != NsConvert.toDateTime(udatRohoSeiritsu.Value, "D").ToString("yyyyMMdd");
                ret |= NsConvert.toString(GlModel.労保末尾番号) != NsConvert.toString(utxtRohoEndKbn.InputText);
                ret |= NsConvert.toString(GlModel.労保番号1) != NsConvert.toString(utxtRohoNo1.InputText);
                ret |= NsConvert.toString(GlModel.労保番号2) != NsConvert.toString(utxtRohoNo2.InputText);
                ret |= NsConvert.toString(GlModel.労保番号3) != NsConvert.toString(utxtRohoNo3.InputText);
                ret |= NsConvert.toString(GlModel.労保番号4) != NsConvert.toString(utxtRohoNo4.InputText);
                ret |= NsConvert.toString(GlModel.労保枝番号) != NsConvert.toString(utxtRohoBranchNo.InputText);
                ret |= NsConvert.toString(GlModel.労保保険料支払区分) != NsConvert.toString(ucmbRohoPayment.SelectValue);
                ret |= NsConvert.toDateTime(GlModel.労保関係消滅年月日, "D").ToString("yyyyMMdd") != NsConvert.toDateTime(udatRohoSyometsu.Value, "D").ToString("yyyyMMdd");
                ret |= NsConvert.toString(GlModel.労保関係消滅理由) != NsConvert.toString(ucmbRohoSyometsuRea.SelectValue);
                ret |= NsConvert.toString(GlModel.労保担当者氏名) != NsConvert.toString(utxtRohoTantoName.InputText);
                // The selected account is compared with the stored SEQ that fits the current
                // payment type. For any other payment value, the account is not compared at all.
                if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Jimu)
                {
                    ret |= (NsConvert.toString(GlModel.事務組合銀行SEQ) == "0" ? "" : NsConvert.toString(GlModel.事務組合銀行SEQ)) != NsConvert.toString(ucmbRohoTransAcc.SelectValue);
                }
                else if (ucmbRohoPayment.SelectValue == ConstWELROREX.paymentKbn.Direct)
                {
                    ret |= (NsConvert.toString(GlModel.取引銀行SEQ) == "0" ? "" : NsConvert.toString(GlModel.取引銀行SEQ)) != NsConvert.toString(ucmbRohoTransAcc.SelectValue);
                }
                ret |= NsConvert.toString(GlModel.雇保事業所番号1) != NsConvert.toString(utxtKohoJgyNo1.InputText);
                ret |= NsConvert.toString(GlModel.雇保事業所番号2) != NsConvert.toString(utxtKohoJgyNo2.InputText);
                ret |= NsConvert.toString(GlModel.雇保事業所番号3) != NsConvert.toString(utxtKohoJgyNo3.InputText);
                ret |= NsConvert.toString(GlModel.安定所コード) != NsConvert.toString(unumKohoKankatsu.InputText);
                ret |= NsConvert.toString(GlModel.雇保区分) != NsConvert.toString(ucmbKohoKbn.SelectValue);
                ret |= NsConvert.toString(GlModel.監督署コード) != NsConvert.toString(unumRosaiKankatsu.InputText);
                ret |= NsConvert.toString(GlModel.事業種類コード) != NsConvert.toString(ucmbRosaiTekiyo.SelectValue);
                // A stored detail code of four or more characters is compared with the 事業種類 value
                // followed by the detail input. For example, stored "12345" matches SelectValue
                // "12" with input "345". Shorter stored codes are compared with the detail input
                // alone.
                if (NsConvert.toString(GlModel.事業種類細目コード).Length >= 4)
                {
                    ret |= NsConvert.toString(GlModel.事業種類細目コード) != NsConvert.toString(ucmbRosaiTekiyo.SelectValue) + unumRosaiDtlCode.InputText;
                }
                else
                {
                    ret |= NsConvert.toString(GlModel.事業種類細目コード) != NsConvert.toString(unumRosaiDtlCode.InputText);
                }
                ret |= NsConvert.toString(GlModel.事業概要) != NsConvert.toString(utxtRosaiGaiyo.InputText);
            }

            // True as soon as any field differs. False only when every comparison above matched.
            return ret;
        }

        #region dispose
        /// <summary>
        /// コンポーネントの破棄
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true. The base class is called
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }

}
