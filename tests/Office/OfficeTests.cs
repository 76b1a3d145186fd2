/*
 * Exercises the office master screens and controllers end to end against a local database: office
 * entry, list, code change, copy, CSV import and export, job posts and labour insurance records.
 * Each test instance makes a fresh customer id in cust, inserts that customer's row in the
 * constructor and sets the user info to a user of it, so the rows a test writes and counts stay
 * apart from those of other tests. Screens are driven through their non-public fields and methods
 * by reflection (F, Call, DoubleClick), and Sql reads back what they wrote. Modal dialogs are
 * closed by a polling timer started in CloseDialogs, which records their text, and Dispose stops
 * that timer after the test.
 */
using System.Data;
using System.Reflection;
using BELMEMEX.Model;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using TALROTIA.BELMEMEX;
using TALROTIA.BELMEMEX.Controller;
using Xunit;

// 010 office master jobs against the local PostgreSQL (scripts/services.sh), each under its own customer.
[Collection("NsMessageBox")]
public class OfficeTests : IDisposable
{
    /// <summary>
    /// T plus the first 8 hex digits of a new GUID, e.g. T3f2a9c01; xUnit builds a new instance for
    /// every test, so every test gets its own customer.
    /// </summary>
    private readonly string cust = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public OfficeTests()
    {
        // no message loop runs on the test thread: a WinForms context installed by the screens would keep their awaits from resuming
        System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
        // Runs before the insert below, which opens the database through DBCommon.
        DatabaseHelper.LoadSettingFiles();
        // cust goes in as the third item, as C0001 does in the seeded head-office test;
        // office-user is the UserId that the import test later limits through 事業所権限.
        UserInfo.SetUserInfo(new List<string> { "office-user", "事業所", cust, "office@example.invalid" });
        // The customer row with usage type STD and an open-ended validity range; the
        // contract-limit test reads its limit of 5 through this usage type.
        Sql("INSERT INTO Customers (CustomerId, 会社名, ServiceKind, UsageTypeId, 適用開始日, 適用終了日) VALUES (@c, 'テスト', 'STD', 'STD', '20000101', '99991231')");
    }

    /// <summary>
    /// Runs one statement for cust on its own connection, which is closed in finally even when the
    /// statement throws.
    /// </summary>
    private DataTable Sql(string sql, Dictionary<string, object>? p = null)
    {
        var db = new DBCommon();
        try
        {
            db.Open().Wait();
            p ??= new Dictionary<string, object>();
            // @c is always set to cust and overwrites any @c the caller passed; other parameters
            // come from p.
            p["@c"] = cust;
            // Text that begins with SELECT after leading blanks (the check is case-sensitive) is
            // read into a DataTable; anything else is executed and an empty table is returned.
            // Wait and Result block, so exceptions arrive wrapped in AggregateException.
            if (sql.TrimStart().StartsWith("SELECT")) return db.GetDataAsync(sql, p).Result;
            db.ExecuteAsync(sql, p).Wait();
            return new DataTable();
        }
        finally { db.Close(); }
    }

    /// <summary>
    /// Reads a field by name, public or not, declared on the runtime type of o; a wrong name ends
    /// in a NullReferenceException, and a private field declared in a base class is not found.
    /// </summary>
    private static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)!.GetValue(o)!;

    /// <summary>setInit with ConstCommon.DisplayType (named by reflection: 012 has a ConstCommon in the same namespace).</summary>
    private static Task Init(ucJgyMstEntry entry, string cust, int seq, string displayType)
    {
        // Enum.Parse throws if displayType is not a member name; the callers pass New or Edit.
        var type = typeof(ucJgyMstEntry).Assembly.GetType("TALROTIA.Common.ConstCommon+DisplayType")!;
        // The dynamic cast makes the call bind at run time to setInit's enum parameter, a type
        // this file does not name statically.
        return entry.setInit(cust, seq, (dynamic)Enum.Parse(type, displayType));
    }

    /// <summary>
    /// Invokes a non-public parameterless instance method by name and returns its Task for the
    /// caller to await; a throw before the method's first await comes out of Invoke as
    /// TargetInvocationException.
    /// </summary>
    private static Task Call(object o, string name) => (Task)o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(o, null)!;

    /// <summary>Fills the entry screen's mandatory fields the way a user types them.</summary>
    private static void Fill(ucJgyMstEntry entry, int code, string name)
    {
        // Each control is set through its input property, so dataCheck sees what a user would
        // leave; code and name vary by test, and the other values are fixed ones that pass the
        // checks.
        F<ucNumber>(entry, "unumJgyCode").InputValue = code;
        F<ucTextBox>(entry, "utxtJgyName").InputText = name;
        F<ucTextBox>(entry, "utxtJgyNameKana").InputText = "ジギョウショ";
        F<ucTextBox>(entry, "utxtHeadName").InputText = "代表 太郎";
        F<ucTextBox>(entry, "utxtJgyTel").InputText = "03-1111-2222";
        F<ucTextBox>(entry, "utxtAddr1").InputText = "千代田区";
        F<ucTextBox>(entry, "utxtAddrKana1").InputText = "チヨダク";
        // A list value rather than its display text; the postal box below takes seven digits with
        // no hyphen.
        F<ucComboBox>(entry, "ucmbOfficeCity").SelectValue = "13";
        F<Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo>(entry, "pnAddress").Value = "1000001";
    }

    /// <summary>A new office through the entry screen's controller (事業所マスタ).</summary>
    private async Task<int> NewOffice(int code, string name)
    {
        // The next sequence from the JG01 numbering of cust, taken the same way the entry test
        // takes one before setInit.
        int seq = await Numbering.ExecuteAsync(cust, "JG01", 1);
        // Only the 事業所マスタ row is written, through the controller and not the screen, so the office
        // has no settings rows; the list test and the edit-without-settings test depend on that.
        await new JgyMasterController().Insert(new JgyMasterModel
        {
            CustomerId = cust, 事業所SEQ = seq, 事業所コード = code.ToString(), 事業所名称 = name, 削除フラグ = "0",
            作成日時 = DateTime.Now, 更新日時 = DateTime.Now, 代表者生年月日 = new DateTime(1800, 1, 1),
        });
        // Callers open or select the office by this sequence, not by its code.
        return seq;
    }

    /// <summary>Closes any dialog the screen opens (from whatever thread shows it) and keeps its text.</summary>
    private List<string> CloseDialogs()
    {
        // Returned at once and filled later from UI threads, so tests either poll it or assert on
        // it after awaiting the screen.
        var seen = new List<string>();
        // Fires first after 100 ms and then every 100 ms on a thread-pool thread until Dispose.
        var timer = new System.Threading.Timer(_ =>
        {
            // OpenForms is copied with ToList so that forms opening or closing on other threads do
            // not change it during the loop.
            foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            {
                // Only modal forms that have a handle: BeginInvoke needs the handle, and non-modal
                // windows such as the test's host forms stay open.
                if (!f.Modal || !f.IsHandleCreated) continue;
                f.BeginInvoke(new Action(() =>
                {
                    // Each entry is title:text1/text2/..., the texts of the form's direct child
                    // controls, so tests match a title with StartsWith and a message with
                    // Contains.
                    lock (seen) seen.Add(f.Text + ":" + string.Join("/", f.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text)));
                    f.Close();
                }));
            }
        }, null, 100, 100);
        // Kept for Dispose; each test calls CloseDialogs at most once.
        closer = timer;
        return seen;
    }

    private System.Threading.Timer? closer;

    /// <summary>
    /// xUnit calls Dispose after each test, ending the timer so that it cannot close dialogs that
    /// belong to later tests.
    /// </summary>
    public void Dispose() => closer?.Dispose();

    [Fact]
    public async Task EntrySavesTheOfficeWithItsSettingsAndRejectsAMissingNameOrATakenCode()
    {
        // The timer runs from the start, so the Assert.Empty after setInit shows that opening a
        // new entry raises no dialog.
        var dialogs = CloseDialogs();
        int seq = await Numbering.ExecuteAsync(cust, "JG01", 1);
        var entry = new ucJgyMstEntry();
        await Init(entry, cust, seq, "New");
        Assert.Empty(dialogs);
        // Code 11 with an empty name: dataCheck refuses, and the name box carries the error state.
        Fill(entry, 11, "");
        Assert.False(await entry.dataCheck());
        Assert.True(F<ucTextBox>(entry, "utxtJgyName").errorState);

        F<ucTextBox>(entry, "utxtJgyName").InputText = "大阪支店";
        Assert.True(await entry.dataCheck());
        await entry.saveProcess();
        // Saving a new office writes exactly one row under its sequence to the master and to each
        // of the three settings tables.
        foreach (var table in new[] { "事業所マスタ", "事業所基本設定マスタ", "事業所社保情報", "事業所労保設定マスタ" })
        {
            Assert.Single(Sql($"SELECT * FROM {table} WHERE CustomerId = @c AND 事業所SEQ = @s", new() { { "@s", seq } }).Rows);
        }
        // No sequence filter is needed, since cust has only this office.
        Assert.Equal("大阪支店", Sql("SELECT 事業所名称 FROM 事業所マスタ WHERE CustomerId = @c").Rows[0][0]);

        // a second new office may not take code 11
        var second = new ucJgyMstEntry();
        // A sequence of its own, but code 11 is already saved, so the code box is flagged.
        await Init(second, cust, await Numbering.ExecuteAsync(cust, "JG01", 1), "New");
        Fill(second, 11, "福岡支店");
        Assert.False(await second.dataCheck());
        Assert.True(F<ucNumber>(second, "unumJgyCode").errorState);

        // opened for edit (setInit, then viewProcess as ucJgyMstDetail does), the screen shows what was saved; a logical delete hides the office
        var edit = new ucJgyMstEntry();
        await Init(edit, cust, seq, "Edit");
        await edit.viewProcess();
        Assert.Equal("大阪支店", F<ucTextBox>(edit, "utxtJgyName").InputText);
        // After deleteProcess the controller's list for cust has no rows.
        await edit.deleteProcess();
        Assert.Equal(0, (await new JgyMasterController().GetJgyMstList(new JgyMasterModel { CustomerId = cust })).Rows.Count);
    }

    [Fact]
    public async Task ListShowsTheOfficesInCodeOrderWithTheirLabourInsuranceRowAndOnlyThePermittedOnes()
    {
        // Inserted in reverse code order (20 first), so the expected order 10, 20 comes from the
        // list query and not from insertion order.
        int b = await NewOffice(20, "B支店");
        int a = await NewOffice(10, "A支店");
        var con = new JgyMasterController();
        var all = new JgyMasterModel { CustomerId = cust };
        var list = await con.GetJgyMstList(all);
        Assert.Equal(new[] { "10", "20" }, list.AsEnumerable().Select(r => r["事業所コード"].ToString()).ToArray());
        // each row carries its office's own 事業所SEQ (what a double-click opens), also without settings rows
        Assert.Equal(new object[] { a, b }, list.AsEnumerable().Select(r => r["事業所SEQ"]).ToArray());
        // The labour insurance search returns as many rows as the list, here 2, even though
        // NewOffice wrote no labour insurance rows.
        Assert.Equal(list.Rows.Count, (await con.SearchJgyRouhoInfo(all)).Rows.Count);

        // menu 101 opens the list screen with both offices
        var screen = await new NSMENU.ScreenHost(new System.Windows.Forms.Panel()).OpenAsync(NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 101));
        Assert.Equal(2, F<FarPoint.Win.Spread.FpSpread>(screen, "spJgyList").ActiveSheet.RowCount);

        // A permission list of [b] narrows the result to B支店; an empty list, unlike a missing one
        // (all), yields no rows.
        var permitted = await con.GetJgyMstList(new JgyMasterModel { CustomerId = cust, 権限許可事業所SEQ = new List<int> { b } });
        Assert.Equal("B支店", Assert.Single(permitted.Rows.Cast<DataRow>())["事業所名称"]);
        Assert.Empty((await con.GetJgyMstList(new JgyMasterModel { CustomerId = cust, 権限許可事業所SEQ = new List<int>() })).Rows);
    }

    [Fact]
    public async Task NewOfficeCountIsCheckedAgainstTheContractLimit()
    {
        // The limit of 5 comes from usage type STD of the customer row inserted in the
        // constructor.
        var limit = await new MasterController().SearchCustomerOfUsageType(cust);
        Assert.Equal(5, Convert.ToInt32(limit.Rows[0]["MaxCountJGY"]));
        await NewOffice(1, "一");
        // 事業所総件数 counts the one office just added, giving count 1 against limit 5.
        var count = await new JgyMasterController().GetJgyMstListCount(new JgyMasterModel { CustomerId = cust });
        Assert.Equal(1, Convert.ToInt32(count.Rows[0]["事業所総件数"]));
    }

    [Fact]
    public async Task CodeChangeUpdatesTheCodeAndWritesTheHistory()
    {
        int seq = await NewOffice(30, "C支店");
        // D支店 holds code 31, the target tried first.
        await NewOffice(31, "D支店");
        var dialogs = CloseDialogs();
        var change = new ucJgyCodeChange { paramJgyCode = 30, paramJgyName = "C支店" };
        F<ucNumber>(change, "unumJgyCodeBefore").InputValue = 30;
        F<ucNumber>(change, "unumJgyCodeAfter").InputValue = 31;
        // dataCheck here is non-public and returns Task<bool>; code 31 is taken by D支店, so it
        // fails.
        Assert.False(await (Task<bool>)change.GetType().GetMethod("dataCheck", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(change, null)!);

        F<ucNumber>(change, "unumJgyCodeAfter").InputValue = 35;
        // 35 is free, so saveProcess rewrites the code of the same sequence.
        await Call(change, "saveProcess");
        Assert.Equal("35", Sql("SELECT 事業所コード FROM 事業所マスタ WHERE CustomerId = @c AND 事業所SEQ = @s", new() { { "@s", seq } }).Rows[0][0]);
        var hist = Sql("SELECT 変更前事業所コード, 変更後事業所コード, 履歴タイプ FROM JgyCodeRepHist WHERE CustomerId = @c");
        // One history row: before 30, after 35, type 1, all compared as strings.
        Assert.Equal(new object[] { "30", "35", "1" }, hist.Rows[0].ItemArray);
    }
    [Fact]
    public void CodeChangeHistoryReadFromJsonKeepsTheCodesBeforeAndAfter()
    {
        // The snake-case JSON names map onto the model's Japanese properties when Newtonsoft reads
        // them; jgy_seq is read but not asserted.
        var hist = Newtonsoft.Json.JsonConvert.DeserializeObject<JgyCodeRepHistModel>("{\"jgy_seq\":1,\"jgy_code_before\":\"30\",\"jgy_code_after\":\"35\"}")!;
        Assert.Equal(new[] { "30", "35" }, new[] { hist.変更前事業所コード, hist.変更後事業所コード });
    }
    [Fact]
    public async Task CodeChangeDialogOpenedByAClickTakesTheClicks()
    {
        int seq = await NewOffice(50, "G支店");
        using var host = new Tests.Welmera.ScreenHost();
        // the entry in its window over the menu, as the list opens it; 事業所コード変更 opened by a click on the entry's button:
        // a click on its キャンセル closes it (a second dialog, opened by the button that kept the mouse, is closed here with
        // the first so that the test ends)
        int opened = 0;
        bool closed = false;
        // Called for each DetailForm the host sees; only the code-change dialog counts. The first
        // one gets a mouse click on キャンセル, and any later one closes every modal form.
        host.Answer<DetailForm>(f =>
        {
            if (!(f.Content is ucJgyCodeChange)) return;
            if (++opened == 1) Tests.Welmera.ScreenHost.Mouse(F<ucButton>(f.Content, "btnCancel"));
            else foreach (var d in NsModalManager.Instance.ModalForms.ToList()) d.Close();
        });
        // MainForm is static and shared, so it is put back in finally even if Run throws; the
        // NsMessageBox collection keeps such tests from running in parallel.
        var main = NsMessageBox.MainForm;
        try
        {
            await Tests.Welmera.ScreenHost.Run(async form =>
            {
                NsMessageBox.MainForm = form;
                var entry = new ucJgyMstEntry();
                await Init(entry, cust, seq, "Edit");
                NsModalManager.Instance.CreateForm(form, entry, "事業所", 1000, 600).Show();
                await Tests.Welmera.ScreenHost.Mouse(F<ucButton>(entry, "btnCodeChange"));
                // Polls up to 100 times, 100 ms apart (about 10 s), until a dialog was seen and no
                // undisposed modal form remains; the Delay runs as the loop's step, after each
                // check.
                for (int i = 0; i < 100 && !closed; i++, await Task.Delay(100)) closed = opened > 0 && !NsModalManager.Instance.ModalForms.Any(f => !f.IsDisposed);
                // Closes the entry's window so that Run can end.
                entry.ParentForm.Close();
            });
        }
        finally { NsMessageBox.MainForm = main; }
        // Exactly one dialog: the click on キャンセル closed it without a second one opening.
        Assert.Equal(1, opened);
        Assert.True(closed);
    }
    [Fact]
    public async Task JobPostDetailSavesChecksTheCodeAndTheListShowsWhatIsLeft()
    {
        // SelectedJgy is static and read by the job post screens; this test sets it to 1.
        Ns.Common.User.UserSetting.SelectedJgy = 1;
        var fac = new TALROTIA.FacJobPostMstDetail();
        // CreateAsync(null) opens a new post; with a 役職SEQ it opens that post for edit, as done
        // further down.
        var added = (TALROTIA.ucJobPostMstDetail)await fac.CreateAsync(null!);
        F<ucTextBox>(added, "utxtJobPostCode").InputText = "01";
        F<ucTextBox>(added, "utxtJobPostName").InputText = "部長";
        F<ucNumber>(added, "unumJobPostAllowance").InputValue = 30000;
        Assert.True(await added.dataCheck());
        await added.saveProcess();

        var taken = (TALROTIA.ucJobPostMstDetail)await fac.CreateAsync(null!);
        F<ucTextBox>(taken, "utxtJobPostCode").InputText = "01";
        // Code 01 is taken and the name is empty, so both boxes are flagged.
        Assert.False(await taken.dataCheck());
        Assert.True(F<ucTextBox>(taken, "utxtJobPostCode").errorState);
        Assert.True(F<ucTextBox>(taken, "utxtJobPostName").errorState);
        taken.Dispose();   // left half-typed, it would refuse the office switches of the tests after it

        // menu 104 names the detail factory; menu 103 opens the list through its factory in the menu's content panel
        Assert.Equal(typeof(TALROTIA.FacJobPostMstDetail), NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 104).ScreenType);
        var list = (TALROTIA.ucJobPostMstList)await new NSMENU.ScreenHost(new System.Windows.Forms.Panel()).OpenAsync(NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 103));
        var sheet = F<FarPoint.Win.Spread.FpSpread>(list, "sprdList").ActiveSheet;
        // the factory starts the list's Initialize and the menu waits no more: wait for its rows, not a second read
        for (int i = 0; i < 100 && sheet.RowCount == 0; i++) await Task.Delay(100);
        Assert.Equal(1, sheet.RowCount);
        // Column 1 holds the post name.
        Assert.Equal("部長", sheet.Cells[0, 1].Text);
        // a double-click opens the post (closed here) and starts no cell editor, which would write its old text into the reloaded row
        var dialogs = CloseDialogs();
        var grid = F<FarPoint.Win.Spread.FpSpread>(list, "sprdList");
        // Row 0, column 1, the post just saved.
        DoubleClick(grid, 0, 1);
        // Checked right after the double-click: no cell editor started.
        Assert.False(grid.EditMode);
        for (int i = 0; i < 100 && dialogs.Count == 0; i++) await Task.Delay(100);
        // The window opened for the post; its title begins with 役職登録.
        Assert.Contains(dialogs, d => d.StartsWith("役職登録"));

        // opened by its 役職SEQ, it keeps its own code and saves a new name; deleted, it leaves the list
        int seq = Convert.ToInt32(Sql("SELECT 役職SEQ FROM 役職マスタ WHERE CustomerId = @c").Rows[0][0]);
        var edit = (TALROTIA.ucJobPostMstDetail)await fac.CreateAsync(seq);
        Assert.Equal("01", F<ucTextBox>(edit, "utxtJobPostCode").InputText);
        F<ucTextBox>(edit, "utxtJobPostName").InputText = "本部長";
        Assert.True(await edit.dataCheck());
        await edit.saveProcess();
        Assert.Equal("本部長", Sql("SELECT 役職名称 FROM 役職マスタ WHERE CustomerId = @c").Rows[0][0]);
        await edit.deleteProcess();
        // The list is read again with Initialize and no longer shows the deleted post.
        await list.Initialize();
        Assert.Equal(0, sheet.RowCount);
    }
    [Fact]
    public async Task JobPostEntryOnTheMenuGoesBackToANewEntryAfterEachSave()
    {
        // A real office of cust is selected, so the posts are saved under it.
        Ns.Common.User.UserSetting.SelectedJgy = await NewOffice(90, "L支店");
        using var ui = new Tests.Welmera.ScreenHost();
        var after = new List<string>();
        await Tests.Welmera.ScreenHost.Run(async form =>
        {
            // menu 104 in the menu's content panel; 保存: はい, then 登録しました。
            var host = new NSMENU.ScreenHost(form);
            var screen = await host.OpenAsync(NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 104));
            foreach (var (code, name) in new[] { ("01", "部長"), ("02", "課長") })
            {
                F<ucTextBox>(screen, "utxtJobPostCode").InputText = code;
                F<ucTextBox>(screen, "utxtJobPostName").InputText = name;
                // Messages seen before the click; a save adds two, the question and the done
                // message.
                int seen = ui.Messages.Count;
                F<ucButton>(screen, "btnSave").PerformClick();
                // Waits until both have arrived (up to 10 s), then 300 ms more for the screen to
                // reset.
                for (int i = 0; i < 100 && ui.Messages.Count < seen + 2; i++) await Task.Delay(100);
                await Task.Delay(300);
                // Records whether the host still shows the same screen, its title and the code
                // box, e.g. True:役職データ：新規作成: with an empty code after each save.
                after.Add($"{host.Current == screen}:{F<System.Windows.Forms.Label>(screen, "lblTitle").Text}:{F<ucTextBox>(screen, "utxtJobPostCode").InputText}");
            }
        });
        Assert.Equal(new[] { "True:役職データ：新規作成:", "True:役職データ：新規作成:" }, after);
        // Both saves reached the table, as 01 and 02 in code order.
        Assert.Equal(new object[] { "01", "02" }, Sql("SELECT 役職コード FROM 役職マスタ WHERE CustomerId = @c ORDER BY 役職コード").AsEnumerable().Select(r => r[0]).ToArray());
    }
    /// <summary>A mouse double-click on a cell of the grid (press, then the double-click).</summary>
    private static void DoubleClick(FarPoint.Win.Spread.FpSpread grid, int row, int column)
    {
        // CellBounds is non-public on FpSpread; it gives the rectangle of the cell on the active
        // sheet.
        var cell = (Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellBounds", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(grid, new object[] { grid.ActiveSheet, row, column })!;
        // OnMouseDown with one click, then OnMouseDoubleClick with two, both 5 px inside the
        // cell's top-left corner, calling the protected handlers directly without a message loop.
        foreach (var (name, clicks) in new[] { ("OnMouseDown", 1), ("OnMouseDoubleClick", 2) })
            typeof(System.Windows.Forms.Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(grid, new object[] { new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, clicks, cell.X + 5, cell.Y + 5, 0) });
    }

    [Fact]
    public async Task SeededHeadOfficeIsFoundByItsCodeForACopyAndItsEntryCancelsAndSaves()
    {
        // Switches to customer C0001 and its seeded rows; Sql still works on cust.
        UserInfo.SetUserInfo(new List<string> { "local-user", "ローカル ユーザー", "C0001", "local@example.invalid" });
        // 事業所複写 of 本社 (code 1 as the list shows it): 名称セット finds the source office
        var copy = new ucJgyCopySet { paramJgyCodeOrigin = 1 };
        // The click handler is invoked with a null sender; the name arrives later, so the loop
        // waits up to 5 s for 本社.
        copy.GetType().GetMethod("btnNameSet_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(copy, new object?[] { null, EventArgs.Empty });
        for (int i = 0; i < 50 && F<ucTextBox>(copy, "utxtJgyName").InputText != "本社"; i++) await Task.Delay(100);
        Assert.Equal("本社", F<ucTextBox>(copy, "utxtJgyName").InputText);

        // opened for edit: unchanged (キャンセル closes without a question), complete and saved as it is
        var entry = new ucJgyMstEntry();
        // Opens sequence 1 of C0001 for edit.
        await Init(entry, "C0001", 1, "Edit");
        await entry.viewProcess();
        Assert.False(entry.isEdit());
        Assert.True(await entry.dataCheck());
        // The seeded rows pass dataCheck as loaded and are saved unchanged.
        await entry.saveProcess();
    }

    [Fact]
    public async Task CopyMakesANewOfficeWithTheSourceRowsUnderItsNewSeqAndNeedsAName()
    {
        var dialogs = CloseDialogs();
        int src = await NewOffice(40, "E支店");
        await NewOffice(42, "F支店");
        // One post under the source office, which the copy must carry over to the new sequence.
        Sql("INSERT INTO 役職マスタ (CustomerId, 事業所SEQ, 役職SEQ, 役職コード, 役職名称, 役職手当, 削除フラグ) VALUES (@c, @s, 1, '01', '課長', 10000, '0')", new() { { "@s", src } });
        // Copy from code 40 to code 41, which no office holds; 42 belongs to F支店.
        var copy = new ucJgyCopySet { paramJgyCodeOrigin = 40, paramJgyCodeDest = 41 };
        // This dataCheck returns bool directly, unlike the code-change screen's Task<bool>; it
        // fails while the name is empty.
        Assert.False((bool)copy.GetType().GetMethod("dataCheck", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(copy, null)!);
        Assert.True(F<ucTextBox>(copy, "utxtJgyName").errorState);

        F<ucTextBox>(copy, "utxtJgyName").InputText = "E支店（写）";
        F<ucTextBox>(copy, "utxtJgyNameKana").InputText = "イーシテン";
        F<System.Windows.Forms.RadioButton>(copy, "rbCopyId2").Checked = true; // with all payroll data
        // CopyProcess takes the source sequence, not its code.
        await (Task)copy.GetType().GetMethod("CopyProcess", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(copy, new object[] { src })!;
        Assert.Empty(dialogs);
        var dest = Sql("SELECT 事業所SEQ, 事業所名称 FROM 事業所マスタ WHERE CustomerId = @c AND 事業所コード = '41'");
        Assert.Equal("E支店（写）", dest.Rows[0]["事業所名称"]);
        int seq = Convert.ToInt32(dest.Rows[0]["事業所SEQ"]);
        // The copy gets a new sequence, and the post row is found under it.
        Assert.NotEqual(src, seq);
        Assert.Equal("課長", Sql("SELECT 役職名称 FROM 役職マスタ WHERE CustomerId = @c AND 事業所SEQ = @s", new() { { "@s", seq } }).Rows[0][0]);
        // Three offices: E, F and the copy.
        Assert.Equal(3, Sql("SELECT * FROM 事業所マスタ WHERE CustomerId = @c").Rows.Count);

        // the list still shows every office to the user who copied and to any other user of the customer
        Assert.Equal(3, await ShownOffices());
        // Another user of the same customer, with no 事業所権限 rows in this test, sees the same three.
        UserInfo.SetUserInfo(new List<string> { "other-user", "事業所", cust, "other@example.invalid" });
        Assert.Equal(3, await ShownOffices());
    }

    /// <summary>The office rows the list screen (menu 101) shows to the signed-in user.</summary>
    private static async Task<int> ShownOffices()
    {
        // A new list screen, filled by ShowJgyDataSearch for the user currently set in UserInfo.
        var list = new TALROTIA.ucJgyDataSearch();
        await list.ShowJgyDataSearch();
        return F<FarPoint.Win.Spread.FpSpread>(list, "spJgyList").ActiveSheet.RowCount;
    }
    /// <summary>Links a CSV to the list screen's import items, as the import dialog does, and runs the screen's import step.</summary>
    private static async Task Import(TALROTIA.ucJgyDataSearch list, TALROTIA.ucJgyDataSearch.ImpExpTargetType type, string csv, string step)
    {
        // A fresh temp file per call, so the several imports of one test do not share a file.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
        File.WriteAllText(path, csv);
        var link = new Ns.Spread.ucImportLinkToItem();
        // Stored in the list's private field so that the step run below finds this link.
        typeof(TALROTIA.ucJgyDataSearch).GetField("importLinkToItem", BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(list, link);
        // POPUP mode with the target's item definitions and the file; it must return true before
        // the columns can be linked.
        Assert.True(link.ShowImportLinkToItem(Ns.Spread.ImportItemType.POPUP, TALROTIA.ucJgyDataSearch.createDataBaseData(type), path));
        // The non-public Import links the CSV columns to the items, and LinkResult reports whether
        // that succeeded.
        link.GetType().GetMethod("Import", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(link, null);
        Assert.True(link.LinkResult);
        // Runs the named step, such as doImportJgyInfo, on the list.
        await Call(list, step);
    }

    [Fact]
    public async Task ImportWritesTheOfficesOfAFileAndRefusesAFileWithAMissingName()
    {
        var dialogs = CloseDialogs();
        var list = new TALROTIA.ucJgyDataSearch();
        // Header names match the import items; each file below adds its data lines.
        const string head = "事業所コード,事業所名称,事業所カナ名,郵便番号,都道府県,住所1,電話番号,代表者氏名\n";
        // A row with an empty 事業所名称: nothing is written, and a dialog names the column.
        await Import(list, TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_INFO, head + "51,,ナシ,1000001,13,千代田区,03-1111-2222,代表 一郎\n", "doImportJgyInfo");
        Assert.Empty(Sql("SELECT * FROM 事業所マスタ WHERE CustomerId = @c").Rows);
        Assert.Contains(dialogs, d => d.Contains("事業所名称"));

        // a user limited by 事業所権限 (to an office 999) sees the offices he imports
        Sql("INSERT INTO 事業所権限 (CustomerId, UserId, 事業所SEQ) VALUES (@c, 'office-user', 999)");
        await Import(list, TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_INFO, head + "51,札幌支店,サッポロ,060-0001,01,札幌市,011-111-2222,代表 一郎\n52,仙台支店,センダイ,9800001,04,仙台市,022-111-2222,代表 二郎\n", "doImportJgyInfo");
        // Both imported offices are shown despite that limit.
        Assert.Equal(2, await ShownOffices());
        var rows = Sql("SELECT 事業所コード, 事業所名称, 郵便番号, 事業所SEQ FROM 事業所マスタ WHERE CustomerId = @c ORDER BY 事業所コード");
        // Postal code 060-0001 is stored without its hyphen as 0600001.
        Assert.Equal(new object[] { "51", "札幌支店", "0600001" }, rows.Rows[0].ItemArray.Take(3).ToArray());
        Assert.Equal("仙台支店", rows.Rows[1]["事業所名称"]);
        // The import also writes the three settings tables, one row per office.
        foreach (var table in new[] { "事業所基本設定マスタ", "事業所社保情報", "事業所労保設定マスタ" })
        {
            Assert.Equal(2, Sql($"SELECT * FROM {table} WHERE CustomerId = @c").Rows.Count);
        }

        // a 労保 record of 札幌支店 from a second file (numbering JG02)
        await Import(list, TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_ROUHO_LIST,
            "事業所コード,労働保険コード,労働保険名称,保険関係成立区分,労働保険番号,保険関係適用区分,（労保）労災適用業種_種類,（労保）労災適用業種_細目,事業場コード\n51,1,札幌労保,1,01-1-01-123456,2,94,01,00\n", "doImportJgyRouhoInfo");
        var rouho = Sql("SELECT 事業所SEQ, 労保番号1, 労保番号4, 事業種類コード FROM 事業所労保マスタ WHERE CustomerId = @c");
        // The message lists the dialogs seen, to show why a row is missing.
        Assert.True(rouho.Rows.Count == 1, string.Join(" | ", dialogs));
        // Number 01-1-01-123456 is stored split: part 1 is 01 and part 4 is 123456; 事業種類コード 94
        // comes from the 種類 column, and 事業所SEQ is that of 札幌支店, found by its code 51.
        Assert.Equal(new object[] { rows.Rows[0]["事業所SEQ"], "01", "123456", "94" }, rouho.Rows[0].ItemArray);
    }
    [Fact]
    public async Task RouhoImportFindsTheAssociationAccountByItsCodeWithoutLeadingZero()
    {
        var dialogs = CloseDialogs();
        int a = await NewOffice(53, "釧路支店");
        // Association code 01 with sequence 1, then its insurance number and a bank account with
        // code 01 and 事務組合口座SEQ 7.
        Sql("INSERT INTO 事務組合マスタ (CustomerId, 事務組合SEQ, 事務組合コード, 事務組合名称, 削除フラグ) VALUES (@c, 1, '01', '東京事務組合', '0')");
        Sql("INSERT INTO 事務組合労働保険情報 (CustomerId, 事務組合SEQ, 事務組合労働保険末尾区分, 労保番号1, 労保番号2, 労保番号3, 労保番号4) VALUES (@c, 1, '1', '13', '1', '01', '654321')");
        Sql("INSERT INTO 事務組合銀行口座情報 (CustomerId, 事務組合SEQ, 事務組合口座SEQ, 事務組合口座コード, 全銀銀行コード, 全銀支店コード, 削除フラグ) VALUES (@c, 1, 7, '01', '0001', '001', '0')");
        var list = new TALROTIA.ucJgyDataSearch();
        await list.ShowJgyDataSearch();
        // the account code typed as "1", as the association code is
        await Import(list, TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_ROUHO_LIST,
            "事業所コード,労働保険コード,労働保険名称,保険関係成立区分,事務組合,労働保険 末尾区分,保険関係適用区分,（労保）労災適用業種_種類,（労保）労災適用業種_細目,事業場コード,保険料支払方法,振込・振替口座コード\n53,1,釧路労保,2,1,1,2,94,01,00,1,1\n", "doImportJgyRouhoInfo");
        var rouho = Sql("SELECT 事業所SEQ, 事務組合SEQ, 事務組合銀行SEQ FROM 事業所労保マスタ WHERE CustomerId = @c");
        Assert.True(rouho.Rows.Count == 1, string.Join(" | ", dialogs));
        Assert.Equal(new object[] { a, 1, 7 }, rouho.Rows[0].ItemArray);
    }
    [Fact]
    public async Task AnOfficeWithoutItsSettingsRowsOpensForEditAndSaves()
    {
        // NewOffice writes no settings rows.
        int seq = await NewOffice(42, "F支店");
        var edit = new ucJgyMstEntry();
        await Init(edit, cust, seq, "Edit");
        await edit.viewProcess();
        // The same code 42 with a new name.
        Fill(edit, 42, "F支店（改）");
        Assert.True(await edit.dataCheck());
        await edit.saveProcess();
        Assert.Equal("F支店（改）", Sql("SELECT 事業所名称 FROM 事業所マスタ WHERE CustomerId = @c").Rows[0][0]);
        // Saving writes the missing 事業所基本設定マスタ row, leaving one.
        Assert.Single(Sql("SELECT * FROM 事業所基本設定マスタ WHERE CustomerId = @c").Rows);
    }
    [Fact]
    public async Task ExportWritesTheShownListAndTheOldProgramStartsOnTheSelectedOffice()
    {
        var dialogs = CloseDialogs();
        int a = await NewOffice(60, "G支店");
        await NewOffice(61, "H支店");
        var list = new TALROTIA.ucJgyDataSearch();
        await list.ShowJgyDataSearch();
        // Named after cust so that tests do not share the file.
        string csv = Path.Combine(Path.GetTempPath(), cust + ".csv");
        await (Task)list.GetType().GetMethod("ExportEveryInputItem", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(list, new object[] { TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_LIST, csv })!;
        // Read as Shift_JIS: three lines, a header and then G支店 and H支店 in code order.
        var lines = File.ReadAllLines(csv, System.Text.Encoding.GetEncoding("Shift_JIS"));
        Assert.Equal(3, lines.Length);
        Assert.Contains("G支店", lines[1]);
        Assert.Contains("H支店", lines[2]);

        // 旧プログラム: a stand-in script in the old-program folder records its arguments; a missing one is reported
        string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), cust)).FullName;
        // A shell script under the program's file name that writes its arguments to args.txt
        // beside itself; chmod makes it runnable, so this part needs a Unix-like system.
        File.WriteAllText(Path.Combine(dir, "SHAB01.exe"), "#!/bin/sh\necho \"$*\" > \"$(dirname \"$0\")/args.txt\"\n");
        System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "SHAB01.exe"))!.WaitForExit();
        // A static folder that the launcher reads for the program files.
        Ns.Common.Function.ExeLauncher.ShalfSystemFolder = dir;
        Ns.Common.User.UserSetting.SelectedJgy = a;
        var run = list.GetType().GetMethod("RunExeFile", BindingFlags.NonPublic | BindingFlags.Instance)!;
        // Launched for the office selected just above.
        await (Task)run.Invoke(list, new object[] { TALROTIA.JgyDataSearch.clsJgyDataSearch.EXE_OLD_SHAB01 })!;
        string args = Path.Combine(dir, "args.txt");
        for (int i = 0; i < 50 && !File.Exists(args); i++) await Task.Delay(100);
        // JGY carries the office code 60, not its sequence.
        Assert.Equal("PRC=,JGY=60,NSYS=OFF", File.ReadAllText(args).Trim());
        // There is no SHAA02 file in the folder, and a dialog reports that.
        await (Task)run.Invoke(list, new object[] { TALROTIA.JgyDataSearch.clsJgyDataSearch.EXE_OLD_SHAA02 })!;
        Assert.True(dialogs.Any(d => d.Contains("SHAA02 が見つかりません。")), string.Join("|", dialogs));
    }
    [Fact]
    public async Task ImportDialogAndThenTheEntryAfterSaveCloseAndTheListIsReadAgain()
    {
        using var host = new Tests.Welmera.ScreenHost();
        await Tests.Welmera.ScreenHost.Run(async form =>
        {
            // A docked panel inside the test form receives the list, as the menu's content panel
            // would.
            var panel = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Fill };
            form.Controls.Add(panel);
            var list = (TALROTIA.ucJgyDataSearch)await new NSMENU.ScreenHost(panel).OpenAsync(NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 101));
            // インポート as ShowDataInputForm opens it (the file already chosen), then 取込
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, "事業所コード,事業所名称,事業所カナ名,郵便番号,都道府県,住所1,電話番号,代表者氏名\n80,K支店,ケイ,1000001,13,千代田区,03-1111-2222,代表 一郎\n");
            var link = new Ns.Spread.ucImportLinkToItem();
            typeof(TALROTIA.ucJgyDataSearch).GetField("importLinkToItem", BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(list, link);
            Assert.True(link.ShowImportLinkToItem(Ns.Spread.ImportItemType.POPUP, TALROTIA.ucJgyDataSearch.createDataBaseData(TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_INFO), path));
            // Shown as a modal window over the form.
            NsModalManager.Instance.OpenModalWindow(form, link);
            // When the link closes, the list's ImportProcess runs for JGY_INFO.
            link.ucClose += (s, e) => list.GetType().GetMethod("ImportProcess", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(list, new object[] { TALROTIA.ucJgyDataSearch.ImpExpTargetType.JGY_INFO });
            // The window OpenModalWindow just added.
            var dialog = NsModalManager.Instance.ModalForms.Last();
            link.ImportButton.PerformClick();
            for (int i = 0; i < 100 && !dialog.IsDisposed; i++) await Task.Delay(100);
            Assert.True(dialog.IsDisposed);
            // The form is enabled again once the modal window is gone.
            Assert.True(form.Enabled);

            // a double-click opens the office; the list stays read-only (no cell editor to end into its read-only data)
            var spread = F<FarPoint.Win.Spread.FpSpread>(list, "spJgyList");
            // Row 0, column 2 of the single imported office.
            DoubleClick(spread, 0, 2);
            Assert.False(spread.EditMode);
            // The detail window opened by the double-click; its entry is the private ucEntry
            // field.
            var window = NsModalManager.Instance.DetailForms.Last();
            var detail = window.Content;
            Fill(F<ucJgyMstEntry>(detail, "ucEntry"), 80, "K支店（新）");
            // 保存: はい, then 登録しました。; the window closes and the list is read again
            detail.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(detail, new object?[] { null, EventArgs.Empty });
            for (int i = 0; i < 100 && !window.IsDisposed; i++) await Task.Delay(100);
            Assert.True(window.IsDisposed, string.Join("|", host.Messages));
            var sheet = spread.ActiveSheet;
            // The column is found by name; the reloaded row shows the new name.
            Assert.Equal("K支店（新）", sheet.Cells[0, DBCommon.GetTargetIndexFromColumnName(sheet, "事業所名称")].Text);
        });
        Assert.Contains(host.Messages, m => m.Contains("登録しました"));
        // The host recorded no errors.
        Assert.Empty(host.Errors);
    }
    [Fact]
    public async Task ANewOfficeCancelledAfterAnEditPutsBackTheOfficeSelectedBefore()
    {
        int a = await NewOffice(91, "M支店");
        Ns.Common.User.UserSetting.SelectedJgy = a;
        using var host = new Tests.Welmera.ScreenHost();
        await Tests.Welmera.ScreenHost.Run(async form =>
        {
            var list = await new NSMENU.ScreenHost(form).OpenAsync(NSMENU.MenuCatalog.Entries.Single(e => e.MenuId == 101));
            // 新規作成 (the new office becomes the selected one), a code typed, キャンセル: はい
            int before = NsModalManager.Instance.DetailForms.Count;
            // btnNew_Click opens a detail window, counted through DetailForms, and selects the new
            // office.
            list.GetType().GetMethod("btnNew_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(list, new object?[] { null, EventArgs.Empty });
            for (int i = 0; i < 100 && NsModalManager.Instance.DetailForms.Count == before; i++) await Task.Delay(100);
            var window = NsModalManager.Instance.DetailForms.Last();
            Assert.NotEqual(a, Ns.Common.User.UserSetting.SelectedJgy);
            // A typed code makes the entry edited, so cancel asks a question, which the host
            // answers.
            F<ucNumber>(F<ucJgyMstEntry>(window.Content, "ucEntry"), "unumJgyCode").InputValue = 5;
            window.Content.GetType().GetMethod("btnCancel_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(window.Content, new object?[] { null, EventArgs.Empty });
            for (int i = 0; i < 100 && !window.IsDisposed; i++) await Task.Delay(100);
        });
        // After the cancel, the office selected before, a, is selected again.
        Assert.Equal(a, Ns.Common.User.UserSetting.SelectedJgy);
    }
    /// <summary>A 労保 entry in its frame, as the 労保 list opens it, filled with a 労災-only record on 事業場.</summary>
    private async Task<WELROREX.WELROREX_Entry> RouhoEntry(int jgySeq, int rouhoSeq, string displayType, int code, string name)
    {
        var type = typeof(ucJgyMstEntry).Assembly.GetType("TALROTIA.Common.ConstCommon+DisplayType")!;
        var frame = new WELROREX.WELROREX_EntryFrame();
        // The frame loads the record given by the office and 労保 sequences, with 0 for a new one.
        await frame.ShowWELROREX_Entry(new WELROREX.Model.JgyRouhoMstModel { CustomerId = cust, 事業所SEQ = jgySeq, 事業所労保SEQ = rouhoSeq },
            (dynamic)Enum.Parse(type, displayType), (dynamic)Enum.Parse(type, "Edit"));
        var entry = F<WELROREX.WELROREX_Entry>(frame, "entry");
        if (displayType == "New")
        {
            // List values chosen by code; together with the number parts below they make a record
            // that passes dataCheck.
            F<ucComboBox>(entry, "ucmbRohoSeiritsuKbn").SelectValue = "1";
            F<ucComboBox>(entry, "ucmbRohoTekiyoKbn").SelectValue = "2";
            F<ucComboBox>(entry, "ucmbRosaiTekiyo").SelectValue = "94";
            F<ucNumber>(entry, "unumRosaiDtlCode").InputValue = 1;
            F<ucComboBox>(entry, "ucmbRohoCalcKbn").SelectValue = "1";
            // 002's ucComboBox selects the first row on loading a list: the 消滅理由 clear button empties it again
            entry.GetType().GetMethod("ubtnSyometsuReaClear_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(entry, new object?[] { null, EventArgs.Empty });
            // The four number parts 13-1-01-123456; the edit test reads part 4 back.
            foreach (var (box, no) in new[] { ("utxtRohoNo1", "13"), ("utxtRohoNo2", "1"), ("utxtRohoNo3", "01"), ("utxtRohoNo4", "123456") })
                F<ucTextBox>(entry, box).InputText = no;
        }
        // Code and name are set in both modes; an empty name makes dataCheck fail.
        F<ucNumber>(entry, "unumRohoCode").InputValue = code;
        F<ucTextBox>(entry, "utxtRohoName").InputText = name;
        return entry;
    }

    [Fact]
    public async Task RouhoEntryAddsUpdatesAndDeletesTheOfficesRecordsAndRefusesATakenCode()
    {
        var dialogs = CloseDialogs();
        int a = await NewOffice(70, "I支店");
        await NewOffice(71, "J支店");
        Ns.Common.User.UserSetting.SelectedJgy = a;
        // a live 事務組合: filling its combo (and 支払区分's) must not run the screen's change handlers before the bank lists are read
        Sql("INSERT INTO 事務組合マスタ (CustomerId, 事務組合SEQ, 事務組合コード, 事務組合名称, 削除フラグ) VALUES (@c, 1, '01', '東京事務組合', '0')");
        // A new record with code 1 for I支店.
        var entry = await RouhoEntry(a, 0, "New", 1, "本社労保");
        Assert.Empty(dialogs);
        Assert.True(await entry.dataCheck());
        await entry.saveProcess();
        // The same code 1 and an empty name: both boxes flagged.
        var taken = await RouhoEntry(a, 0, "New", 1, "");
        Assert.False(await taken.dataCheck());
        Assert.True(F<ucNumber>(taken, "unumRohoCode").errorState);
        Assert.True(F<ucTextBox>(taken, "utxtRohoName").errorState);

        var list = new WELROREX.WELROREX_List();
        // SetParam takes the office sequence and an Edit display type.
        list.SetParam(a, (dynamic)Enum.Parse(typeof(ucJgyMstEntry).Assembly.GetType("TALROTIA.Common.ConstCommon+DisplayType")!, "Edit"));
        await list.viewProcess();
        var sheet = F<FarPoint.Win.Spread.FpSpread>(list, "sprdList").ActiveSheet;
        Assert.Equal(1, sheet.RowCount);

        int seq = Convert.ToInt32(Sql("SELECT 事業所労保SEQ FROM 事業所労保マスタ WHERE CustomerId = @c").Rows[0][0]);
        // the row shows the record and carries the key a double-click opens
        Assert.Equal(new[] { seq.ToString(), "本社労保" }, new[] { "事業所労保SEQ", "労働保険名称" }.Select(c => sheet.Cells[0, Ns.Spread.FpSpreadExtention.GetColumnIndexFromColumnName(sheet, c)].Text));
        var edit = await RouhoEntry(a, seq, "Edit", 1, "本社労保（改）");
        // Opened for edit, part 4 shows the saved 123456.
        Assert.Equal("123456", F<ucTextBox>(edit, "utxtRohoNo4").InputText);
        Assert.True(await edit.dataCheck());
        await edit.saveProcess();
        Assert.Equal("本社労保（改）", Sql("SELECT 労働保険名称 FROM 事業所労保マスタ WHERE CustomerId = @c").Rows[0][0]);
        await edit.deleteProcess();
        await list.viewProcess();
        Assert.Equal(0, sheet.RowCount);

        // the 安定所 and 監督署 searches list the prefecture's offices; the postal search finds the address
        var job = new Galvetix.Controls.DB.UI.NsJobCenterSearch();
        // Search screens filled for the code 13 from reference rows in the local database.
        await job.setScreen("13");
        var jobSheet = F<FarPoint.Win.Spread.FpSpread>(job, "spList").ActiveSheet;
        // Column 2 of the first two rows.
        Assert.Equal(new[] { "飯田橋", "上野" }, new[] { jobSheet.Cells[0, 2].Text, jobSheet.Cells[1, 2].Text });
        var lab = new Galvetix.Controls.DB.UI.NsLabourStdSearch();
        await lab.setScreen("13");
        // spList is private to the base class NsOfficeMasterSearch, which F cannot reach through
        // the derived type.
        var labList = (FarPoint.Win.Spread.FpSpread)typeof(Galvetix.Controls.DB.UI.NsOfficeMasterSearch).GetField("spList", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(lab)!;
        Assert.Equal(2, labList.ActiveSheet.RowCount);
        var post = new Galvetix.Controls.DB.UI.NsSearchPostNo();
        // The postal code is passed in two parts, 100 and 0001; one row is expected.
        await post.searchProcess("100", "0001");
        Assert.Equal(1, F<FarPoint.Win.Spread.FpSpread>(post, "spList").ActiveSheet.RowCount);
    }
}
