/*
 * This is part of a partial user control. It compares the screen's current input against three
 * loaded models (GlModelBasicSet, GlModelSyahoMst and GlModelRouhoSet) so the caller can tell
 * whether each section has been edited. It also handles the control events that keep dependent
 * panels, enabled states, layout positions and lookup-name fields in step with the user's
 * selections. Lookups read the DataTables dtHokenja, dtRosaiGyoshu, dtZeimusyo and dtNenkinOffice.
 * The era toggle flips the shared IsWareki flag, redraws every date control in _myDateControl and
 * passes the same flag to WELROREX_Info. Copying the office code into the processing code depends
 * on _displayType being Entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Utility;
using Ns.Spread;

using TALROTIA.Common;

using Newtonsoft.Json;

namespace TALROTIA.BELMEMEX
{
    /// <summary>
    /// 事業所情報登録のコントロールです。
    /// </summary>
    public partial class ucJgyMstEntry : System.Windows.Forms.UserControl
    {
        #region privateメソッド

        /// <summary>
        /// Returns true when any basic-settings input differs from GlModelBasicSet. Each item is
        /// OR-ed into one flag, so every comparison runs and a single difference is enough to give
        /// true. Radio groups are checked one way: when the model holds a known code, the matching
        /// button must be checked. When the model holds any other value, any checked button counts
        /// as an edit.
        /// </summary>
        private bool isEditForBasicSet()
        {
            // Starts as "not edited"; each following check can only turn it to true, never back to
            // false.
            bool editFlag = false;
            

            // ★給与計算区分
            if (NsConvert.toString(GlModelBasicSet.給与計算有無) == "0")
            {
                // 社員登録において給与計算対象区分が固定「1」になるために更新する必要がないです。
                // ★基本設定.給与計算有無 【 0＝無 】、かつ、初期化時に選択した区分により、初期化済の「無」をチェックしていなければ、全ての配信先を有効、更新対象とする
                editFlag |= !grbSettingKyuyo2.Checked;
            }
            else if (NsConvert.toString(GlModelBasicSet.給与計算有無) == "1")
            {
                // ★基本設定.給与計算有無 【 1＝有 】、かつ、初期化時に選択した区分により、初期化済の「無」をチェックしていなければ、全ての配信先を有効、更新対象とする
                editFlag |= !grbSettingKyuyo1.Checked;
            }
            else
            {
                // ★給与計算出力区分 【 未設定:初期化しない 】、かつ、初期化時に区分が選択済の場合、全ての配信先を有効、更新対象とする
                editFlag |= (grbSettingKyuyo2.Checked || grbSettingKyuyo1.Checked);
            }

            // ★給与形態
            switch (NsConvert.toString(GlModelBasicSet.賃金入力方法区分))
            {
                // Wage-input codes "1" to "5" map one-to-one onto grbWageInput1 to grbWageInput5.
                // For example, a stored "3" with grbWageInput3 unchecked counts as an edit.
                case "1":
                    editFlag |= !grbWageInput1.Checked;
                    break;
                case "2":
                    editFlag |= !grbWageInput2.Checked;
                    break;
                case "3":
                    editFlag |= !grbWageInput3.Checked;
                    break;
                case "4":
                    editFlag |= !grbWageInput4.Checked;
                    break;
                case "5":
                    editFlag |= !grbWageInput5.Checked;
                    break;
                // Any stored value outside "1" to "5", including an empty one, expects no wage
                // button to be selected, so checking any of the five counts as an edit.
                default:
                    editFlag |= grbWageInput1.Checked;
                    editFlag |= grbWageInput2.Checked;
                    editFlag |= grbWageInput3.Checked;
                    editFlag |= grbWageInput4.Checked;
                    editFlag |= grbWageInput5.Checked;
                    break;
            }

            // ★年末調整
            if (NsConvert.toString(GlModelBasicSet.所得税_年末調整有無) == "0")
            {
                // 社員登録において年末調整出力区分が固定「1」になるために更新する必要がないです。
                // ★基本設定.所得税_年末調整有無 【 0＝無 】、かつ、初期化時に選択した区分により、初期化済の「無」をチェックしていなければ、全ての配信先を有効、更新対象とする
                editFlag |= !grbNecho2.Checked;
            }
            else if (NsConvert.toString(GlModelBasicSet.所得税_年末調整有無) == "1")
            {
                // ★基本設定.所得税_年末調整有無 【 1＝有 】、かつ、初期化時に選択した区分により、初期化済の「無」をチェックしていなければ、全ての配信先を有効、更新対象とする
                editFlag |= !grbNecho1.Checked;
            }
            else
            {
                // ★年末処理出力区分 【 未設定:初期化しない 】、かつ、初期化時に区分が選択済の場合、全ての配信先を有効、更新対象とする
                editFlag |= (grbNecho2.Checked || grbNecho1.Checked);
            }

            // ★所得税_計算区分
            editFlag |= NsConvert.toString(ucmbZeiKeisan.SelectValue) != NsConvert.toString(GlModelBasicSet.所得税_計算区分);

            // ★所得税_税務署コード
            editFlag |= !(NsConvert.toInt(unumZeimusyo.InputValue) == NsConvert.toInt(GlModelBasicSet.所得税_税務署コード));

            // ★部門使用有無
            if (NsConvert.toString(GlModelBasicSet.部門使用有無) == "0")
            {
                // A stored "0" means departments are not used, so a ticked gcbDepUse is an edit.
                editFlag |= gcbDepUse.Checked;
            }
            else
            {
                // Every stored value other than "0" expects the box to be ticked.
                editFlag |= !gcbDepUse.Checked;
            }

            // ★給与現金支払初期値設定区分
            if (NsConvert.toString(GlModelBasicSet.給与現金支払初期値設定区分) == "1")
            {
                // Only a stored "1" expects the cash-payment default box to be ticked; any other
                // value expects it to be clear.
                editFlag |= !gcbSalaryPayInit.Checked;
            }
            else
            {
                editFlag |= gcbSalaryPayInit.Checked;
            }

            // ★有給管理区分
            if (NsConvert.toString(GlModelBasicSet.有給_有給管理区分) == "0")
            {
                // Paid-leave management code "0" pairs with grbYukyu1 and "1" pairs with
                // grbYukyu2.
                editFlag |= !grbYukyu1.Checked;
            }
            else if (NsConvert.toString(GlModelBasicSet.有給_有給管理区分) == "1")
            {
                editFlag |= !grbYukyu2.Checked;
            }
            else
            {
                // With no recognised stored code, selecting either button counts as an edit.
                editFlag |= (grbYukyu1.Checked || grbYukyu2.Checked);
            }

            // ★繰越区分
            if (NsConvert.toString(GlModelBasicSet.有給_繰越区分) == "0")
            {
                // Carry-over code "0" pairs with grbNKurikoshi and "1" pairs with grbYKurikoshi.
                editFlag |= !grbNKurikoshi.Checked;
            }
            else if (NsConvert.toString(GlModelBasicSet.有給_繰越区分) == "1")
            {
                editFlag |= !grbYKurikoshi.Checked;
            }
            else
            {
                // With no recognised carry-over code, selecting either button counts as an edit.
                editFlag |= (grbNKurikoshi.Checked || grbYKurikoshi.Checked);
            }

            // ★付与月_区分（従業員単位事業所単位）
            editFlag |= NsConvert.toString(ucmbYKoushinWay.SelectValue) != NsConvert.toString(GlModelBasicSet.有給_付与月_区分);

            // ★ 付与月_初年度
            editFlag |= !(NsConvert.toInt(unumKoshinCount.InputValue) == NsConvert.toInt(GlModelBasicSet.有給_付与月_初年度));

            // ★ 付与月_開始月_事業所単位
            editFlag |= !(NsConvert.toInt(ucmbKoshinGetudo.SelectValue) == NsConvert.toInt(GlModelBasicSet.有給_付与月_開始月_事業所単位));

            // ★付与日数_区分（都度指定テーブル）
            editFlag |= NsConvert.toString(ucmbYFuyoDayCount.SelectValue) != NsConvert.toString(GlModelBasicSet.有給_付与日数_区分);
            // The four day-count fields are compared as decimals rather than as text. They are
            // compared even while ucmbYFuyoDayCount_UcComboBox_SelectIndexChanged has disabled
            // them.
            editFlag |= NsConvert.toDecimal(unumYDayCount1.InputValue) != NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_初年度);
            editFlag |= NsConvert.toDecimal(unumYDayCount2.InputValue) != NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_次年度増加日数);
            editFlag |= NsConvert.toDecimal(unumYDayCount3.InputValue) != NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_次次年度増加日数);
            editFlag |= NsConvert.toDecimal(unumYDayCount4.InputValue) != NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_上限);

            // ★付与日数管理_基準日区分
            if (NsConvert.toString(GlModelBasicSet.有給_付与月_区分) == "1")
            {
                // These radios are keyed off 有給_付与月_区分, the same model field that ucmbYKoushinWay
                // is compared against above. Code "1" pairs with grbYKanribo1 and "2" pairs with
                // grbYKanribo2.
                editFlag |= !grbYKanribo1.Checked;
            }
            else if (NsConvert.toString(GlModelBasicSet.有給_付与月_区分) == "2")
            {
                editFlag |= !grbYKanribo2.Checked;
            }
            else
            {
                // With neither "1" nor "2" stored, selecting either button counts as an edit.
                editFlag |= (grbYKanribo1.Checked || grbYKanribo2.Checked);
            }

            // ★有給_基準日区分
            editFlag |= NsConvert.toString(ucmbYKanriboKijunDay.SelectValue) != NsConvert.toString(GlModelBasicSet.有給_基準日区分);

            // ★社保_健保_端数区分
            editFlag |= NsConvert.toString(ucmbSHasuKenko.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_健保_端数処理法令区分);
            // The rounding designation and round-up amount are compared whether or not their
            // panels are visible. The panel handlers below only change Visible and leave these
            // values alone.
            editFlag |= NsConvert.toString(ucmbSHasuKenkoSitei.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_健保_端数処理区分);
            // Compared as integers, so the stored and entered amounts must match numerically.
            editFlag |= !(NsConvert.toInt(unumSKenpoKingaku.InputValue) == NsConvert.toInt(GlModelBasicSet.社保_健保_切上額));

            // ★社保_厚年_端数区分
            editFlag |= NsConvert.toString(ucmbSHasuKounen.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理法令区分);
            // Same rules as the health-insurance rounding items above, applied to the pension
            // fields.
            editFlag |= NsConvert.toString(ucmbSHasuKounenSitei.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理区分);
            editFlag |= !(NsConvert.toInt(unumSKounenKingaku.InputValue) == NsConvert.toInt(GlModelBasicSet.社保_厚年_切上額));

            // ★社保_健保_介護保険料調整方法
            editFlag |= NsConvert.toString(ucmbSKeisanKaigo.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_健保_介護保険料調整方法);

            // ★社保_控除月区分
            editFlag |= NsConvert.toString(ucmbSKojoM.SelectValue) != NsConvert.toString(GlModelBasicSet.社保_控除月区分);

            // ★労保_端数処理区分
            editFlag |= NsConvert.toString(ucmbRHasuKoyo.SelectValue) != NsConvert.toString(GlModelBasicSet.労保_端数処理区分);

            // ★日付入力形式
            if (NsConvert.toString(GlModelBasicSet.日付入力形式) == "2")
            {
                // Stored date-input format "2" expects IsWareki to be true; any other value
                // expects it to be false. Pressing ubtnBaseWJChange flips IsWareki, so an odd
                // number of presses makes this section count as edited.
                editFlag |= !IsWareki;
            }
            else
            {
                editFlag |= IsWareki;
            }

            // True if at least one basic-settings item differs from GlModelBasicSet.
            return editFlag;
        }

        /// <summary>
        /// Returns true when any social-insurance input differs from GlModelSyahoMst.
        /// Branch-specific items are compared only when the stored insurer or pension type says
        /// they apply. These guards read the model's values, not the current combo selections.
        /// </summary>
        private bool isEditForSyahoMst()
        {
            bool editFlag = false;

            // ★健保_保険者区分
            editFlag |= NsConvert.toString(ucmbKenpoTekiyo.SelectValue) != NsConvert.toString(GlModelSyahoMst.健保_保険者区分);
            // The association branch code is compared only when the stored insurer type is "1".
            if (NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "1")
            {
                // ★健保_協会支部コード
                editFlag |= NsConvert.toString(ucmbHokenja.SelectValue) != NsConvert.toString(GlModelSyahoMst.健保_協会支部コード);
            }

            // ★健保_最終番号
            editFlag |= !(NsConvert.toInt(unumKenpoFinNo.InputValue) == NsConvert.toInt(GlModelSyahoMst.健保_最終番号));
            // ★健保_自動採番
            if (NsConvert.toString(GlModelSyahoMst.健保_自動採番) == "0")
            {
                // Stored auto-numbering "0" means off, so a ticked gcbAutoKenpoFinNo is an edit;
                // any other stored value expects it ticked.
                editFlag |= gcbAutoKenpoFinNo.Checked;
            }
            else
            {
                editFlag |= !gcbAutoKenpoFinNo.Checked;
            }

            // ★健保_適用年月日
            editFlag |= NsConvert.toDateTime(udtKenpoDt.ValueYmd, "D") != NsConvert.toDateTime(GlModelSyahoMst.健保_適用年月日, "D");

            // ★厚年_適用区分
            editFlag |= NsConvert.toString(ucmbKonenTekiyo.SelectValue) != NsConvert.toString(GlModelSyahoMst.厚年_適用区分);

            // ★厚年_適用年月日
            editFlag |= NsConvert.toDateTime(udtKonenDt.ValueYmd, "D") != NsConvert.toDateTime(GlModelSyahoMst.厚年_適用年月日, "D");

            // ★健保_社会保険事業所整理記号_漢字
            editFlag |= NsConvert.toString(utxtKenpoKigou_Kanji.InputText) != NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_漢字);
            // ★健保_社会保険事業所整理記号_カナ
            editFlag |= NsConvert.toString(utxtKenpoKigou_Kana.InputText) != NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_カナ);
            // ★健保_社会保険事業所整理記号_協会けんぽ_前
            editFlag |= NsConvert.toString(utxtKenpoKigou_1_1.InputText) != NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_前);
            // ★健保_社会保険事業所整理記号_協会けんぽ_後
            editFlag |= NsConvert.toString(utxtKenpoKigou_1_2.InputText) != NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_後);
            // ★健保_社会保険事業所整理記号_CSV用_数字
            editFlag |= NsConvert.toInt(unumKenpoKigou_2_1.InputText) != NsConvert.toInt(GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_数字);
            // ★健保_社会保険事業所整理記号_CSV用_カナ
            editFlag |= NsConvert.toString(utxtKenpoKigou_2_2.InputText) != NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_カナ);

            // ★管轄年金事務所コード
            editFlag |= NsConvert.toString(utxtNenkinOffice.InputText) != NsConvert.toString(GlModelSyahoMst.管轄年金事務所コード);

            // ★健保_社会保険事業所番号
            editFlag |= !(NsConvert.toInt(unumKenpoOfficeNo.InputValue) == NsConvert.toInt(GlModelSyahoMst.健保_社会保険事業所番号));

            // ★特定適用事業所区分
            if (NsConvert.toString(GlModelSyahoMst.特定適用事業所区分) == "1")
            {
                // Only a stored "1" expects the specified-office box to be ticked.
                editFlag |= !gcbTokutei.Checked;
            }
            else
            {
                editFlag |= gcbTokutei.Checked;
            }
            
            // ★健保_保険者区分　「2=健組, 3=厚生, 5=船員)」の場合、健保組合情報の項目が入力可能である
            if (NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "2" ||
                NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "3" ||
                NsConvert.toString(GlModelSyahoMst.健保_保険者区分) == "5")
            {
                // ★健保組合SEQ
                editFlag |= !(NsConvert.toInt(ucmbKumiai.SelectValue) == NsConvert.toInt(GlModelSyahoMst.健保組合SEQ));
            }

            // ★健組_編入年月日
            editFlag |= NsConvert.toDateTime(udtKenkumiDt.ValueYmd, "D") != NsConvert.toDateTime(GlModelSyahoMst.健組_編入年月日, "D");

            // ★健組_社会保険事業所整理記号_前
            editFlag |= NsConvert.toString(utxtKenkumiKigou1.InputText) != NsConvert.toString(GlModelSyahoMst.健組_社会保険事業所整理記号_前);
            // ★健組_社会保険事業所整理記号_後
            editFlag |= NsConvert.toString(utxtKenkumiKigou2.InputText) != NsConvert.toString(GlModelSyahoMst.健組_社会保険事業所整理記号_後);
            // ★健組_社会保険事業所番号
            editFlag |= !(NsConvert.toInt(unumKumiaiOfficeNo.InputValue) == NsConvert.toInt(GlModelSyahoMst.健組_社会保険事業所番号));
            
            // ★厚年_適用区分「2=基金」の場合　基金情報の項目が入力可能である
            if (NsConvert.toString(GlModelSyahoMst.厚年_適用区分) == "2")
            {
                // ★基金_団体SEQ
                editFlag |= !(NsConvert.toInt(ucmbKikin.SelectValue) == NsConvert.toInt(GlModelSyahoMst.基金_団体SEQ));

                // ★基金_加入年月日
                editFlag |= NsConvert.toDateTime(udtKikinDt.ValueYmd, "D") != NsConvert.toDateTime(GlModelSyahoMst.基金_加入年月日, "D");

                // ★基金_事業所整理記号_前
                editFlag |= NsConvert.toString(utxtKikinKigou1.InputText) != NsConvert.toString(GlModelSyahoMst.基金_事業所整理記号_前);
                // ★基金_事業所整理記号_後
                editFlag |= NsConvert.toString(utxtKikinKigou2.InputText) != NsConvert.toString(GlModelSyahoMst.基金_事業所整理記号_後);
                // ★基金_事業所番号
                editFlag |= !(NsConvert.toInt(unumKikinOfficeNo.InputValue) == NsConvert.toInt(GlModelSyahoMst.基金_事業所番号));
            }

            // True if at least one social-insurance item differs from GlModelSyahoMst.
            return editFlag;
        }

        /// <summary>
        /// Returns true when either main labour-insurance combo differs from GlModelRouhoSet. Both
        /// are compared as strings.
        /// </summary>
        private bool idEditForRouhoSet()
        {
            bool editFlag = false;

            // ★主となる労災業種
            editFlag |= NsConvert.toString(ucmbRousaiGyoshu.SelectValue) != NsConvert.toString(GlModelRouhoSet.主となる労災業種);
            // ★主となる雇用保険事業種類
            editFlag |= NsConvert.toString(ucmbKoyoJigyo.SelectValue) != NsConvert.toString(GlModelRouhoSet.主となる雇用保険事業種類);

            // True if the industry or the employment-insurance business type has changed.
            return editFlag;
        }
        #endregion

        #region イベント
        /// <summary>
        /// ラジオボタン_法人区分(法人・個人)イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grbBusinessForm_CheckedChanged(object sender, EventArgs e)
        {
            // The corporation radio decides whether the corporate-number panel is shown. Any other
            // choice hides it.
            bool blFlg = this.grbBusinessForm_Cop.Checked;

            this.pnlHouzinNo.Visible = blFlg;
            if (this.pnlHouzinNo.Visible)
            {
                // With the number panel showing, the other radio is placed at x=593, beside the
                // panel.
                this.grbBusinessForm_K.Location = new System.Drawing.Point(593, 1);
            }
            else
            {
                // With the panel hidden, the radio moves left to x=327 into the space the panel
                // freed.
                this.grbBusinessForm_K.Location = new System.Drawing.Point(327, 1);
            }
        }

        /// <summary>
        /// 賃金入力方法初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grbSettingKyuyo_CheckedChanged(object sender, EventArgs e)
        {
            // Wage-input choices are enabled only while grbSettingKyuyo2 is checked. Their checked
            // state is left unchanged when the panel is disabled.
            this.pnlWageInput.Enabled = grbSettingKyuyo2.Checked;
        }

        /// <summary>
        /// 基本_付与月の決め方_区分の「UC」変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbYKoushinWay_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // "1" shows the count panel and "2" shows the month panel. Every other value hides
            // both.
            if (this.ucmbYKoushinWay.SelectValue == "1")
            {
                this.pnlKoshinCount.Visible = true;
                this.pnlKoshinMonth.Visible = false;
                // The hidden month panel is parked at x=696 so that it returns to that spot when
                // shown again.
                this.pnlKoshinMonth.Location = new System.Drawing.Point(696, 2);
            }
            else if (this.ucmbYKoushinWay.SelectValue == "2")
            {
                this.pnlKoshinCount.Visible = false;
                // Only in this case does the month panel appear, moved left to x=538.
                this.pnlKoshinMonth.Visible = true;
                this.pnlKoshinMonth.Location = new System.Drawing.Point(538, 2);
            }
            else
            {
                this.pnlKoshinCount.Visible = false;
                this.pnlKoshinMonth.Visible = false;
                // Any other selection, including none, hides both panels and resets the month
                // panel to x=696.
                this.pnlKoshinMonth.Location = new System.Drawing.Point(696, 2);
            }
        }

        /// <summary>
        /// 基本_付与日数区分の「UC」変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbYFuyoDayCount_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 値が『都度指定テーブル』の選択の場合は活性化
            bool blFlg = this.ucmbYFuyoDayCount.SelectValue == "2";
            // The four day-count inputs are enabled only for selection "2"; any other value
            // disables all four together.
            unumYDayCount1.Enabled = blFlg;
            unumYDayCount2.Enabled = blFlg;
            unumYDayCount3.Enabled = blFlg;
            unumYDayCount4.Enabled = blFlg;
        }

        /// <summary>
        /// 社保_健保_保険者区分の「UC」変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbKenpoTekiyo_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Every insurer-dependent field is first hidden or disabled. Only the branch matching
            // the new selection switches its own fields back on, so nothing stays enabled from an
            // earlier choice.
            pnlHokenja.Visible = false;
            ucmbKumiai.Enabled = false;
            udtKenkumiDt.Enabled = false;
            utxtKenkumiKigou1.Enabled = false;
            utxtKenkumiKigou2.Enabled = false;
            unumKumiaiOfficeNo.Enabled = false;

            switch (ucmbKenpoTekiyo.SelectValue)
            {
                // Type "1" uses the association branch panel and clears the union fields.
                case "1":
                    pnlHokenja.Visible = true;
                    // 事業所の「都道府県コード」　＝　保険者マスタの「都道府県コード」のデータを自動セット。
                    if (NsConvert.toString(ucmbOfficeCity.SelectValue) != "")
                    {
                        // Takes the first row whose "@CODE2" equals the office's prefecture
                        // selection. Its integer "@CODE" then becomes the branch selection.
                        System.Data.DataRow hokenjaRow = dtHokenja.AsEnumerable().FirstOrDefault(row => row.Field<string>("@CODE2") == NsConvert.toString(ucmbOfficeCity.SelectValue));
                        // When no row matches, the branch combo keeps whatever it already held.
                        if (hokenjaRow != null)
                        {
                            ucmbHokenja.SelectValue = NsConvert.toString(hokenjaRow.Field<int>("@CODE"));
                        };
                    }
                    // The union fields are cleared because they do not apply to type "1".
                    ucmbKumiai.SelectIndex = -1;
                    udtKenkumiDt.ValueYmd = "";
                    utxtKenkumiKigou1.InputText = "";
                    utxtKenkumiKigou2.InputText = "";
                    unumKumiaiOfficeNo.InputValue = null;
                    break;
                // Types "2", "3" and "5" enable the union fields and clear the branch selection,
                // but keep any union values already entered.
                case "2":
                case "3":
                case "5":
                    ucmbKumiai.Enabled = true;
                    udtKenkumiDt.Enabled = true;
                    utxtKenkumiKigou1.Enabled = true;
                    utxtKenkumiKigou2.Enabled = true;
                    unumKumiaiOfficeNo.Enabled = true;
                    ucmbHokenja.SelectIndex = -1;
                    break;
                // Every other insurer type clears both the branch and the union fields, which
                // remain disabled from the reset above.
                default:
                    ucmbHokenja.SelectIndex = -1;
                    ucmbKumiai.SelectIndex = -1;
                    udtKenkumiDt.ValueYmd = "";
                    utxtKenkumiKigou1.InputText = "";
                    utxtKenkumiKigou2.InputText = "";
                    unumKumiaiOfficeNo.InputValue = null;
                    break;
            }
        }

        /// <summary>
        /// 社保_型金_適用年月日の入力可活性化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbKonenTekiyo_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 入力項目を使用不可にする。
            ucmbKikin.Enabled = false;
            // The fund fields are disabled first and re-enabled only for pension type "2".
            udtKikinDt.Enabled = false;
            utxtKikinKigou1.Enabled = false;
            utxtKikinKigou2.Enabled = false;
            unumKikinOfficeNo.Enabled = false;

            // 適用区分【2=基金】のとき、基金情報の入力項目を活性化
            if (ucmbKonenTekiyo.SelectValue == "2")
            {
                ucmbKikin.Enabled = true;
                udtKikinDt.Enabled = true;
                utxtKikinKigou1.Enabled = true;
                utxtKikinKigou2.Enabled = true;
                unumKikinOfficeNo.Enabled = true;
            }
            else
            {
                // For any type other than "2", the fund values are cleared as well as disabled, so
                // a disabled field never keeps an old entry.
                ucmbKikin.SelectIndex = -1;
                udtKikinDt.ValueYmd = "";
                utxtKikinKigou1.InputText = "";
                utxtKikinKigou2.InputText = "";
                unumKikinOfficeNo.InputValue = null;
            }
        }

        /// <summary>
        /// 「健保」の端数区分の処理方法法令の選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbSHasuKenko_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 処理方法指定の表示制御
            this.pnlSHasuKenkoSitei.Visible = (this.ucmbSHasuKenko.SelectValue == "0");
        }

        /// <summary>
        /// 「健保」の端数区分の処理方法指定の選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbSHasuKenkoSitei_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 切上額値の表示制御
            this.pnlKenpoHasuKingaku.Visible = (this.ucmbSHasuKenkoSitei.SelectValue == "2");
        }

        /// <summary>
        /// 「厚年」の端数区分の処理方法法令の選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbSHasuKounen_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 処理方法指定の表示制御
            this.pnlSHasuKounenSitei.Visible = (this.ucmbSHasuKounen.SelectValue == "0");
        }

        /// <summary>
        /// 「厚年」の端数区分の処理方法指定の選択変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbSHasuKounenSitei_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // 切上額値の表示制御
            this.pnlKounenHasuKingaku.Visible = (this.ucmbSHasuKounenSitei.SelectValue == "2");
        }

        /// <summary>
        /// 「労働保険のROSAIGYOSYU（労災業種コード）」の変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmbRousaiGyoshu_UcComboBox_SelectIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the selected industry code into unumRousaiGyoshu. Together with
            // unumRousaiGyoshu_UcNumber_ValueChanged, this keeps the combo and the code box
            // showing the same code.
            string rosaiGyoshuSelectValue = NsConvert.toString(ucmbRousaiGyoshu.SelectValue);
            // Finds the first dtRosaiGyoshu row whose "CODE" equals the selection. The number box
            // is then set from that row's CODE, not from the combo text.
            System.Data.DataRow rosaiRow = dtRosaiGyoshu.AsEnumerable().FirstOrDefault(row => row.Field<string>("CODE") == rosaiGyoshuSelectValue);
            if (rosaiRow != null)
            {
                // The string code is converted to decimal for the number box. For example, a CODE
                // of "12" is written as 12.
                unumRousaiGyoshu.InputValue = NsConvert.toDecimal(rosaiRow.Field<string>("CODE"));
            }
            else
            {
                // With no selection or no matching row, the code box is set to 0.
                unumRousaiGyoshu.InputValue = 0;
            }
        }

        /// <summary>
        /// 事業所コードの変更時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumJgyCode_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // Only in Entry mode does a change to the office code also become the processing code.
            // In every other display type, unumSyoriCode is left unchanged.
            if (this._displayType == ConstCommon.DisplayType.Entry)
            {
                unumSyoriCode.InputValue = NsConvert.toInt(unumJgyCode.InputValue);
            }
        }

        /// <summary>
        /// 「所得税_税務署コード」の変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumZeimusyo_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the tax-office name by the code's text. An unmatched or empty code blanks
            // the name.
            string inputNum = NsConvert.toString(unumZeimusyo.InputText);
            System.Data.DataRow row = dtZeimusyo.AsEnumerable().FirstOrDefault(row => row.Field<string>("CODE") == inputNum);
            if (row != null)
            {
                utxtZeimusyo.InputText = NsConvert.toString(row.Field<string>("NAME"));
            }
            else
            {
                utxtZeimusyo.InputText = "";
            }
        }

        /// <summary>
        /// 「管轄年金事務所コード」の変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utxtNenkinOffice_UcTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same lookup against dtNenkinOffice: a matching "CODE" fills the pension-office name,
            // and anything else blanks it.
            string inputNum = NsConvert.toString(utxtNenkinOffice.InputText);
            System.Data.DataRow row = dtNenkinOffice.AsEnumerable().FirstOrDefault(row => row.Field<string>("CODE") == inputNum);
            if (row != null)
            {
                utxtNenkinOfficeName.InputText = NsConvert.toString(row.Field<string>("NAME"));
            }
            else
            {
                utxtNenkinOfficeName.InputText = "";
            }
        }

        /// <summary>
        /// 「労災業種コード」の変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void unumRousaiGyoshu_UcNumber_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the typed code in dtRosaiGyoshu. A match selects that code in the combo,
            // and no match clears the combo selection.
            string inputNum = NsConvert.toString(unumRousaiGyoshu.InputText);
            System.Data.DataRow row = dtRosaiGyoshu.AsEnumerable().FirstOrDefault(row => row.Field<string>("CODE") == inputNum);
            if (row != null)
            {
                ucmbRousaiGyoshu.SelectValue = NsConvert.toString(row.Field<string>("CODE"));
            }
            else
            {
                ucmbRousaiGyoshu.SelectIndex = -1;
            }
        }


        /// <summary>
        /// 帳票和暦西暦の和暦西暦変更イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ubtnBaseWJChange_Click(object sender, EventArgs e)
        {

            // IsWareki is flipped before switchingForWJ runs, because that method and
            // WELROREX_Info read the flag. The flipped value is also what isEditForBasicSet
            // compares against the stored date format.
            IsWareki = !IsWareki;
            await switchingForWJ(IsWareki);

        }

        /// <summary>
        /// 「事業所コード」の変更ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCodeChange_Click(object sender, EventArgs e)
        {
            string launchShalfParam;
            var ucCodeChange = new ucJgyCodeChange();

            // The handler is attached before the dialog opens. Only a normal end (booNormalEnd)
            // writes the new code back into unumJgyCode, which in Entry mode also updates
            // unumSyoriCode through unumJgyCode_UcNumber_ValueChanged.
            ucCodeChange.FormClose_Eve += (s, i) =>
            {
                if (ucCodeChange.booNormalEnd)
                {
                    launchShalfParam = $"PRC=,JGY={NsConvert.toInt(unumJgyCode.InputValue)},NSYS=OFF";
                    unumJgyCode.InputValue = NsConvert.toInt(ucCodeChange.newJgyCode);
                }
            };

            // The dialog receives the code currently typed on screen and the office name stored in
            // GlModelJgyMst.
            ucCodeChange.paramJgyCode = NsConvert.toInt(unumJgyCode.InputText);
            ucCodeChange.paramJgyName = NsConvert.toString(GlModelJgyMst.事業所名称);

            // Shows ucJgyCodeChange as a popup titled with the code-change caption. Any result
            // arrives through the FormClose_Eve handler above.
            NsModalManager.Instance.PopupDialogWindow(ucCodeChange, "事業所コード変更");
        }

        /// <summary>
        /// ビジネスフォームタブ　ヘッダー　法人タイプ欄の法人番号を入力後に、LosFocusイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void utxtHouzinNo_LostFocus(object sender, EventArgs e)
        {

            // 法人番号１エリアの値
            string houzinNo1 = utxtHouzinNo1.InputText;
            // The corporate number is entered as four parts, and each is read from its own text
            // box.
            string houzinNo2 = utxtHouzinNo2.InputText;
            string houzinNo3 = utxtHouzinNo3.InputText;
            string houzinNo4 = utxtHouzinNo4.InputText;

            // The check runs only when the parts are 1, 4, 4 and 4 characters long, 13 in total.
            // Shorter or partial input clears any error instead of reporting one.
            if (houzinNo1.Length == 1
                && houzinNo2.Length == 4
                && houzinNo3.Length == 4
                && houzinNo4.Length == 4)
            {
                // A non-zero result from Chk_HojinNo counts as an invalid number. The message
                // appears on the first box, and the other three are flagged with an empty message.
                if (TALROTIA.Common.CheckUtil.Chk_HojinNo(houzinNo1 + houzinNo2 + houzinNo3 + houzinNo4) != 0)
                {
                    this.utxtHouzinNo1.SetMessage("法人番号エラー。", true);
                    this.utxtHouzinNo2.SetMessage("", true);
                    this.utxtHouzinNo3.SetMessage("", true);
                    this.utxtHouzinNo4.SetMessage("", true);
                }
                else
                {
                    // A valid number clears the error state on all four boxes.
                    this.utxtHouzinNo1.SetMessage("", false);
                    this.utxtHouzinNo2.SetMessage("", false);
                    this.utxtHouzinNo3.SetMessage("", false);
                    this.utxtHouzinNo4.SetMessage("", false);
                }
            }
            else
            {
                // Incomplete input clears the error on all four boxes, so an earlier error
                // disappears while the user is still typing.
                this.utxtHouzinNo1.SetMessage("", false);
                this.utxtHouzinNo2.SetMessage("", false);
                this.utxtHouzinNo3.SetMessage("", false);
                this.utxtHouzinNo4.SetMessage("", false);
            }
        }

        /// <summary>
        /// フォームのForcusを指定する
        /// </summary>
        /// <param name="screenFlag">1:基本設定、2:事業所情報、3:年次_有給、4:社会保険、5:雇用保険</param>
        public void setFocus(string screenFlag)
        {
            // Moves focus to the first input of the section named by screenFlag. An unknown flag
            // leaves focus unchanged.
            switch (screenFlag)
            {
                case "1":
                    // In Edit mode, section "1" starts at the office name; otherwise it starts at
                    // the office code. The break inside the if leaves the switch, so only one
                    // control gets focus.
                    if (_displayType == ConstCommon.DisplayType.Edit)
                    {
                        utxtJgyName.SetForcus();
                        break;
                    }
                    unumJgyCode.SetForcus();
                    break;
                case "2":
                    this.grbSettingKyuyo1.Focus();
                    break;
                case "3":
                    this.grbYukyu1.Focus();
                    break;
                case "4":
                    ucmbKenpoTekiyo.SetForcus();
                    break;
                case "5":
                    unumRousaiGyoshu.SetForcus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 和暦・西暦時の全ての日付欄を切り替えます。
        /// </summary>
        /// <param name="wareki"></param>
        private async System.Threading.Tasks.Task switchingForWJ(bool wareki)
        {
            // Each entry in _myDateControl is cast to ucDate and switched to the given year
            // display. An entry of any other type would throw InvalidCastException at the cast.
            foreach( var item  in _myDateControl)
            {
                ((Galvetix.Controls.ucDate)item).SetYearDisplayType(wareki);
            }

            // This shares the same flag with WELROREX_Info before it redraws, so its view matches
            // the date controls.
            WELROREX_Info.IsWareki = IsWareki;
            // The other view is awaited before the button caption and label change, so the text
            // updates only after the redraw finishes.
            await WELROREX_Info.viewProcess();

            // The button caption and note always name the mode a further press will switch to.
            // While Japanese era is showing, they offer the Western calendar.
            if (wareki)
            {
                ubtnBaseWJChange.Title = "西暦にする";
                lblBaseWJChange.Text = "（事業所のすべての設定が西暦になります）";
            }
            else
            {
                ubtnBaseWJChange.Title = "和暦にする";
                lblBaseWJChange.Text = "（事業所のすべての設定が和暦になります）";
            }
        }

        #endregion

        #region プロパーティ

        /// <summary>
        /// Returns the office name as currently typed on screen, not the value stored in
        /// GlModelJgyMst.
        /// </summary>
        internal string GetJgyName()
        {
            return utxtJgyName.InputText;
        }

        #endregion
    }
}
