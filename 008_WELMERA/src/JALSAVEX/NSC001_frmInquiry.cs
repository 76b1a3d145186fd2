/*
 * Collects an effective start month and, optionally, a rate pattern to copy, then stores them in
 * shared ConstParams fields for the caller to read after the form closes. The constructor builds
 * the controls and starts SetControl, which fills the insurer combo with two fixed entries and
 * loads prefecture rates into dtKenpo. Ticking chkCoppy enables both combos, and picking an
 * insurer refills the pattern combo from dtKenpo or dtOther. The set button validates through
 * DataCheck, writes ConstParams._StartMonth and, in copy mode, ConstParams._RateSeq, sets
 * normalClosing and closes; cancel closes without touching either.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

using Galvetix.Controls;
using Ns.Common;
using Galvetix.Utility;
using NSC001;
using NSC001_M = NSC001.Model;

using SELRABEX = JALSAVEX.SELRABEX.Service;

namespace JALSAVEX
{
    public partial class NSC001_frmInquiry : Form
    {
        /// <summary>
        /// Set to true only by BtnSet_Click just before closing; it stays false after cancel or any
        /// other way of closing, so the caller can tell whether ConstParams was updated.
        /// </summary>
        private bool normalClosing;

        /// <summary>
        /// Rows for insurer choice "1"; it is an empty table until SetControl's load finishes.
        /// </summary>
        DataTable dtKenpo = new DataTable();
        /// <summary>
        /// Rows bound to the pattern combo when insurer choice "2" is picked.
        /// </summary>
        DataTable dtOther = new DataTable();

        #region イベント処理プロパティ
        /// <summary>
        /// Raised by ThisClose only when its invoke argument is true.
        /// </summary>
        public event EventHandler Setting_Close;
        #endregion

        public NSC001_frmInquiry()
        {
            try
            {
                InitializeComponent();

                // The returned Task is not awaited, so the constructor goes on once SetControl
                // reaches its first await; errors after that point land in SetControl's own catch,
                // not in the one below.
                SetControl();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// 通常の画面終了かどうか
        /// </summary>
        public bool NormalClosing
        {
            get
            {
                return this.normalClosing;
            }
        }
        /// <summary>
        /// コントロール設定処理
        /// </summary>
        private async Task SetControl()
        {
            //各種クラスのインスタンス化
            NSC001_M.PrefectureMstController prefecture = new NSC001_M.PrefectureMstController();
            NSC001_M.PrefectureMstModel prefectureMstModel = new();

            // The insurer combo is filled first and synchronously; the rate list arrives later, so
            // picking insurer "1" before the load ends binds the empty initial table.
            try
            {
                //保険者､健保組合ｺﾝﾎﾞ作成
                cmbInsurer.ShowControl(CreateCmbInsurerData());

                //協会けんぽ料率を取得
                dtKenpo = await prefecture.GetPrefectureMstList();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
            }
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns> true:OK</returns>
        private bool DataCheck()
        {
            // Each failed check sets ret to false without returning, so every invalid field gets
            // its message in one pass.
            bool ret = true;
            try
            {
                //適用開始月が未入力の場合
                if (NsConvert.toString(datEffective.Value) == "")
                {
                    datEffective.SetMessage("入力は必須です。", true);
                    ret = false;
                }
                else
                {
                    //最新の適用開始月以前だったら
                    string effectiveYm = NsConvert.toDateTime(datEffective.Value, "D").ToString("yyyyMM");
                    // Both sides are compared as yyyyMM integers, so only the month counts: an
                    // entry in the same month as LatestDate gives equal integers and is rejected,
                    // and only a later month passes. A default LatestDate skips the check.
                    if (ConstParams.LatestDate != default(DateTime) && NsConvert.toInt(effectiveYm) <= NsConvert.toInt(ConstParams.LatestDate.ToString("yyyyMM")))
                    {
                        datEffective.SetMessage("最新の適用開始月以降の日付を入力してください。", true);
                        ret = false;
                    }
                }

                //他の健保組合の料率をコピーする場合
                if (chkCoppy.Checked)
                {
                    // In copy mode both the insurer and the pattern must be chosen; an empty
                    // SelectValue means nothing is selected.
                    if (cmbInsurer.SelectValue == "")
                    {
                        cmbInsurer.SetMessage("入力は必須です。", true);
                        ret = false;
                    }

                    if (cmbSyahoRatePtn.SelectValue == "")
                    {
                        cmbSyahoRatePtn.SetMessage("入力は必須です。", true);
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// 画面クローズ
        /// </summary>
        private void ThisClose(bool invoke = true)
        {
            try
            {
                //画面クローズを呼出元に通知
                if (invoke)
                {
                    // Both callers in this form pass false, so closing from the buttons does not
                    // raise Setting_Close.
                    Setting_Close(this, EventArgs.Empty);
                }

                Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a two-column Value/Text table from two lists paired by index, here ("1", 協会けんぽ)
        /// and ("2", 協会けんぽ以外); the lists must stay the same length because texts[i] is read for
        /// each value.
        /// </summary>
        private DataTable CreateCmbInsurerData()
        {
            //.value
            List<string> values = new List<string>()
            {
                "1",
                "2",
            };

            //.text
            List<string> texts = new List<string>()
            {
                "協会けんぽ",
                "協会けんぽ以外",
            };


            DataTable dt = new DataTable();

            try
            {
                dt.Columns.Add("Value");
                dt.Columns.Add("Text");

                for (int i = 0; i <= values.Count - 1; i++)
                {
                    DataRow row = dt.NewRow();
                    row["Value"] = values[i];
                    row["Text"] = texts[i];
                    dt.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            //保険者リストを返す
            return dt;
        }


        private void chkCoppy_CheckedChanged(object sender, EventArgs e)
        {
            // The enabled state follows the checkbox before anything else, so it is set even if
            // the reset below throws.
            this.cmbInsurer.Enabled = chkCoppy.Checked;
            this.cmbSyahoRatePtn.Enabled = chkCoppy.Checked;

            try
            {
                //チェックを外したら､コンボの値を初期化
                if (!chkCoppy.Checked)
                {
                    cmbInsurer.SelectIndex = -1;
                    cmbSyahoRatePtn.SelectIndex = -1;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }

        #region ボタン押下処理
        private void BtnSet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!DataCheck())
                    return;

                //1日を取得
                ConstParams._StartMonth = SELRABEX.Service.KenpoUnionService.GetDay1(NsConvert.toDateTime(datEffective.Value, "D"));

                //他の健保組合の料率をコピーする場合
                if (chkCoppy.Checked)
                {
                    // Both cases parse the pattern combo's value into _RateSeq and replace the
                    // start month with GetDay1 of the current time, which discards the entered
                    // date; any other insurer value leaves only the entered month set.
                    switch (cmbInsurer.SelectValue)
                    {
                        case "1"://協会けんぽを選択したら
                            ConstParams._RateSeq = NsConvert.toInt(cmbSyahoRatePtn.SelectValue);
                            ConstParams._StartMonth = SELRABEX.Service.KenpoUnionService.GetDay1(DateTime.Now);
                            break;
                        case "2"://保険者を選択した場合
                            ConstParams._RateSeq = NsConvert.toInt(cmbSyahoRatePtn.SelectValue);
                            ConstParams._StartMonth = SELRABEX.Service.KenpoUnionService.GetDay1(DateTime.Now);
                            break;
                        default:
                            break;
                    }

                }

                // Set before closing so that the caller sees true when it inspects the form after
                // it has closed.
                normalClosing = true;
                ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Leaves normalClosing false, which tells the caller that nothing was set.
                ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }

        #endregion

        private void cmbInsurer_SelectIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 means the selection was cleared, as chkCoppy_CheckedChanged does, so the
                // pattern list is left as it is.
                if (cmbInsurer.SelectIndex == -1)
                    return;

                switch (cmbInsurer.SelectValue)
                {
                    case "1"://協会けんぽを選択したら
                        // The combo is cleared before ShowControl so that rows from the other
                        // insurer's list do not remain.
                        cmbSyahoRatePtn.ComboBoxClear();
                        cmbSyahoRatePtn.ShowControl(dtKenpo);
                        cmbSyahoRatePtn.Enabled = true;
                        break;
                    case "2"://保険者を選択した場合
                        cmbSyahoRatePtn.ComboBoxClear();
                        cmbSyahoRatePtn.ShowControl(dtOther);
                        cmbSyahoRatePtn.Enabled = true;
                        break;
                    default:
                        cmbSyahoRatePtn.Enabled = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC001_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");

                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }
    }
}
