/*
 * Main window: on Shown it signs in, fills the office combo and the contract's menu, and opens
 * chosen screens in the content panel through ScreenHost. Office switches go through ChangeJgy,
 * which writes UserSetting and rolls the combo back when the switch is refused. shownJgyIndex
 * keeps the last accepted index for that rollback. Static UserSetting events reload the office
 * list and are unhooked on close, at the same time as the shared app token is cancelled.
 */
using Galvetix.Controls;
using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
using Galvetix.Utility;
using Ns.Common.User;
using System.Data;
using static Ns.Common.NsLog;

namespace NSMENU
{
    /// <summary>
    /// メインメニュー。表示されたらサインインし、事業所を選ばせ、契約で使える画面を並べる。
    /// 選んだ画面は右の内容パネルに開く（ScreenHost）。
    /// </summary>
    public class frmMain : Form
    {
        private readonly Label lblUser = new Label { AutoSize = true, Location = new Point(12, 12) };
        private readonly Label lblJgy = new Label { Text = "事業所", AutoSize = true, Location = new Point(320, 12) };
        private readonly ComboBox cmbJgy = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(380, 8), Width = 260 };
        internal readonly ListBox lstMenu = new ListBox { Dock = DockStyle.Left, Width = 220, IntegralHeight = false };
        private readonly Panel pnlContent = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        internal readonly Label lblStatus = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly ScreenHost host;
        private readonly CancellationTokenSource appCancellation = new CancellationTokenSource();
        /// <summary>
        /// Stays -1 until an office in the list matches the selected one.
        /// </summary>
        private int shownJgyIndex = -1;

        public frmMain()
        {
            Text = "NSMENU";
            ClientSize = new Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
            var pnlHeader = new Panel { Dock = DockStyle.Top, Height = 38 };
            pnlHeader.Controls.AddRange(new Control[] { lblUser, lblJgy, cmbJgy });
            Controls.Add(pnlContent);
            Controls.Add(lstMenu);
            Controls.Add(pnlHeader);
            Controls.Add(lblStatus);
            host = new ScreenHost(pnlContent);

            // Shared token for UI work, cancelled when this form closes.
            Ns.Common.UiExecution.UiExecution.AppCancellationToken = appCancellation.Token;
            cmbJgy.SelectionChangeCommitted += async (s, e) =>
            {
                // SelectionChangeCommitted fires only on a user's choice, not on SelectedIndex
                // assignments made in code, so those paths call ChangeJgy themselves.
                ChangeJgy();
                // 切り替わったら表示中の画面を開き直し、新しい事業所を示させる
                if (UserSetting.SelectedJgyResult != UserSetting.JgyChanged || host.Current == null) return;
                // Reselecting the entry of the open screen makes OpenSelectedAsync reopen that
                // same screen for the new office.
                lstMenu.SelectedItem = host.Entry;
                await OpenSelectedAsync();
            };
            lstMenu.DoubleClick += async (s, e) => await OpenSelectedAsync();
            lstMenu.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Enter) await OpenSelectedAsync(); };
            Shown += async (s, e) => await StartAsync();
            // 画面が事業所を選び直した・削除した・名称を変えたら、事業所の一覧を読み直して選択中の事業所を示す
            EventHandler jgyChanged = async (s, e) => await LoadJgyListAsync();
            UserSetting.SelectedJgyChanged += jgyChanged;
            UserSetting.JgyNameChanged += jgyChanged;
            // The UserSetting events are static, so the handlers are removed here to stop reloads
            // into a closed form.
            FormClosed += (s, e) => { appCancellation.Cancel(); UserSetting.SelectedJgyChanged -= jgyChanged; UserSetting.JgyNameChanged -= jgyChanged; };
        }

        /// <summary>サインインしてメニューを出す。利用できなければ閉じる</summary>
        private async Task StartAsync()
        {
            lblStatus.Text = "サインインしています…";
            string? error;
            try
            {
                error = await Startup.SignInAsync(new MailOtpVerificationUi());
            }
            catch (Exception ex)
            {
                NsLogger.Error(ex);
                error = ex.Message;
            }
            if (error != null)
            {
                // An empty message means the user cancelled sign-in, so the window closes without
                // a dialog.
                if (error.Length > 0) NsMessageBox.Error(this, error);
                Close();
                return;
            }

            lblUser.Text = $"{UserInfo.UserName}（{UserInfo.CustomerId}）";
            await LoadJgyListAsync();
            // Menu entries are added only after the office list has loaded, in catalog order.
            foreach (var entry in MenuCatalog.ForContract(UserSetting.UserContract)) lstMenu.Items.Add(entry);
            lblStatus.Text = "画面を選んでください（ダブルクリック / Enter）";
        }

        /// <summary>利用者の事業所を並べ、選択中の事業所を示す。選択中が無ければ（0）最初の事業所を選ぶ</summary>
        private async Task LoadJgyListAsync()
        {
            using var db = new DatabaseHelper();
            await db.OpenConnectionAsync();
            // The customer ID is passed as a parameter. Deleted offices are left out, and the list
            // is ordered by office code.
            var dt = await db.GetDataAsync(
                "SELECT 事業所SEQ, 事業所名称 FROM 事業所マスタ WHERE CustomerId = @CustomerId AND 削除フラグ = '0' ORDER BY 事業所コード",
                new Dictionary<string, object> { { "@CustomerId", UserInfo.CustomerId } });
            cmbJgy.DisplayMember = "事業所名称";
            cmbJgy.ValueMember = "事業所SEQ";
            cmbJgy.DataSource = dt;
            // FindIndex gives -1 when the selected office is not in the list, and assigning that
            // clears the combo selection.
            shownJgyIndex = cmbJgy.SelectedIndex = dt.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToInt32(r["事業所SEQ"]) == UserSetting.SelectedJgy);
            Text = $"NSMENU - {UserSetting.SelectedJgyName}";
            // The first office is chosen automatically only when no office is selected yet
            // (SelectedJgy 0). A selected office that is missing from the list leaves the combo
            // empty.
            if (shownJgyIndex < 0 && UserSetting.SelectedJgy == 0 && dt.Rows.Count > 0)
            {
                cmbJgy.SelectedIndex = 0;
                ChangeJgy();
            }
        }

        /// <summary>選んだ事業所に切り替える。開いている画面が止めたら（SelectedJgyChanging）元に戻す</summary>
        private void ChangeJgy()
        {
            if (cmbJgy.SelectedItem is not DataRowView row) return;
            string previousName = UserSetting.SelectedJgyName;
            UserSetting.SelectedJgyName = row["事業所名称"].ToString();
            UserSetting.SelectedJgy = Convert.ToInt32(row["事業所SEQ"]);
            // SelectedJgyResult is read right after SelectedJgy is set. On JgyCancelled the name
            // and the combo go back to the last accepted office.
            if (UserSetting.SelectedJgyResult == UserSetting.JgyCancelled)
            {
                UserSetting.SelectedJgyName = previousName;
                cmbJgy.SelectedIndex = shownJgyIndex;
                return;
            }
            // Recorded only after the switch is accepted, so a later refusal rolls back to this
            // index.
            shownJgyIndex = cmbJgy.SelectedIndex;
            Text = $"NSMENU - {UserSetting.SelectedJgyName}";
        }

        internal async Task OpenSelectedAsync()
        {
            if (lstMenu.SelectedItem is not MenuEntry entry) return;
            // An unbuilt entry only reports on the status bar and never reaches ScreenHost, whose
            // OpenAsync throws for it.
            if (!entry.IsAvailable)
            {
                lblStatus.Text = $"{entry.Title} はまだ使えません（未構築）";
                return;
            }
            try
            {
                lblStatus.Text = entry.Title;
                await host.OpenAsync(entry);
            }
            catch (Exception ex)
            {
                // Open failures are logged and shown on the status bar instead of escaping the
                // async event handler.
                NsLogger.Error(ex);
                lblStatus.Text = $"{entry.Title} を開けませんでした: {ex.Message}";
            }
        }
    }
}
