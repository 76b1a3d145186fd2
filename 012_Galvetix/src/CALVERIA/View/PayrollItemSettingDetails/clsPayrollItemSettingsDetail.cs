/*
 * Holds the input-unit codes and the static helpers that set up controls on the payroll item
 * detail screen from an item's basic settings model and the current combo selections. Most helpers
 * compute a show/hide decision for one panel from model fields, combo values or passed values.
 * Only when that decision differs from the panel's current Visible state do they toggle the panel
 * and add or subtract its height from the containing control. The container's height therefore
 * stays at its base plus the heights of the visible panels, as long as panels change only through
 * these helpers and keep fixed heights. RoundingDisp handles two panels this way, while AttrRepFlg
 * and SetInputUnitControlSetting only ever disable a combo box.
 */
using Ns.Common;
using Galvetix.Controls;
using System;
using System.Windows.Forms;
using CALVERIA.Common;
using CALVERIA.Model;

namespace CALVERIA.View.PayrollItemSettingDetails
{
    /// <summary>
    /// クラス：clsPayrollItemSettingsDetail
    /// 概要　：clsPayrollItemSettingsDetail
    /// </summary>
    internal class clsPayrollItemSettingsDetail
    {
        #region メンバ変数定義

        /// <summary>
        /// 入力単位：日
        /// </summary>
        public const string inputUnit_Day = "01";

        /// <summary>
        /// 入力単位：時間
        /// </summary>
        public const string inputUnit_Hour = "02";

        /// <summary>
        /// 入力単位：分
        /// </summary>
        public const string inputUnit_Minute = "03";

        /// <summary>
        /// 入力単位：時刻
        /// </summary>
        public const string inputUnit_Time = "04";

        /// <summary>
        /// 入力単位：回
        /// </summary>
        public const string inputUnit_Count = "05";

        /// <summary>
        /// 入力単位：円
        /// </summary>
        public const string inputUnit_Yen = "06";

        /// <summary>
        /// 入力単位：なし
        /// </summary>
        public const string inputUnit_None = "07";

        #endregion

        #region メイン処理

        /// <summary>
        /// 属性変更フラグの値より、対象コンボの有効性を行います
        /// </summary>
        public static void AttrRepFlg(KyItemBasicModel model, ucComboBox targetCombo)
        {
            // Only the exact value "1" leaves the combo as it is. Enabled is never set back to
            // true, so a combo disabled for one item stays disabled if the same control is reused
            // for an item that allows changes.
            if (NsConvert.toString(model.属性変更可否) != "1")
            {
                // 属性変更が不可ならコンボを操作できなくする
                targetCombo.Enabled = false;
            }
        }

        /// <summary>
        /// 入力単位コンボの有効性を定義に従い制御する
        /// </summary>
        public static void SetInputUnitControlSetting(ucComboBox targetCombo, string itemClass, string itemSetId)
        {
            // 入力単位の制御対象となる項目分類でなければ何もしない
            if (!ConstCommon.inputUnit_EnableTarget.Contains(itemClass))
            {
                // Item classes outside ConstCommon.inputUnit_EnableTarget leave the combo
                // untouched.
                return;
            }

            // 項目セットIDに"AA"を含まない場合はコンボを操作できなくする
            if (itemSetId.IndexOf("AA") == -1)
            {
                // IndexOf finds "AA" anywhere in the ID: "AA10" leaves the combo as it was, while
                // "BA30" disables it. Disable is only ever set to true here, and a null itemSetId
                // throws.
                targetCombo.Disable = true;
            }
        }

        // まるめ表示制御
        /// <summary>
        /// まるめ方法の値より、対象パネルの表示を制御する
        /// </summary>
        public static void RoundingDisp(
            KyItemBasicModel model, Control ucCtrl, Panel targetPanel, Panel targetPanel_J)
        {
            // The main panel is shown for every value except "9" and "J", and the J panel only for
            // "J". So "J" swaps one panel for the other, and "9" hides both.
            bool jt = NsConvert.toString(model.まるめ方法) != "9"
                && NsConvert.toString(model.まるめ方法) != "J";

            // The height changes only when visibility actually flips, so repeated calls do not add
            // the panel height twice. In WinForms, Panel.Visible reads false while a parent is
            // hidden, so this bookkeeping assumes the container is shown when the helper runs.
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                // Example: the container is 300 high and the hidden panel is 40 high. A value of
                // "1" shows the panel and makes the height 340; a later "9" hides it and returns
                // the height to 300.
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }

            // jt is reused for the second panel, and each panel adjusts the container on its own.
            // Switching from "1" to "J" subtracts the main panel's height and adds the J panel's
            // height.
            jt = NsConvert.toString(model.まるめ方法) == "J";
            if (jt != targetPanel_J.Visible)
            {
                targetPanel_J.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel_J.Height : ucCtrl.Height - targetPanel_J.Height;
            }
        }


        // 割増率パネルの表示制御
        /// <summary>
        /// 割増率パネルの表示制御を行います。
        /// 割増率が設定されている場合はパネルを表示し、
        /// 設定されていない場合はパネルを非表示にします。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void ExtraRateDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Any nonzero converted rate, positive or negative, shows the panel; zero hides it.
            bool jt = NsConvert.toInt(model.割増率) != 0;
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 加算区分パネルの表示制御
        /// <summary>
        /// 加算区分パネルの表示制御を行います。
        /// 加算区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void AddIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // The decision comes from the model field, not from a combo selection, so the panel
            // follows the model only when this is called again after the model changes.
            bool jt = NsConvert.toString(model.加算区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 時間外基礎パネルの表示制御
        /// <summary>
        /// 時間外基礎パネルの表示を行います。
        /// 時間外基礎が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void OutHourBasicIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // This uses the model's 時間外基礎, whereas ExtraBasicIdDisp and TsukinDeducitonIdDisp use
            // the 時間外基礎 combo's current selection.
            bool jt = NsConvert.toString(model.時間外基礎) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 不就労基礎パネルの表示制御
        /// <summary>
        /// 不就労基礎パネルの表示制御を行います。
        /// 不就労基礎が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void UnjobBasicIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Only the string "9" hides the panel; a value that converts to an empty string still
            // shows it.
            bool jt = NsConvert.toString(model.不就労基礎) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 割増基礎区分パネルの表示制御
        /// <summary>
        /// 割増基礎区分パネルの表示制御を行います。
        /// 時間外基礎が"1"または不就労基礎が適用対象で、
        /// 割増基礎区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        /// <param name="outHourBasicId">outHourBasicId</param>
        /// <param name="unjobBasicId">unjobBasicId</param>
        public static void ExtraBasicIdDisp(
            KyItemBasicModel model, Control ucCtrl, Panel targetPanel,
            ucComboBox outHourBasicId, ucComboBox unjobBasicId)
        {
            // The two bases are read from the combos at call time, not from the model, so this
            // must run after those combos hold their new values. Example: 時間外基礎 combo "1" with
            // 割増基礎区分 "2" shows the panel.
            bool jt = outHourBasicId.SelectValue == "1"
                || ConstCommon.unjobBasicId_Applie.Contains(unjobBasicId.SelectValue);

            // 割増基礎による出しわけ
            jt = jt && NsConvert.toString(model.割増基礎区分) != "9";

            // Same guard as the other panels: the height changes only when visibility flips.
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 社保算定基礎パネルの表示制御
        /// <summary>
        /// 社保算定基礎パネルの表示制御を行います。
        /// 社保算定基礎が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">項目基本設定モデル</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void SyahoCalcBasicIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // The test is a plain string comparison with "9", so every other value shows the
            // panel.
            bool jt = NsConvert.toString(model.社保算定基礎) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 労保算定基礎パネルの表示制御
        /// <summary>
        /// 労保算定基礎パネルの表示制御を行います。
        /// 労保算定基礎が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void RouhoCalcBasicIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Example: a hidden 24-high panel sits inside a 400-high control. The value "1" makes
            // the control 424, and calling again with "1" leaves it at 424.
            bool jt = NsConvert.toString(model.労保算定基礎) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 課税区分パネルの表示制御
        /// <summary>
        /// 課税区分パネルの表示制御を行います。
        /// 課税区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void TaxationIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Visibility and the container height move together here, so code that toggles this
            // panel directly would leave the height out of step with the panel.
            bool jt = NsConvert.toString(model.課税区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 固定的賃金区分パネルの表示制御
        /// <summary>
        /// 固定的賃金区分パネルの表示制御を行います。
        /// 固定的賃金区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void FixedPayIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // The condition reads only the model, so this call can run in any order relative to
            // the other panel helpers.
            bool jt = NsConvert.toString(model.固定的賃金区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 日割り計算有無パネルの表示制御
        /// <summary>
        /// 日割り計算有無パネルの表示制御を行います。
        /// 日割り計算有無が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void DailyRateFlgDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Shrinking happens only from a visible state, which matches the earlier growth by the
            // same panel height.
            bool jt = NsConvert.toString(model.日割り計算有無) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 有休加算区分パネルの表示制御
        /// <summary>
        /// 有休加算区分パネルの表示制御を行います。
        /// 有休加算区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void PaidLeaveAddIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Calling this twice with the same model does nothing the second time, because Visible
            // already matches.
            bool jt = NsConvert.toString(model.有休加算区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 有休加算対象区分パネルの表示制御
        /// <summary>
        /// 有休加算対象区分パネルの表示制御を行います。
        /// 有休加算対象区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void PaidLeaveTargetIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            bool jt = NsConvert.toString(model.有休加算対象区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 欠勤控除単価区分パネルの表示制御
        /// <summary>
        /// 欠勤控除単価区分パネルの表示制御を行います。
        /// 欠勤控除単価区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void AbsencePriceIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            bool jt = NsConvert.toString(model.欠勤控除単価区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 介護保険料加算区分パネルの表示制御
        /// <summary>
        /// 介護保険料加算区分パネルの表示制御を行います。
        /// 介護保険料加算区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void KaigoAddIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            bool jt = NsConvert.toString(model.介護保険料加算区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 端数処理時期パネル制御
        /// <summary>
        /// 端数処理時期パネルの表示制御を行います。
        /// まるめ時期が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        /// <param name="itemSetSerialNum">itemSetSerialNum</param>
        public static void RoundTimingDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel, int itemSetSerialNum)
        {
            // Starts from the まるめ時期 rule; the FA check below can only turn a shown panel off,
            // never on.
            bool jt = NsConvert.toString(model.まるめ時期) != "9";
            // 項目セットIDに"FA"を含む場合は[項目セット連番＝1]の場合のみ
            if (model.項目セットID.IndexOf("FA") != -1)
            {
                // Example: ID "FA30" with serial 2 hides the panel even if まるめ時期 is "1", while
                // serial 1 keeps the まるめ時期 result. IDs without "FA" ignore the serial, and a null
                // 項目セットID throws at IndexOf.
                jt = jt && itemSetSerialNum == 1;
            }
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 通勤手当減額区分パネル制御
        /// <summary>
        /// 通勤手当減額区分パネルの表示制御を行います。
        /// 時間外基礎が"1"または不就労基礎が適用対象で、
        /// 通勤手当減額区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        /// <param name="outHourBasicId">outHourBasicId</param>
        /// <param name="unjobBasicId">unjobBasicId</param>
        public static void TsukinDeducitonIdDisp(
            KyItemBasicModel model, Control ucCtrl, Panel targetPanel,
            ucComboBox outHourBasicId, ucComboBox unjobBasicId)
        {
            // Same combo test as ExtraBasicIdDisp, read at call time. Afterwards the model's
            // 通勤手当減額区分 decides, and "9" hides the panel regardless of the combos.
            bool jt = outHourBasicId.SelectValue == "1"
                || ConstCommon.unjobBasicId_Applie.Contains(unjobBasicId.SelectValue);

            // 通勤手当による出しわけ
            jt = jt && NsConvert.toString(model.通勤手当減額区分) != "9";

            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 基礎単価使用区分パネル制御
        /// <summary>
        /// 基礎単価使用区分パネルの表示制御を行います。
        /// 基礎単価使用区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void BasicPriceUseIdDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Depends only on the model, so it can be called in any order with the other helpers.
            bool jt = NsConvert.toString(model.基礎単価使用区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 手当消費税区分パネルの表示制御
        /// <summary>
        /// 手当消費税区分パネルの表示制御を行います。
        /// 手当消費税区分が「9」以外の値になっている場合のみ、
        /// 対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        public static void AllowanceTaxDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel)
        {
            // Here too, only the exact string "9" hides the panel.
            bool jt = NsConvert.toString(model.手当消費税区分) != "9";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 小数非課税区分パネルの表示制御
        /// <summary>
        /// 小数非課税区分パネルの表示制御を行います。
        /// 小数非課税区分が「9」以外かつ
        /// 小数桁数が0以外の場合のみ対象パネルを表示します。
        /// </summary>
        /// <param name="model">model</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        /// <param name="decimalDigit">decimalDigit</param>
        public static void DecNoneTaxDisp(KyItemBasicModel model, Control ucCtrl, Panel targetPanel, int decimalDigit)
        {
            // Both conditions must hold. With decimalDigit 0 the panel is hidden even if 小数非課税区分
            // is "1", and "9" hides it for any digit count.
            bool jt = NsConvert.toString(model.小数非課税区分) != "9"
                && decimalDigit != 0;
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        // 各種手当用時間外月額プロジェクトコードパネル表示制御
        /// <summary>
        /// 各種手当用時間外月額プロジェクトコードパネルの表示制御を行います。
        /// 項目セットIDが各種手当の対象で、入力種別が"4"以外の場合、対象パネルを表示します。
        /// </summary>
        /// <param name="itemSetId">itemSetId</param>
        /// <param name="ucCtrl">ucCtrl</param>
        /// <param name="targetPanel">targetPanel</param>
        /// <param name="itemInputType">itemInputType</param>
        public static void DisplayPnVariousAllowances(string itemSetId, UserControl ucCtrl, Panel targetPanel, ucComboBox itemInputType)
        {
            // Input type "4" hides the panel even for a listed ID, and an ID not contained in
            // ConstCommon.variousItem hides it for any input type. The container parameter is
            // typed as UserControl here.
            bool jt = ConstCommon.variousItem.Contains(itemSetId) && itemInputType.SelectValue != "4";
            if (jt != targetPanel.Visible)
            {
                targetPanel.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + targetPanel.Height : ucCtrl.Height - targetPanel.Height;
            }
        }

        /// <summary>
        /// 計算式ブロック用パネルの表示を制御します。
        /// </summary>
        public static void DisplayPnCalculationFormula(string inputType, string basicInputType,
            Control ucCtrl, Panel pnTarget)
        {
            // Example: inputType "4" shows the panel whatever basicInputType is, and "1" with
            // basicInputType "4" also shows it. "1" with "2", or "2" with "4", hides it.
            bool jt = inputType == "4" || (inputType == "1" && basicInputType == "4");
            if (jt != pnTarget.Visible)
            {
                // The container grows or shrinks by this panel's height only when visibility
                // really changes.
                pnTarget.Visible = jt;
                ucCtrl.Height = jt ? ucCtrl.Height + pnTarget.Height : ucCtrl.Height - pnTarget.Height;
            }
        }
        #endregion
    }
}
