/*
 * Dialog that asks for an effective start month and checks it against ConstParams._LatestDate. If
 * the month passes, the start button stores a date from KikinOrgService.GetDay1 in
 * ConstParams._StartMonth, then closes with NormalClosing true. Cancel closes without touching
 * that shared state, so NormalClosing stays false. An exception in either button is logged with
 * the user and customer context, then shown as a generic error dialog.
 */
using System;
using System.Windows.Forms;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Spread;
using Ns.Common;
using Ns.Common.User;
using JALSAVEX.NSC003.Service;

namespace JALSAVEX.NSC003.View
{
    /// <summary>
    /// 料率を変更する
    /// </summary>
    public partial class NSC003_frmInquiry : Form
    {
        public event EventHandler Setting_Close;

        /// <summary>
        /// Set only on a successful start, so the caller can tell that path apart from cancel or
        /// the window's close box.
        /// </summary>
        private bool normalClosing;

        public NSC003_frmInquiry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 正常クローズ
        /// </summary>
        public bool NormalClosing
        {
            get { return this.normalClosing; }
        }

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool DataCheck()
        {

            // An empty value is rejected here, before it is converted to a DateTime below.
            if (NsConvert.toString(this.datEffective.Value) == "")
            {
                this.datEffective.SetMessage("入力は必須です。", true);
                return false;
            }

            bool result = true;
            String effectiveYm = "";

            DateTime kijyungetu = NsConvert.toDateTime(datEffective.Value, "D");
            effectiveYm = kijyungetu.ToString("yyyyMM");
            // A default DateTime means no latest month is recorded, so any month passes.
            if (ConstParams._LatestDate != (new DateTime()))
            {
                // Months are compared as yyyyMM integers, so the entered month must be strictly
                // later. Example: latest 202404 rejects 202404 but accepts 202405.
                if (NsConvert.toInt(effectiveYm) <= NsConvert.toInt(ConstParams._LatestDate.ToString("yyyyMM")))
                {
                    datEffective.SetMessage("最新の適用開始月以降の日付を入力してください。", true);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void ThisClose(bool invoke = true)
        {
            if (invoke)
            {
                this.Setting_Close(this, EventArgs.Empty);
            }

            this.Close();
        }

        private void BtnSet_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!(DataCheck()))
                {
                    return;
                }

                ConstParams._StartMonth = KikinOrgService.GetDay1(NsConvert.toDateTime(this.datEffective.Value, "D"));

                // This is set before closing, so NormalClosing already reads true by the time the
                // form's close handling runs.
                this.normalClosing = true;
                this.ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmInquiry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000001", null, null);
            }
        }
    }

}
