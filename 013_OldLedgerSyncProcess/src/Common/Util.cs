using System;
using System.Windows.Forms;

namespace OldLedgerSyncProcess.Common
{
    public static class Util
    {
        #region ロード表示

        /// <summary>
        /// ロード表示を行います
        /// </summary>
        /// <param name="parent"> 親フォーム </param>
        /// <param name="action"> 実行する処理 </param>
        /// <returns> ロードの結果 </returns>
        public static bool ShowLoadingDisplay(Form parent, Func<System.Threading.Tasks.Task> action)
        {
            bool result = true;

            //ロード表示フォーム表示
            using (var wlForm = new Galvetix.Controls.WaitForm
            {
                MessageText = "Now Loading...",
                AsyncOperation = new Func<System.Threading.Tasks.Task>(async () =>
                {
                    await action();
                })
            })
            {
                // ShowDialog blocks until the wait form ends, so OperationException is read only
                // after the action has finished or failed.
                wlForm.ShowDialog();

                //エラーがあった場合
                if (wlForm.OperationException != null)
                {
                      // Only the message id is passed. The exception's own text is not shown to
                      // the user.
                      Galvetix.Controls.NsMessageBox.Error(parent, "SYSCOMMON_E000001", "", "");
                      result = false;
                }
            }
            // This is false when the action threw, so callers can tell a failure from the result.
            return result;
        }
        #endregion
    }
}
