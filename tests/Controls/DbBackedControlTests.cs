using System.Data;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using Galvetix.Controls.UI;
using Galvetix.Utility;
using Xunit;

// The parts kept in the local PostgreSQL (scripts/services.sh): message texts by code and the
// columns a list shows.
[Collection("NsMessageBox")]
public class DbBackedControlTests
{
    public DbBackedControlTests()
    {
        DatabaseHelper.LoadSettingFiles();
        UserInfo.SetUserInfo(new List<string> { "local-user", "ローカル", "C0001", "local@example.invalid" });
    }

    /// <summary>Answers the next NsMessageBox dialog by pressing a button; Seen holds its text and title.</summary>
    private sealed class DialogAnswer
    {
        public string Text = "", Title = "";

        public DialogAnswer(int button)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<NsMessageDialog>().FirstOrDefault();
                if (dlg == null) return;
                timer.Dispose();
                Text = dlg.MessageLabel.Text;
                Title = dlg.Text;
                dlg.Buttons[button].PerformClick();
            };
            timer.Start();
        }
    }

    [Fact]
    public void MessageBoxShowsTheTextOfTheCodeAndReturnsTheButtonIndex()
    {
        NsMessageBox.Initialize(new DBMessageProvider());

        var answer = new DialogAnswer(1);
        int pressed = NsMessageBox.ShowCustomDialog(null, "SYSCOMMON_Q000003");
        Assert.Equal(("削除します。よろしいですか？", "確認"), (answer.Text, answer.Title));
        Assert.Equal(NsMessageBox.IndexYesNo.No, pressed);

        // {0} takes the parameter and the added text goes on a new line
        answer = new DialogAnswer(0);
        pressed = NsMessageBox.ShowCustomDialog(null, "SYSCOMMON_W000015", new Dictionary<string, string> { { "0", "3" } }, "2行目：コードがありません。");
        Assert.Equal("3件は取り込めませんでした。" + Environment.NewLine + "2行目：コードがありません。", answer.Text);
        Assert.Equal(0, pressed);

        // given the owner form, as SELRABEX_Entry's confirmations call it, the answer is the button's NsDialogResult
        answer = new DialogAnswer(0);
        Assert.Equal(Ns.Common.Enums.NsDialogResult.Yes, NsMessageBox.ShowCustomDialog((Form)null!, "SYSCOMMON_Q000003", null));
    }

    private static FpSpread Grid()
    {
        var spread = new FpSpread();
        var sheet = new SheetView();
        spread.Sheets.Add(sheet);
        sheet.ColumnCount = 4;
        string[] labels = { "@個人SEQ", "個人コード", "氏名", "部門" };
        for (int i = 0; i < labels.Length; i++) sheet.Columns[i].Label = labels[i];
        return spread;
    }

    [Fact]
    public async Task SpreadItemSettingSavesAndRestoresTheShownColumns()
    {
        string programId = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        var spread = Grid();
        var again = Grid();
        var setting = new SpreadItemSetting(new DBAccessProvider());
        var restore = new SpreadItemSetting(new DBAccessProvider());
        // No message loop runs here, so continuations must not go to the WinForms context
        SynchronizationContext.SetSynchronizationContext(null);

        // The first call stores the shown columns (not the '@' key column) as the basic set
        await setting.CreateDispItemSetBasic(spread, programId, "KY");
        await setting.ShowSpreadItemSetting(spread, programId);
        Assert.Equal(new[] { "個人コード", "氏名", "部門" }, setting.Items.Items.Cast<string>());

        var closed = new TaskCompletionSource<bool>();
        setting.ucClose += (s, e) => closed.TrySetResult(true);
        setting.Items.SetItemChecked(2, false);   // hide 部門
        setting.SaveButton.PerformClick();
        Assert.True(await Task.WhenAny(closed.Task, Task.Delay(10000)) == closed.Task);
        Assert.False(spread.ActiveSheet.Columns[3].Visible);

        // A new grid of the same screen comes up with 部門 hidden again
        await restore.CreateDispItemSetBasic(again, programId, "KY");
        Assert.Equal(new[] { true, true, true, false }, again.ActiveSheet.Columns.Cast<Column>().Select(c => c.Visible));
    }

    [Fact]
    public async Task PostNoFindsTheOnlyAddressOfATypedCode()
    {
        var post = new ucPostNo();
        var addr = new ucTextBox();
        post.AddressControl1 = addr;
        SynchronizationContext.SetSynchronizationContext(null);

        post.FrontValue = "100";
        post.RearValue = "0001";
        await post.LookUpTypedAsync();

        // No Address_Selected handler: the address goes into the address box
        Assert.Equal(("13", "千代田区千代田"), (post.result.都道府県コード, addr.InputText));

        ucPostNo.AddressSelectedReason? reason = null;
        post.Address_Selected += (s, e) => reason = e.Reason;
        post.RearValue = "0002";   // no such code
        await post.LookUpTypedAsync();
        Assert.Null(reason);
        Assert.Equal("該当する住所がありません。", post.ErrorMessage);
    }
}
