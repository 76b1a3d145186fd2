/*
 * Prepares a recalculation object for one pay month, salary group and pay setting, then runs and
 * saves the recalculation for one person. Both CreateReCalc overloads fill the same request with
 * the logged-in customer, the user and the selected office, and await its setup. ReCalcProcess
 * needs an object prepared this way. It calculates first, then asks the user about any age-related
 * warning, and saves only after that, returning false after an error dialog if calculation or
 * saving fails.
 */
using Galvetix.Controls;
using Galvetix.KyModel;
using Galvetix.KyUtility;
using static Galvetix.Controls.NsMessageBox;
using Ns.Common;
using Galvetix.Controls;
using Ns.Common.Enums;
using OBVOBEX.Common;

namespace ELDARO.OBVOBEX.ReCalcList
{
    internal static class clsReCalcList
    {
        /// <summary>
        /// 個人の再計算を行う
        /// </summary>
        /// <param name="payYM"></param>
        /// <param name="taikeiSeq"></param>
        /// <param name="kySettingSeq"></param>
        /// <returns></returns>
        public static async Task<KyUtilReCalc> CreateReCalc(string payYM, int taikeiSeq, int kySettingSeq)
        {
            KyUtilReCalcModel param = new();

            KyUtilReCalc reCalc = new();

            param.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            param.UserId = Galvetix.Utility.UserInfo.UserId;
            param.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            param.支給月度 = payYM;
            param.体系グループSEQ = taikeiSeq;
            param.給与設定SEQ = kySettingSeq;
            // The setup is awaited before returning, so callers get an object that is ready for
            // ReCalcProcess.
            await reCalc.SetKyUtilReCalcAsync(param);
            return reCalc;

        }



        /// <summary>
        /// 個人の再計算を行う
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<KyUtilReCalc> CreateReCalc(KyDataSetModel param)
        {
            // This overload takes month, group and setting from the data-set model; otherwise it
            // builds the request the same way as the overload above.
            KyUtilReCalcModel calcParam = new();

            KyUtilReCalc reCalc = new();

            calcParam.CustomerId = Galvetix.Utility.UserInfo.CustomerId;
            calcParam.UserId = Galvetix.Utility.UserInfo.UserId;
            calcParam.事業所SEQ = Ns.Common.User.UserSetting.SelectedJgy;
            calcParam.支給月度 = param.支給月度;
            calcParam.体系グループSEQ = param.体系グループSEQ;
            calcParam.給与設定SEQ = param.給与設定SEQ;
            await reCalc.SetKyUtilReCalcAsync(calcParam);
            return reCalc;
        }

        /// <summary>
        /// 個人の再計算は行う
        /// </summary>
        /// <param name="reCalc"></param>
        /// <param name="kjnSeq"></param>
        /// <param name="kjnCode"></param>
        /// <returns></returns>
        public static async Task<bool> ReCalcProcess(KyUtilReCalc reCalc, int kjnSeq, string kjnCode = "")
        {
            ucButton btnOK = new();
            ucButton btnSkip = new();
            ucButton btnCancel = new();
            string msg = "";

            // The message is built once so both failure paths show the same text; a non-empty code
            // is passed through NsConvert.toInt before display.
            msg = kjnCode == "" ? "再計算に失敗しました。" : $"個人コード:{Ns.Common.NsConvert.toInt(kjnCode)}の再計算に失敗しました。";
            if (! await reCalc.Calculation(kjnSeq))
            {
                Galvetix.Controls.NsMessageBox.ShowDialog($"{msg}", "エラー");
                return false;
            }

            //エラーチェック
            string ageMsg = Util.GetAgeMessage(
                    Ns.Common.NsConvert.toString(reCalc.KyCalcThis.KyData.個人コード), Ns.Common.NsConvert.toString(reCalc.KyCalcThis.KyData.姓) + " " + Ns.Common.NsConvert.toString(reCalc.KyCalcThis.KyData.名),
                    Ns.Common.NsConvert.toInt(reCalc.KyCalcThis.KyCalcBasis.年齢), Ns.Common.NsConvert.toString(reCalc.KyCalcThis.KyCalcBasis.厚年控除有無), Ns.Common.NsConvert.toString(reCalc.KyCalcThis.KyCalcBasis.健保控除有無), true);
            // An empty message means there is no warning, so the dialog is skipped and the code
            // goes straight to Update.
            if (ageMsg != "")
            {
                btnOK.Title = "はい";
                btnOK.ApplyStyle = ucButton.ButtonStyle.青ハイライト;
                btnSkip.Title = "スキップ";
                btnSkip.ApplyStyle = ucButton.ButtonStyle.茶ハイライト;
                btnCancel.Title = "キャンセル";
                btnCancel.ApplyStyle = ucButton.ButtonStyle.標準;
                //Dialog
                switch (Galvetix.Controls.NsMessageBox.ShowDialog(ageMsg, "警告", Ns.Common.Enums.NsMessageBoxIcon.Question, new List<ucButton>() { btnCancel, btnSkip, btnOK }, 0))
                {
                    // The dialog result is the index in the button list {Cancel, Skip, OK}, so 2
                    // is "はい" and leads on to Update; a result outside 0–2 also reaches Update.
                    case 2:  //OK
                        break;

                    case 0:  //Cancel
                        return false;

                    case 1:  //Skip
                        // Skip returns true without calling Update, so the calculated values for
                        // this person are not saved.
                        return true;
                }
            }
            if (! await reCalc.Update())
            {
                Galvetix.Controls.NsMessageBox.ShowDialog($"{msg}", "エラー");
                return false;
            }
            return true;
        }


    }
}
