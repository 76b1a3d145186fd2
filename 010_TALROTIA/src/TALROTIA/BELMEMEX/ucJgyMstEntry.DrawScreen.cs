/*
 * Fills the entry screen's controls through four setter calls in sequence; if any of them fails,
 * it logs the error, shows a message dialog over the owning form and rethrows.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using TALROTIA.BELMEMEX.Controller;
using BELMEMEX.Model;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ns.Spread;
namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        /// <summary>
        /// 事業所マスタ画面を描画します
        /// </summary>
        private async Task DrawScreenAsync()
        {
            try
            {
                // コントロールへ値設定
                this.setJgyMstValue();
                this.setBasicSetValue();
                this.setSyahoMstValue();
                this.setRouhoSetValue();
            }
            catch (Exception exception)
            {
                // The log entry records the customer and user from UserInfo and the SelectedJgy
                // value from the user settings.
                Ns.Common.NsLog.ErrorLog(exception, "TALROTIA：BELMEMEX_ucJgyMstEntry", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(
                    (Form)this.TopLevelControl,
                    "SYSCOMMON_E000004",
                    null);
                // Rethrowing after the dialog call lets the awaiting caller see the failure as
                // well.
                throw;
            }
        }
    }
}
