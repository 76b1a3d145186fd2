/*
 * Hosts the office's prescribed-work list and the detail panel. Initialize captures the customer
 * and the selected office, fills the list through ListProcess, then ShowDetailAsync hands the
 * chosen 所定労働SEQ to the panel through SetParam before calling viewProcess. The save, delete and
 * cancel buttons here act on whatever the panel currently shows. The list is reloaded after each
 * successful save or delete. The isProc flag is shared by save and delete, so a second click while
 * one of them is awaiting is ignored.
 */
using System.Data;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common;
using Ns.Common.User;
using Ns.Spread;
using TALROTIA.NSJ002.Controller;

namespace TALROTIA.NSJ002
{
    /// <summary>
    /// 事業所所定労働（NSJ002）の作業パネル：選択中の事業所の所定労働の一覧と、
    /// 詳細パネル（ucSyoteiMstDetailPanel）のホスト（タイトル、保存・削除・キャンセル）
    /// </summary>
    public partial class ucSyoteiMstDetail : UserControl, ISubContent
    {
        /// <summary>
        /// Captured once in Initialize; every later list search, panel parameter and delete uses
        /// these values rather than rereading the user settings.
        /// </summary>
        private string _customerId;
        private int _officeSeq;
        /// <summary>一覧（JgySyoteiMstController.SearchList の結果）</summary>
        private DataTable _list = new DataTable();
        /// <summary>二重実行防止用フラグ</summary>
        private bool isProc = false;

        public ucSyoteiMstDetail()
        {
            InitializeComponent();
        }

        /// <summary>詳細パネル</summary>
        public ucSyoteiMstDetailPanel DetailPanel => detailPanel;

        /// <summary>
        /// 画面の初期表示：選択中の事業所の一覧を出し、先頭の所定労働（無ければ新規）を開く
        /// </summary>
        public async Task Initialize()
        {
            _customerId = UserInfo.CustomerId;
            _officeSeq = UserSetting.SelectedJgy;
            spList.SetSpreadStyle(true, true, false, false, false, true, true, false);
            NsSpread.SetSpreadColumnSetting(ref spList);
            await ListProcess();
            // With no rows the SEQ passed is 0, which the panel treats as a new entry.
            await ShowDetailAsync(_list.Rows.Count > 0 ? NsConvert.toInt(_list.Rows[0]["所定労働SEQ"]) : 0);
        }

        /// <summary>
        /// 一覧の再表示
        /// </summary>
        public async Task ListProcess()
        {
            _list = await new JgySyoteiMstController().SearchList(new JgySyoteiMstModel { CustomerId = _customerId, 事業所SEQ = _officeSeq });
            NsSpread.SetSpreadData(ref spList, _list, 40);
        }

        /// <summary>
        /// 所定労働を詳細パネルに表示（所定労働SEQ = 0 は新規）
        /// </summary>
        public async Task ShowDetailAsync(int syoteiSeq)
        {
            // SetParam must come before viewProcess so the panel loads with these keys.
            detailPanel.SetParam(this, _customerId, _officeSeq, syoteiSeq);
            await detailPanel.viewProcess();
        }

        private async void spList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Rows are looked up in _list by the spread row index, so the spread's row order must
            // match the table; negative or out-of-range rows are ignored.
            if (e.Row < 0 || e.Row >= _list.Rows.Count) return;
            await ShowDetailAsync(NsConvert.toInt(_list.Rows[e.Row]["所定労働SEQ"]));
        }

        private async void ubtnNew_Click(object sender, EventArgs e)
        {
            await ShowDetailAsync(0);
        }

        private async void ubtnSave_Click(object sender, EventArgs e)
        {
            // The flag is cleared in finally, so the early return on a declined confirmation also
            // releases it.
            if (isProc) return;
            isProc = true;
            try
            {
                // Any dialog result other than 0 cancels the save.
                if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_Q000002") != 0) return;
                // saveProcess reports its own errors and returns false, in which case the list is
                // not reloaded.
                if (await detailPanel.saveProcess())
                {
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000002");
                    await ListProcess();
                }
            }
            finally
            {
                isProc = false;
            }
        }

        private async void ubtnDel_Click(object sender, EventArgs e)
        {
            // A SEQ of 0 means the master has not been saved yet, so there is nothing to delete.
            if (isProc || detailPanel.SyoteiSeq == 0) return;
            isProc = true;
            try
            {
                if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_Q000003") != 0) return;
                await JgySyoteiMstController.DeleteAsync(new JgySyoteiMstModel { CustomerId = _customerId, 事業所SEQ = _officeSeq, 所定労働SEQ = detailPanel.SyoteiSeq },
                    UserInfo.UserId, DateTime.Now);
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_I000003");
                await ListProcess();
                // After a deletion the panel switches to a blank new entry.
                await ShowDetailAsync(0);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：NSJ002_ucSyoteiMstDetail", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004");
            }
            finally
            {
                isProc = false;
            }
        }

        private async void ubtnCancel_Click(object sender, EventArgs e)
        {
            if (NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000005") != 0) return;
            // Reopening the same SEQ reloads the stored values and drops unsaved edits; for 0 it
            // shows the blank new form again.
            await ShowDetailAsync(detailPanel.SyoteiSeq);
        }
    }
}
