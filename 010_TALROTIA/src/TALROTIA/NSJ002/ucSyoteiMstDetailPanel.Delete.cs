/*
 * Deletes the panel's current detail record after a confirmation dialog, running the database work
 * in a modal wait form and then resetting and reloading the panel. The isProc flag blocks repeated
 * clicks: it is cleared on early exit, on cancel, when the wait form reports an exception, or at
 * the end of DeleteAsync. Exceptions from the operation are rethrown, logged and shown as an error
 * dialog.
 */
using Ns.Common;
using Ns.Common.Models;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Utility;
using TALROTIA.Common;
using TALROTIA.NSJ002;
using FarPoint.Win.Spread;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace TALROTIA.NSJ002
{
	public partial class ucSyoteiMstDetailPanel : UserControl
    {
        /// <summary>
        /// While true, DeleteButton_Click returns at once.
        /// </summary>
        public bool isProc = false;
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        private bool isEditing = false;
        private void OnActivateRequested(object s, EventArgs e)
        {
            // BeginInvoke queues SetActive on the UI thread's message loop, so it runs after the
            // current event handler returns.
            BeginInvoke(new Action(() =>
            {
                SetActive();
            }

            ));
        }

        private async void DeleteButton_Click(object sender, EventArgs e)
        {
            if (isProc) return;
            isProc = true;
            // A delete needs a value in dtWYear; without one a warning is shown and isProc is
            // released.
            if (!dtWYear.Value.HasValue)
            {
                NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_W000064", null, null);
                isProc = false;
                return;
            }
            // Only a result of 0 from the confirmation dialog goes on to the delete.
            if (NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_Q000003", null, null) == 0)
            {

                try
                {
                    using (WaitForm wf = new WaitForm()
                    {
                        MessageText = "削除中...",
                        AsyncOperation = DeleteAsync
                    })
                    {
                        wf.ShowDialog();
                        if (wf.OperationException != null)
                        {
                            isProc = false;
                            // Rethrowing sends the operation's failure to the catch below for
                            // logging.
                            throw wf.OperationException;
                        }
                    }
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetailPanel", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                    NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_E000004", null, null);

                }
            }
            else
            {
                isProc = false;
            }
        }
        public Galvetix.Controls.ucComboBox cmbSyoteiKisanM;
        private async Task DeleteAsync()
        {
            await DeleteDetailFromDbAsync(UserInfo.UserId, DateTime.Now, null);
            NsMessageBox.ShowCustomDialog((Form)this.TopLevelControl, "SYSCOMMON_I000003", null, null);
            isEditing = false;
            _isNew = true;
            DispMonth(NsConvert.toInt(cmbSyoteiKisanM.SelectValue));
            await MyLoadAsync();
            MySetAttributeShowEdit(false,false);
            // isProc is released only after the reload, so a second delete cannot start while the
            // panel is reloading.
            isProc = false;
        }
        public bool _isNew = false;
    }
}
