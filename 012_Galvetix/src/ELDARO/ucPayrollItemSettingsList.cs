// Written for the build: ucPayrollItemSettings holds this list view beside ucPayrollItemSettingsBlock
// and swaps the two on DisplayList_Changed. Same members and events as the block; the items of the
// chosen 体系 are shown as rows (分類, 項目SEQ, 名称) and a double-click opens the item's detail.
using Ns.Common;
using Ns.Common.User;
using Ns.Common.UiExecution;
using Ns.Spread;
using Galvetix.Controls;
using Galvetix.Utility;
using CALVERIA.Controller;
using CALVERIA.Model;
using FarPoint.Win.Spread;
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucPayrollItemSettingsList : UserControl
    {
        /// <summary>
        /// The selected value is the 体系グループSEQ that SetScreen searches with. The items are filled
        /// by ShowPayrollItemList.
        /// </summary>
        private ucComboBox cmbKyTaikeiCode = new ucComboBox();
        private ucButton btnDisplay = new ucButton();
        private ContextMenuStrip menuMore = new ContextMenuStrip();
        private ucButton btnMore = new ucButton();
        private FpSpread spList = new FpSpread();
        private Panel pnHeader = new Panel();
        /// <summary>
        /// Raw rows of the last successful search. The sheet is built from it one row per row, so a
        /// sheet row index addresses the same DataRow here.
        /// </summary>
        private DataTable listData;
        /// <summary>
        /// Stays -1 until ShowPayrollItemList finds at least one combo row.
        /// </summary>
        private int taikeiSeq = -1;
        /// <summary>
        /// Cleared at the start of ShowPayrollItemList, and it stays false if that load throws.
        /// </summary>
        private bool loadComplete = false;

        public int TaikeiSeq
        {
            // The field is updated before the combo moves. If moving the combo raises its change
            // handler, the handler sees equal values and does not raise Taikei_Changed.
            set
            {
                taikeiSeq = value;
                cmbKyTaikeiCode.SelectValue = value.toString();
            }
            get { return taikeiSeq; }
        }

        public bool LoadComplete => loadComplete;

        public event EventHandler DisplayList_Changed;
        public event EventHandler Taikei_Changed;
        public event EventHandler KyItem_Changed;
        public event EventHandler SortOrder_Clicked;
        public event EventHandler InputSortOrder_Clicked;

        public ucPayrollItemSettingsList()
        {
            btnDisplay.Title = "ブロック表示";
            btnMore.Title = "その他";
            btnDisplay.Dock = btnMore.Dock = cmbKyTaikeiCode.Dock = DockStyle.Left;
            pnHeader.Height = 40;
            pnHeader.Dock = DockStyle.Top;
            // Docking starts from the last added control, so from left to right the header shows
            // the combo, the display button, then the More button.
            pnHeader.Controls.AddRange(new Control[] { btnMore, btnDisplay, cmbKyTaikeiCode });
            spList.Sheets.Add(new SheetView());
            spList.Dock = DockStyle.Fill;
            // The sheet is added before the header, so the header takes the top edge and the sheet
            // fills the remaining space.
            Controls.Add(spList);
            Controls.Add(pnHeader);
            Size = new System.Drawing.Size(1200, 700);

            menuMore.Items.Add("項目表示順設定", null, (s, e) => SortOrder_Clicked?.Invoke(s, e));
            menuMore.Items.Add("月例データ入力順設定", null, (s, e) => InputSortOrder_Clicked?.Invoke(s, e));
            // The menu opens just below the button's left corner.
            btnMore.Click += (s, e) => menuMore.Show(btnMore, 0, btnMore.Height);
            btnDisplay.Click += (s, e) => DisplayList_Changed?.Invoke(s, e);
            cmbKyTaikeiCode.UcComboBox_SelectIndexChanged += (s, e) =>
            {
                // Only a real change of SEQ updates TaikeiSeq and raises Taikei_Changed. The list
                // itself is not reloaded here.
                if (TaikeiSeq != cmbKyTaikeiCode.SelectValue.toInt())
                {
                    this.TaikeiSeq = cmbKyTaikeiCode.SelectValue.toInt();
                    Taikei_Changed?.Invoke(s, e);
                }
            };
            spList.CellDoubleClick += async (s, e) =>
            {
                // Bounds are checked against listData because the detail is read from it by the
                // sheet row index.
                if (e.ColumnHeader || listData == null || e.Row < 0 || e.Row >= listData.Rows.Count) return;
                await ShowPayrollItemSettingsDetail(listData.Rows[e.Row]);
            };
        }

        /// <summary>
        /// 初期表示（体系コンボと一覧）
        /// </summary>
        public async Task ShowPayrollItemList(CancellationToken token)
        {
            loadComplete = false;
            try
            {
                TaikeiGroupModel tgModel = new TaikeiGroupModel();
                tgModel.CustomerId = UserInfo.CustomerId;
                tgModel.事業所SEQ = UserSetting.SelectedJgy;
                DataTable dt = await new TaikeiGroupController().GetPayrollSystemListForTaikeiComboData(tgModel, false, "全て");
                // If there are no combo rows, the previous selection and taikeiSeq stay, and
                // SetScreen still runs with whatever the combo holds.
                if (dt != null && dt.Rows.Count >= 1)
                {
                    // The first column of the first row is taken as the SEQ, which matches index 0
                    // selected just after.
                    taikeiSeq = dt.Rows[0][0].toInt();
                    cmbKyTaikeiCode.ShowControl(dt);
                    cmbKyTaikeiCode.SelectIndex = 0;
                }
                await SetScreen(token);
                // Set only after the list is shown. An exception skips it, logs the error and
                // shows a message.
                loadComplete = true;
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "ELDARO：NSA001_ucPayrollItemSettingsList", UserInfo.CustomerId, UserInfo.UserId, UserSetting.SelectedJgy.toString(), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E000004");
            }
        }

        /// <summary>
        /// 一覧の再表示
        /// </summary>
        public async Task SetScreen(CancellationToken token)
        {
            KyItemModel searchModel = new KyItemModel();
            searchModel.CustomerId = UserInfo.CustomerId;
            searchModel.事業所SEQ = UserSetting.SelectedJgy;
            // All four item classes are searched for the combo's current SEQ.
            searchModel.検索体系グループSEQ = cmbKyTaikeiCode.SelectValue.toInt();
            searchModel.検索勤怠項目 = true;
            searchModel.検索単価項目 = true;
            searchModel.検索支給項目 = true;
            searchModel.検索控除項目 = true;
            DataTable dt = await new TaikeiGroupController().GetPayrollItemSettingsList(searchModel, null);
            // A null result shows a warning and leaves the previous listData and sheet as they
            // were.
            if (dt == null)
            {
                NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_W000011");
                return;
            }
            listData = dt;
            DataTable view = new DataTable();
            view.Columns.Add("分類");
            view.Columns.Add("項目SEQ");
            view.Columns.Add("項目名称");
            foreach (DataRow r in dt.Rows)
            {
                string cls = r["項目分類"].toString();
                // Class codes 1 to 4 become 勤怠, 単価, 支給 and 控除. Any other code is shown as it is.
                view.Rows.Add(cls == "1" ? "勤怠" : cls == "2" ? "単価" : cls == "3" ? "支給" : cls == "4" ? "控除" : cls,
                    r["項目SEQ"].toString(), r["項目名称4"].toString());
            }
            NsSpread.SetSpreadData(ref spList, view);
        }

        private async Task ShowPayrollItemSettingsDetail(DataRow item)
        {
            KyInsertNewModel model = new KyInsertNewModel();
            model.項目SEQ = item["項目SEQ"].toInt();
            model.項目セットID = item["項目セットID"].toString();
            model.項目セット連番 = item["項目セット連番"].toInt();
            model.項目分類 = item["項目分類"].toString();
            // The SEQ comes from the taikeiSeq field, not from reading the combo again.
            model.体系グループSEQ = taikeiSeq;

            ucPayrollItemSettingsDetail detail = new ucPayrollItemSettingsDetail();
            var frm = NsModalManager.Instance.CreateForm(NsMessageBox.MainForm, detail, "給与項目詳細画面", 0, 0, false);
            if (frm == null) return;
            // Control setup and first focus wait for Shown, so they run once the form is visible.
            frm.Shown += (s, e) => { detail.SetScreenControl(); detail.SetFirstFocus(false); };
            // KyItem_Changed fires whenever the detail form closes, however it was closed.
            frm.FormClosed += (s, e) => KyItem_Changed?.Invoke(s, e);
            detail.payrollItemDetail_Close += (s, e) => frm.CloseForm(true);
            detail.ShowBasicInfo = true;
            detail.SetKeyInfo(model, frm);
            // Data is loaded under the wait dialog before Show, so the form first appears with its
            // data already filled.
            await UiExecution.Context.ExecuteWithWaitAsync(detail.ShowPayrollItemSettingsDetail);
            frm.Show();
        }
    }
}
