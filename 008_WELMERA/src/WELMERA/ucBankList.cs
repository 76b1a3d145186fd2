/*
 * Lists a 事務組合's bank accounts in a read-only grid and opens ucBank_EntryFrame in a form from
 * NsModalManager to add or edit one. Before opening, it raises RequestInfo_MstInfo_JkmName so the
 * host can push the basic panel's name in through GetJkmName; the entry receives that value as its
 * default. When the entry form closes, viewProcess reloads the list so the grid shows the saved
 * state.
 */
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using WELMERA.model;
using JALSAVEX.Utils.Common;
using JALSAVEX.WELMERA.Controller;
using JALSAVEX.WELMERA.View;
using System.Data;

namespace WELMERA
{
    /// <summary>
    /// 事務組合登録：銀行口座の一覧（事務組合銀行口座情報）。新規・ダブルクリックで ucBank_EntryFrame を開く
    /// </summary>
    public class ucBankList : UserControl
    {
        /// <summary>口座登録を開く前に、基本情報の事務組合名称（口座名義の既定）を求める</summary>
        public event EventHandler RequestInfo_MstInfo_JkmName;

        /// <summary>
        /// Read-only with no new-row line, so edits happen only through the entry form.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false };
        private readonly ucButton btnNew = new ucButton { Title = "新規", Size = new Size(80, 28) };
        private JimuUnionMstModel glModel = new JimuUnionMstModel();
        private ConstCommon.DisplayType mainDispType;
        /// <summary>
        /// Filled only by GetJkmName, normally from the event handler just before an entry opens.
        /// </summary>
        private string jkmName = "";
        /// <summary>
        /// Raw controller result; the grid shows a projection built row for row from it, and
        /// double-click maps the grid row index back here.
        /// </summary>
        private DataTable dtBank = new DataTable();

        public ucBankList()
        {
            Width = 760;
            Height = 240;
            Controls.Add(new Label { Text = "銀行口座", AutoSize = true, Font = new Font(Font.FontFamily, 11f, FontStyle.Bold), Location = new Point(8, 8) });
            btnNew.Location = new Point(Width - 96, 4);
            grid.Location = new Point(8, 36);
            grid.Size = new Size(Width - 16, Height - 44);
            Controls.Add(btnNew);
            Controls.Add(grid);
            // A new entry gets no 事務組合口座SEQ, only the customer and union keys.
            btnNew.Click += async (s, e) => await OpenEntry(ConstCommon.DisplayType.New, new JimuUnionBankUInfoModel { CustomerId = glModel.CustomerId, 事務組合SEQ = glModel.事務組合SEQ });
            grid.CellDoubleClick += async (s, e) =>
            {
                // Header clicks arrive with RowIndex −1 and are ignored.
                if (e.RowIndex < 0 || e.RowIndex >= dtBank.Rows.Count) return;
                DataRow r = dtBank.Rows[e.RowIndex];
                // View mode stays View for the entry; every other mode opens it as Edit.
                await OpenEntry(mainDispType == ConstCommon.DisplayType.View ? ConstCommon.DisplayType.View : ConstCommon.DisplayType.Edit,
                    new JimuUnionBankUInfoModel { CustomerId = glModel.CustomerId, 事務組合SEQ = glModel.事務組合SEQ, 事務組合口座SEQ = NsConvert.toInt(r["事務組合口座SEQ"]) });
            };
        }

        public void SetInfo(JimuUnionMstModel model, ConstCommon.DisplayType type)
        {
            glModel = model ?? new JimuUnionMstModel();
            mainDispType = type;
            // In View mode the 新規 button is hidden.
            btnNew.Visible = type != ConstCommon.DisplayType.View;
        }

        /// <summary>
        /// 口座の一覧を読む
        /// </summary>
        public async Task viewProcess()
        {
            dtBank = await new JimuUnionBankUInfoController().SearchBankList(new JimuUnionBankUInfoModel { CustomerId = glModel.CustomerId, 事務組合SEQ = glModel.事務組合SEQ });
            var view = new DataTable();
            // Six display columns filled in order from the 事務組合口座コード, bank, branch, type, number
            // and holder columns of dtBank.
            foreach (var c in new[] { "口座コード", "銀行", "支店", "預金種別", "口座番号", "口座名義" }) view.Columns.Add(c);
            foreach (DataRow r in dtBank.Rows)
            {
                view.Rows.Add(r["事務組合口座コード"], r["金融機関名称"], r["金融機関支店名称"], r["預金種別"], r["口座番号"], r["口座名義"]);
            }
            grid.DataSource = view;
        }

        /// <summary>基本情報の事務組合名称を受け取る</summary>
        public void GetJkmName(string name)
        {
            jkmName = name ?? "";
        }

        private async Task OpenEntry(ConstCommon.DisplayType type, JimuUnionBankUInfoModel param)
        {
            try
            {
                // Raised synchronously, so a handler that calls GetJkmName updates jkmName before
                // the entry reads it.
                RequestInfo_MstInfo_JkmName?.Invoke(this, EventArgs.Empty);
                var entry = new ucBank_EntryFrame();
                await entry.ShowBank_Entry(glModel, param, type, mainDispType, jkmName);
                DetailForm frm = NsModalManager.Instance.CreateForm(this.TopLevelControl as Form, entry, "銀行口座");
                // Returns without showing anything if no form was created.
                if (frm == null) return;
                entry.FrameClose += (s, e) => frm.CloseForm(true);
                // Reloads the list whenever the form closes, saved or not.
                frm.FormClosed += async (s, e) => await viewProcess();
                frm.Show();
            }
            catch (Exception ex)
            {
                // Logs the exception with user and company context, then shows the common error
                // dialog instead of rethrowing.
                NsLog.ErrorLog(ex, "JALSAVEX：WELMERA_ucBankList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog(this.TopLevelControl as Form, "SYSCOMMON_E000004");
            }
        }
    }
}
