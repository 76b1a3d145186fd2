/*
 * Loads three settings models into the screen's controls. Each method returns at once when its
 * model is null and leaves the controls unchanged. Code columns become radio or check states by
 * comparing their string form with fixed codes. Other columns go to a combo's SelectValue, a
 * numeric InputValue or a date's ValueYmd through NsConvert.
 */
using Ns.Common;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry
    {
        /// <summary>
        /// GlModelBasicSet をコントロールへ（saveForBasicSet の読み取りの逆）
        /// </summary>
        private void setBasicSetValue()
        {
            // With no model nothing is reset, so values from an earlier load stay on screen.
            if (GlModelBasicSet == null) return;
            // Two radios share one column: "0" checks grbSettingKyuyo2, "1" checks
            // grbSettingKyuyo1, and any other value leaves both unchecked.
            grbSettingKyuyo2.Checked = NsConvert.toString(GlModelBasicSet.給与計算有無) == "0";
            // There is one radio per code from "1" to "5". For example, "3" checks only
            // grbWageInput3, and a code outside that range checks none.
            grbWageInput1.Checked = NsConvert.toString(GlModelBasicSet.賃金入力方法区分) == "1";
            grbWageInput2.Checked = NsConvert.toString(GlModelBasicSet.賃金入力方法区分) == "2";
            grbWageInput3.Checked = NsConvert.toString(GlModelBasicSet.賃金入力方法区分) == "3";
            grbWageInput4.Checked = NsConvert.toString(GlModelBasicSet.賃金入力方法区分) == "4";
            grbWageInput5.Checked = NsConvert.toString(GlModelBasicSet.賃金入力方法区分) == "5";
            grbSettingKyuyo1.Checked = NsConvert.toString(GlModelBasicSet.給与計算有無) == "1";
            // Same pairing as above: "0" checks grbNecho2 and "1" checks grbNecho1.
            grbNecho2.Checked = NsConvert.toString(GlModelBasicSet.所得税_年末調整有無) == "0";
            grbNecho1.Checked = NsConvert.toString(GlModelBasicSet.所得税_年末調整有無) == "1";
            ucmbZeiKeisan.SelectValue = NsConvert.toString(GlModelBasicSet.所得税_計算区分);
            // The 税務署コード is shown in a numeric input, so it passes through NsConvert.toDecimal
            // first.
            unumZeimusyo.InputValue = NsConvert.toDecimal(GlModelBasicSet.所得税_税務署コード);
            gcbDepUse.Checked = NsConvert.toString(GlModelBasicSet.部門使用有無) == "1";
            gcbSalaryPayInit.Checked = NsConvert.toString(GlModelBasicSet.給与現金支払初期値設定区分) == "1";
            // Here the mapping runs the other way from the pairs above: "0" checks grbYukyu1 and
            // "1" checks grbYukyu2.
            grbYukyu1.Checked = NsConvert.toString(GlModelBasicSet.有給_有給管理区分) == "0";
            grbYukyu2.Checked = NsConvert.toString(GlModelBasicSet.有給_有給管理区分) == "1";
            // "0" checks grbNKurikoshi and "1" checks grbYKurikoshi.
            grbNKurikoshi.Checked = NsConvert.toString(GlModelBasicSet.有給_繰越区分) == "0";
            grbYKurikoshi.Checked = NsConvert.toString(GlModelBasicSet.有給_繰越区分) == "1";
            ucmbYKoushinWay.SelectValue = NsConvert.toString(GlModelBasicSet.有給_付与月_区分);
            // 付与月 and 付与日数 each split into a 区分 chosen in a combo plus numeric values. The four
            // 付与日数 numbers fill unumYDayCount1 to unumYDayCount4 in column order.
            unumKoshinCount.InputValue = NsConvert.toDecimal(GlModelBasicSet.有給_付与月_初年度);
            ucmbKoshinGetudo.SelectValue = NsConvert.toString(GlModelBasicSet.有給_付与月_開始月_事業所単位);
            ucmbYFuyoDayCount.SelectValue = NsConvert.toString(GlModelBasicSet.有給_付与日数_区分);
            unumYDayCount1.InputValue = NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_初年度);
            unumYDayCount2.InputValue = NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_次年度増加日数);
            unumYDayCount3.InputValue = NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_次次年度増加日数);
            unumYDayCount4.InputValue = NsConvert.toDecimal(GlModelBasicSet.有給_付与日数_上限);
            // This pair uses the codes "1" and "2" rather than "0" and "1".
            grbYKanribo1.Checked = NsConvert.toString(GlModelBasicSet.有給_管理簿作成区分) == "1";
            grbYKanribo2.Checked = NsConvert.toString(GlModelBasicSet.有給_管理簿作成区分) == "2";
            ucmbYKanriboKijunDay.SelectValue = NsConvert.toString(GlModelBasicSet.有給_基準日区分);
            // 健保 and 厚年 each fill three controls in the same pattern: 端数処理法令区分, 端数処理区分 and 切上額.
            ucmbSHasuKenko.SelectValue = NsConvert.toString(GlModelBasicSet.社保_健保_端数処理法令区分);
            ucmbSHasuKenkoSitei.SelectValue = NsConvert.toString(GlModelBasicSet.社保_健保_端数処理区分);
            unumSKenpoKingaku.InputValue = NsConvert.toDecimal(GlModelBasicSet.社保_健保_切上額);
            ucmbSHasuKounen.SelectValue = NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理法令区分);
            ucmbSHasuKounenSitei.SelectValue = NsConvert.toString(GlModelBasicSet.社保_厚年_端数処理区分);
            unumSKounenKingaku.InputValue = NsConvert.toDecimal(GlModelBasicSet.社保_厚年_切上額);
            ucmbSKeisanKaigo.SelectValue = NsConvert.toString(GlModelBasicSet.社保_健保_介護保険料調整方法);
            ucmbSKojoM.SelectValue = NsConvert.toString(GlModelBasicSet.社保_控除月区分);
            ucmbRHasuKoyo.SelectValue = NsConvert.toString(GlModelBasicSet.労保_端数処理区分);
        }

        /// <summary>
        /// GlModelSyahoMst をコントロールへ（saveForSyahoMst の読み取りの逆）
        /// </summary>
        private void setSyahoMstValue()
        {
            // Same null rule as setBasicSetValue.
            if (GlModelSyahoMst == null) return;
            ucmbKenpoTekiyo.SelectValue = NsConvert.toString(GlModelSyahoMst.健保_保険者区分);
            ucmbHokenja.SelectValue = NsConvert.toString(GlModelSyahoMst.健保_協会支部コード);
            // The 健保組合SEQ number is matched against the combo's values as a string.
            ucmbKumiai.SelectValue = NsConvert.toString(GlModelSyahoMst.健保組合SEQ);
            // Dates are passed as strings through ValueYmd rather than as DateTime.
            udtKenkumiDt.ValueYmd = NsConvert.toString(GlModelSyahoMst.健組_編入年月日);
            utxtKenkumiKigou1.InputText = NsConvert.toString(GlModelSyahoMst.健組_社会保険事業所整理記号_前);
            utxtKenkumiKigou2.InputText = NsConvert.toString(GlModelSyahoMst.健組_社会保険事業所整理記号_後);
            unumKumiaiOfficeNo.InputValue = NsConvert.toDecimal(GlModelSyahoMst.健組_社会保険事業所番号);
            unumKenpoFinNo.InputValue = NsConvert.toDecimal(GlModelSyahoMst.健保_最終番号);
            // Only "1" checks the box; any other value clears it.
            gcbAutoKenpoFinNo.Checked = NsConvert.toString(GlModelSyahoMst.健保_自動採番) == "1";
            udtKenpoDt.ValueYmd = NsConvert.toString(GlModelSyahoMst.健保_適用年月日);
            ucmbKonenTekiyo.SelectValue = NsConvert.toString(GlModelSyahoMst.厚年_適用区分);
            udtKonenDt.ValueYmd = NsConvert.toString(GlModelSyahoMst.厚年_適用年月日);
            utxtKenpoKigou_Kanji.InputText = NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_漢字);
            utxtKenpoKigou_Kana.InputText = NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_カナ);
            utxtKenpoKigou_1_1.InputText = NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_前);
            utxtKenpoKigou_1_2.InputText = NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_協会けんぽ_後);
            // The CSV 整理記号 is split: its numeric part goes to a numeric input and its kana part
            // goes to a text input.
            unumKenpoKigou_2_1.InputValue = NsConvert.toDecimal(GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_数字);
            utxtKenpoKigou_2_2.InputText = NsConvert.toString(GlModelSyahoMst.健保_社会保険事業所整理記号_CSV用_カナ);
            utxtNenkinOffice.InputText = NsConvert.toString(GlModelSyahoMst.管轄年金事務所コード);
            unumKenpoOfficeNo.InputValue = NsConvert.toDecimal(GlModelSyahoMst.健保_社会保険事業所番号);
            gcbTokutei.Checked = NsConvert.toString(GlModelSyahoMst.特定適用事業所区分) == "1";
            // 基金_団体SEQ is also selected by its string value.
            ucmbKikin.SelectValue = NsConvert.toString(GlModelSyahoMst.基金_団体SEQ);
            udtKikinDt.ValueYmd = NsConvert.toString(GlModelSyahoMst.基金_加入年月日);
            utxtKikinKigou1.InputText = NsConvert.toString(GlModelSyahoMst.基金_事業所整理記号_前);
            utxtKikinKigou2.InputText = NsConvert.toString(GlModelSyahoMst.基金_事業所整理記号_後);
            unumKikinOfficeNo.InputValue = NsConvert.toDecimal(GlModelSyahoMst.基金_事業所番号);
        }

        /// <summary>
        /// GlModelRouhoSet をコントロールへ（saveForRouhoSet の読み取りの逆）
        /// </summary>
        private void setRouhoSetValue()
        {
            // Only two columns of this model are shown.
            if (GlModelRouhoSet == null) return;
            ucmbRousaiGyoshu.SelectValue = NsConvert.toString(GlModelRouhoSet.主となる労災業種);
            ucmbKoyoJigyo.SelectValue = NsConvert.toString(GlModelRouhoSet.主となる雇用保険事業種類);
        }

        // viewProcess が呼ぶ名前
        private void setSyahoValue() => setSyahoMstValue();
        /// <summary>
        /// Both wrappers only forward the call, so any change belongs in the methods they call.
        /// </summary>
        private void setRouhoValue() => setRouhoSetValue();
    }
}
