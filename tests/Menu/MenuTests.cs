/*
 * Runs the main menu against local services: sign-in fills UserInfo and the contract's menus,
 * machine binding registers or refuses this PC by MAC address, and two-step sign-in reads the
 * mailed code from a mail log. It also sends a blob up and back and checks that ScreenHost opens,
 * initializes and scales screens. The later tests run the real main form on an STA thread or
 * inside Tests.Welmera.ScreenHost.Run, poll with Task.Delay until the UI catches up, and reach
 * private controls and handlers by reflection. The Menu collection keeps these tests from running
 * in parallel, since they share static UserInfo and UserSetting state, and each test removes the
 * rows it adds under C0001 in finally.
 */
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Controls.Util;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Ns.Common.Function;
using Ns.Common.Interface;
using Ns.Common.User;
using NSMENU;
using Xunit;

// The main menu's start (sign-in, two-step code, machine binding), blob storage and opening a screen,
// against the local PostgreSQL, the HTTP stand-in and Azurite (scripts/services.sh).
[Collection("Menu")]
public class MenuTests
{
    /// <summary>
    /// Settings are loaded for every test instance before any sign-in or database call.
    /// </summary>
    public MenuTests() => Startup.LoadSettings();

    private static async Task Sql(string sql, bool system = false)
    {
        using var db = new DatabaseHelper(isSystem: system);
        await db.OpenConnectionAsync();
        await db.ExecuteAsync(sql, new Dictionary<string, object> { { "@c", "C0001" }, { "@u", "local-user" } });
    }

    [Fact]
    public async Task SignInFillsUserInfoAndTheMenusOfTheContract()
    {
        EntraLoginHelper.SignOut();
        // Signing out first forces a fresh sign-in, and null is the result that carries no error
        // message.
        Assert.Null(await Startup.SignInAsync(null));

        Assert.Equal(new[] { "local-user", "ローカル ユーザー", "C0001", "user@localhost" },
            new[] { UserInfo.UserId, UserInfo.UserName, UserInfo.CustomerId, UserInfo.Mail });
        Assert.Equal("STD", UserSetting.UserContract!.ServiceKind);
        // Every catalog entry is allowed for the STD contract, so filtering by contract keeps the
        // full count.
        Assert.Equal(MenuCatalog.Entries.Count, MenuCatalog.ForContract(UserSetting.UserContract).Count);
    }

    [Fact]
    public async Task AnUnregisteredMachineIsRegisteredAndAnotherUsersPcRefused()
    {
        await Startup.SignInAsync(null);
        // Removing the user's binding makes this PC unregistered, so the next bind must register
        // it.
        await Sql("DELETE FROM LinkUserToMachine WHERE CustomerId = @c AND UserId = @u", system: true);

        Assert.Null(await Startup.BindMachineAsync());
        using (var db = new DatabaseHelper(isSystem: true))
        {
            await db.OpenConnectionAsync();
            var rows = await db.GetDataAsync("SELECT MacAddress FROM LinkUserToMachine WHERE CustomerId = 'C0001' AND UserId = 'local-user' AND 削除フラグ = '0'", new Dictionary<string, object>());
            // Exactly one live row is expected, holding the first address GetMacAddressList
            // returns.
            Assert.Equal(NsFunctions.GetMacAddressList()[0], Assert.Single(rows.Rows.Cast<System.Data.DataRow>())[0]);
        }

        // the user is bound to another PC: this one is refused, nothing is registered over it
        await Sql("UPDATE LinkUserToMachine SET MacAddress = 'AA-BB-CC-DD-EE-FF' WHERE CustomerId = @c AND UserId = @u", system: true);
        // With the row moved to a different MAC, the call returns the refusal message instead of
        // binding this PC over it.
        Assert.Equal("この PC は登録されていません。", await Startup.BindMachineAsync());
        await Sql("DELETE FROM LinkUserToMachine WHERE CustomerId = @c AND UserId = @u", system: true);
    }

    /// <summary>Reads the mailed code from the stand-in's mail log, tries a wrong one first.</summary>
    private sealed class MailLogCodeUi : ITwoStepVerificationUi
    {
        /// <summary>
        /// Holds each verify result in order: the wrong code first, then the mailed one.
        /// </summary>
        public readonly List<bool> Verified = new();

        public TwoStepVerificationResult Execute(MailOtpServiceProvider provider, TwoStepVerificationContext context)
        {
            // Execute is synchronous, so the async provider calls run through Task.Run and are
            // blocked on. If the code cannot be created, the step fails before the log is read.
            if (!Task.Run(() => provider.CreateOTP(600)).GetAwaiter().GetResult()) return TwoStepVerificationResult.Failed;
            // The log folder comes from an environment variable, with a fixed default folder when
            // it is unset.
            string log = Path.Combine(Environment.GetEnvironmentVariable("GALVETIX_STANDIN") ?? "/var/tmp/galvetix-standin", "mail.log");
            // Takes the last log line for this user, matched on its tab-delimited user= field, and
            // the text after the line's final '='. Earlier mails to the same user are ignored.
            string code = File.ReadAllLines(log).Last(l => l.Contains("\tuser=" + context.UserId + "\t")).Split('=').Last();
            // The wrong code is the real one plus one, wrapped to six digits: 123456 gives 123457
            // and 999999 gives 000000, so it always differs from the real code.
            string wrong = ((int.Parse(code) + 1) % 1000000).ToString("D6");
            Verified.Add(Task.Run(() => provider.VerifyOtpAsync(wrong)).GetAwaiter().GetResult());
            Verified.Add(Task.Run(() => provider.VerifyOtpAsync(code)).GetAwaiter().GetResult());
            // The result depends only on the second check, the one with the mailed code.
            return Verified.Last() ? TwoStepVerificationResult.Success : TwoStepVerificationResult.Failed;
        }
    }

    [Fact]
    public async Task AUserWhoNeedsTwoStepPassesOnlyWithTheMailedCode()
    {
        await Startup.SignInAsync(null);
        // Marks local-user as needing two-step; ON CONFLICT lets a leftover row pass, and finally
        // removes the row so later sign-ins skip two-step.
        await Sql("INSERT INTO RequireTwoStepVerification (CustomerId, UserId, CreatedBy) VALUES (@c, @u, @u) ON CONFLICT DO NOTHING");
        try
        {
            EntraLoginHelper.SignOut();
            var ui = new MailLogCodeUi();
            Assert.Null(await Startup.SignInAsync(ui));
            // The wrong code must be refused and the mailed one accepted, in that order.
            Assert.Equal(new[] { false, true }, ui.Verified);
        }
        finally
        {
            await Sql("DELETE FROM RequireTwoStepVerification WHERE CustomerId = @c AND UserId = @u");
        }
    }

    [Fact]
    public async Task ABlobGoesUpAndComesBack()
    {
        await Startup.SignInAsync(null);
        string dir = Path.Combine(Path.GetTempPath(), "menu-blob-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "up.txt"), "給与明細 2026-12");
        // A GUID blob name under tests/ keeps runs from overwriting each other.
        string blobName = "tests/" + Guid.NewGuid().ToString("N") + ".txt";

        var blob = new BlobAccessHelper();
        // CreateIfNotExists lets the upload create the container when the storage has none yet.
        Assert.True(await blob.UploadFileToBlobAsync(Path.Combine(dir, "up.txt"), blobName, BlobAccessHelper.ContainerExistenceBehavior.CreateIfNotExists));
        Assert.True(await blob.DownloadFileToBlobAsync(blobName, Path.Combine(dir, "down.txt")));
        Assert.Equal("給与明細 2026-12", File.ReadAllText(Path.Combine(dir, "down.txt")));
        // A missing blob yields false rather than an exception.
        Assert.False(await blob.DownloadFileToBlobAsync("tests/missing.txt", Path.Combine(dir, "none.txt")));
        Directory.Delete(dir, true);
    }

    /// <summary>A screen as the parts write them: loads in Initialize, then raises TidyUp.</summary>
    public sealed class ProbeScreen : UserControl, ISubContent, IDetailContent, IEventHandlerTidyUp
    {
        /// <summary>
        /// Child starts 100 wide, so a layout scale of 1.5 should make it 150.
        /// </summary>
        public readonly Button Child = new Button { Bounds = new Rectangle(10, 10, 100, 20) };
        public bool Loaded, LaidOutAfterLoad;
        public event EventHandler<ControlTidyUp>? TidyUp;

        public ProbeScreen() => Controls.Add(Child);

        public async Task Initialize()
        {
            // The delay means a host that did not await Initialize would run ApplyLayout while
            // Loaded is still false.
            await Task.Delay(50);
            Loaded = true;
            TidyUp?.Invoke(this, new ControlTidyUp(this));
        }

        /// <summary>
        /// True only when the host applies layout after Initialize has finished.
        /// </summary>
        public void ApplyLayout() => LaidOutAfterLoad = Loaded;
    }

    [Fact]
    public async Task TheMenuOpensAScreenAwaitsItsInitializeAndScalesIt()
    {
        // no message loop runs here: awaits must not wait for one (creating a control would install its context)
        WindowsFormsSynchronizationContext.AutoInstall = false;
        var panel = new Panel { Size = new Size(800, 600) };
        var host = new ScreenHost(panel);
        // The scale factor is static, so finally puts it back to 1 for the other tests.
        UserSetting.LayoutScaleFactor = 1.5f;
        try
        {
            // The entry names ProbeScreen by its assembly-qualified type name, and OpenAsync
            // returns the screen it created.
            var screen = (ProbeScreen)await host.OpenAsync(new MenuEntry(999, "probe", typeof(ProbeScreen).AssemblyQualifiedName!));

            Assert.Same(screen, Assert.Single(panel.Controls.Cast<Control>()));
            Assert.True(screen.LaidOutAfterLoad);
            // 100 × 1.5 = 150.
            Assert.Equal(150, screen.Child.Width);
        }
        finally
        {
            UserSetting.LayoutScaleFactor = 1f;
        }
        // An entry whose type cannot be loaded reports IsAvailable as false instead of failing.
        Assert.False(new MenuEntry(998, "未作成", "Nowhere.Screen, Nowhere").IsAvailable);
    }

    /// <summary>
    /// Resumes awaits on the form's thread. (Mono's WindowsFormsSynchronizationContext posts through one control made on
    /// the first thread that touched the class, e.g. the test thread of TheMenuOpensAScreen…, where no message loop runs.)
    /// </summary>
    private sealed class FormContext : SynchronizationContext
    {
        private readonly Control form;
        public FormContext(Control form) => this.form = form;
        /// <summary>
        /// Each posted callback is marshalled to the form's thread with BeginInvoke. Send is not
        /// overridden, so it runs on the caller as in the base class.
        /// </summary>
        public override void Post(SendOrPostCallback d, object? state) => form.BeginInvoke(d, state);
    }

    [Fact]
    public void TheMenuOpensEveryBuiltEntryAndAScreensCloseEventClosesIt()
    {
        var opened = new List<string>();
        var dialogs = new List<string>();
        // These lists are filled on the UI thread and read after Join. failure carries any
        // exception out, since a throw inside Shown would not reach the test.
        Exception? failure = null;
        // the menu on its own UI thread with a message loop, as NSMENU runs; each message box is closed (×) and its text kept
        var thread = new Thread(() =>
        {
            var form = Program.CreateMainForm();
            // Installed before Application.Run so awaits in the Shown handler resume on the form's
            // thread.
            SynchronizationContext.SetSynchronizationContext(new FormContext(form));
            // Every 200 ms on the UI thread, each visible message dialog is closed with its text
            // kept, and each record choice is closed, so no modal window stalls the loop.
            var closer = new System.Windows.Forms.Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                foreach (var d in Application.OpenForms.OfType<NsMessageDialog>().Where(d => d.Visible).ToList())
                {
                    dialogs.Add(d.MessageLabel.Text);
                    d.Close();
                }
                // 健保組合・基金団体・体系グループ: closing the record choice opens a new record
                foreach (var c in Application.OpenForms.OfType<RecordChoice>().Where(c => c.Visible).ToList()) c.Close();
            };
            closer.Start();
            form.Shown += async (s, e) =>
            {
                try
                {
                    while (form.lstMenu.Items.Count == 0) await Task.Delay(100);  // signed in, menu listed
                    // ToList takes the available entries before opening screens changes the UI.
                    foreach (var entry in form.lstMenu.Items.Cast<MenuEntry>().Where(m => m.IsAvailable).ToList())
                    {
                        form.lstMenu.SelectedItem = entry;
                        await form.OpenSelectedAsync();
                        // Each record holds the title, the status label, whether the current
                        // screen has a parent, and the texts of dialogs raised while opening. A
                        // clean open reads title:title:True: with nothing after it.
                        opened.Add($"{entry.Title}:{form.lblStatus.Text}:{form.host.Current?.Parent != null}:{string.Join("|", dialogs)}");
                        dialogs.Clear();
                    }
                    // 不就労控除 (opened last): its 戻る button raises UnemployedMstDetail_Close, and the host closes it
                    var screen = form.host.Current!;
                    ((ucButton)screen.Controls.Find("btnReturn", true).Single()).PerformClick();
                    // The return button must leave host.Current null and the screen disposed.
                    opened.Add($"closed:{form.host.Current == null && screen.IsDisposed}");
                }
                catch (Exception ex) { failure = ex; }
                finally { form.Close(); }
            };
            Application.Run(form);
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // The three-minute limit turns a hang into a failure that lists the entries opened so far.
        Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "hung after " + string.Join(", ", opened));
        Assert.Null(failure);
        var expected = MenuCatalog.Entries.Select(m => $"{m.Title}:{m.Title}:True:").ToList();  // every entry is built
        // The closing check depends on 不就労控除 being the last catalog entry.
        Assert.Equal("不就労控除", expected.Last().Split(':')[0]);
        Assert.Equal(expected.Append("closed:True"), opened);
    }

    /// <summary>健保組合, 基金団体 and 体系グループ (no list screens): the menu lists 新規 and the saved records, and opens the chosen one for editing.</summary>
    [Fact]
    public async Task TheRecordEntriesOpenTheChosenSavedRecordForEditing()
    {
        using var db = new Tests.Ky.KyDb();
        await db.Insert("健保組合マスタ", new() { ["健保組合SEQ"] = 4, ["健保組合コード"] = "04", ["健保組合名称"] = "北健保", ["保険者区分"] = "2" });
        await db.Insert("健保組合料率マスタ", new() { ["健保組合SEQ"] = 4, ["健保組合料率SEQ"] = 1, ["適用開始日"] = new DateTime(2025, 4, 1) });
        await db.Insert("基金団体マスタ", new() { ["基金団体SEQ"] = 5, ["基金団体コード"] = "05", ["基金団体名称"] = "北基金" });
        await db.Insert("基金団体料率マスタ", new() { ["基金団体SEQ"] = 5, ["基金団体料率SEQ"] = 1, ["適用開始日"] = new DateTime(2025, 4, 1) });
        // KyDb supplies a customer of its own. One saved record each for the health-insurance
        // union, the fund and a second pay group means each choice lists 新規 followed by one
        // record.
        await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 6, ["体系グループコード"] = "06", ["体系グループ名称"] = "日給者" });
        UserInfo.SetUserInfo(new List<string> { "tester", "テスト", db.CustomerId, "t@example.invalid" });
        UserSetting.SelectedJgy = 1;
        using var ui = new Tests.Welmera.ScreenHost();
        var listed = new List<string>();
        // Each RecordChoice is answered by keeping its items and picking index 1, the first saved
        // record after 新規.
        ui.Answer<RecordChoice>(c => { listed.Add(string.Join("|", c.lstRecords.Items.Cast<object>())); c.lstRecords.SelectedIndex = 1; c.DialogResult = DialogResult.OK; });
        var opened = new List<string>();
        await Tests.Welmera.ScreenHost.Run(async form =>
        {
            var host = new ScreenHost(form);
            foreach (var id in new[] { 202, 203, 305 })
            {
                var screen = await host.OpenAsync(MenuCatalog.Entries.Single(e => e.MenuId == id));
                await ui.Done();
                // Each screen type reports its display mode with its title or code, so Edit shows
                // a saved record was opened rather than a new one.
                opened.Add(screen switch
                {
                    SELRABEX.SELRABEX_Entry k => $"{k.DispType}:{k.Controls.Find("lblTitle", true)[0].Text}",
                    NSC003.NSC003_Entry f => $"{f.DispType}:{f.Controls.Find("lblTitle", true)[0].Text}",
                    ELDARO.ucPayrollSystemDetail p => $"{p.displayShowType}:{((ucTextBox)p.Controls.Find("txtPayrollSystemCode", true)[0]).InputText}",
                    _ => screen.GetType().Name,
                });
            }
            host.Close();
        });
        Assert.Equal(new[] { "新規|04  北健保", "新規|05  北基金", "新規|06  日給者" }, listed);
        // The pay-group screen is read from its code text box, so only 06 appears.
        Assert.Equal(new[] { "Edit:04 北健保", "Edit:05 北基金", "Edit:06" }, opened);
        Assert.Empty(ui.Errors);
    }

    /// <summary>101 makes an opened office the selected one and, deleting it, sets 0: the menu shows the office the screens use.</summary>
    [Fact]
    public async Task TheMenuShowsTheOfficeOpenedIn101AndTheFirstLiveOneAfterTheSelectedIsDeleted()
    {
        // A second live office, so the box holds two items while 951 exists.
        await Sql("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所コード, 事業所名称, 削除フラグ) VALUES (@c, 951, '951', '951支店', '0')");
        var shown = new List<string>();
        UserSetting.SelectedJgy = 0;
        try
        {
            using var ui = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async _ =>
            {
                var menu = Program.CreateMainForm();
                menu.Show();
                while (menu.lstMenu.Items.Count == 0) await Task.Delay(100);
                var box = (ComboBox)typeof(frmMain).GetField("cmbJgy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(menu)!;
                // The first case opens 951 the way the office list does; the second deletes 951
                // and sets 0, as deleting the selected office does.
                foreach (var (seq, name) in new[] { (951, "951支店"), (0, "") })
                {
                    // as ucJgyDataSearch opens an office / ucJgyMstDetail deletes the selected one
                    if (seq == 0) await Sql("UPDATE 事業所マスタ SET 削除フラグ = '1' WHERE CustomerId = @c AND 事業所SEQ = 951");
                    UserSetting.SelectedJgyName = name;
                    UserSetting.SelectedJgy = seq;
                    // Polls for up to 3 seconds: for 951 until the title leaves 本社, and for 0
                    // until it returns to 本社.
                    for (int i = 0; i < 30 && menu.Text == "NSMENU - 本社" == (seq != 0); i++) await Task.Delay(100);
                    shown.Add($"{menu.Text}:{box.Text}:{box.Items.Count}:{UserSetting.SelectedJgy}");
                }
                menu.Close();
            });
        }
        finally { await Sql("DELETE FROM 事業所マスタ WHERE CustomerId = @c AND 事業所SEQ = 951"); }
        // After the delete, the menu falls back to office 1, the only live one, with one item in
        // the box.
        Assert.Equal(new[] { "NSMENU - 951支店:951支店:2:951", "NSMENU - 本社:本社:1:1" }, shown);
    }

    /// <summary>Another office picked in the menu's box: the shown 役職一覧 is opened again on it; a switch a screen refuses (editing) keeps all.</summary>
    [Fact]
    public async Task AnOfficePickedInTheBoxShowsTheOpenScreenOnItUnlessAScreenRefuses()
    {
        await Sql("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所コード, 事業所名称, 削除フラグ) VALUES (@c, 951, '951', '951支店', '0')");
        await Sql("INSERT INTO 役職マスタ (CustomerId, 事業所SEQ, 役職SEQ, 役職コード, 役職名称, 削除フラグ) VALUES (@c, 1, 901, '01', '課長', '0'), (@c, 951, 902, '02', '部長', '0')");
        var shown = new List<string>();
        UserSetting.SelectedJgyName = "本社";
        UserSetting.SelectedJgy = 1;
        // A handler that cancels SelectedJgyChanging acts as a screen holding unsaved edits.
        EventHandler<System.ComponentModel.CancelEventArgs> editing = (s, e) => e.Cancel = true;
        try
        {
            using var ui = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async _ =>
            {
                var menu = Program.CreateMainForm();
                menu.Show();
                while (menu.lstMenu.Items.Count == 0) await Task.Delay(100);
                // Menu 103 lists the selected office's 役職 rows: 課長 for office 1 and 部長 for 951.
                menu.lstMenu.SelectedItem = menu.lstMenu.Items.Cast<MenuEntry>().Single(m => m.MenuId == 103);
                await menu.OpenSelectedAsync();
                var box = (ComboBox)typeof(frmMain).GetField("cmbJgy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(menu)!;
                // the list fills after its factory hands it over (Initialize not awaited)
                string Post() => menu.host.Current!.Controls.OfType<FarPoint.Win.Spread.FpSpread>().Single().ActiveSheet is var sheet && sheet.RowCount == 1 ? sheet.Cells[0, 1].Text : sheet.RowCount + "";
                for (int i = 0; i < 30 && Post() != "課長"; i++) await Task.Delay(100);
                // The first pass has the switch refused, the second lets it through.
                foreach (bool refused in new[] { true, false })
                {
                    if (refused) UserSetting.SelectedJgyChanging += editing;
                    box.SelectedIndex = 1;  // 951支店, picked by hand
                    // Setting SelectedIndex does not raise SelectionChangeCommitted, so the
                    // protected method is invoked to act as a pick by hand.
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(box, new object[] { EventArgs.Empty });
                    // Removed at once so only the first pass is refused; finally removes it again
                    // in case something throws first.
                    UserSetting.SelectedJgyChanging -= editing;
                    for (int i = 0; i < 30 && !refused && Post() != "部長"; i++) await Task.Delay(100);
                    shown.Add($"{menu.Text}:{box.Text}:{UserSetting.SelectedJgy}:{Post()}");
                }
                menu.Close();
            });
        }
        finally
        {
            UserSetting.SelectedJgyChanging -= editing;
            await Sql("DELETE FROM 役職マスタ WHERE CustomerId = @c AND 役職SEQ IN (901, 902)");
            await Sql("DELETE FROM 事業所マスタ WHERE CustomerId = @c AND 事業所SEQ = 951");
        }
        // Refused: title, box, office and list all stay on 本社. Allowed: all of them move to 951
        // and the list shows 部長.
        Assert.Equal(new[] { "NSMENU - 本社:本社:1:課長", "NSMENU - 951支店:951支店:951:部長" }, shown);
    }

    /// <summary>101's office entry edited: a switch asked from the menu's box and one from 101's list are refused, each with E0000023 once.</summary>
    [Fact]
    public async Task ASwitchRefusedByAnEditedEntryShowsE0000023OnceFromTheBoxAndFrom101()
    {
        await Sql("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所コード, 事業所名称, 削除フラグ) VALUES (@c, 951, '951', '951支店', '0')");
        var shown = new List<string>();
        UserSetting.SelectedJgyName = "本社";
        UserSetting.SelectedJgy = 1;
        try
        {
            using var ui = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async _ =>
            {
                var menu = Program.CreateMainForm();
                menu.Show();
                while (menu.lstMenu.Items.Count == 0) await Task.Delay(100);
                menu.lstMenu.SelectedItem = menu.lstMenu.Items.Cast<MenuEntry>().Single(m => m.MenuId == 101);
                await menu.OpenSelectedAsync();
                var list = menu.host.Current!;
                var sheet = list.Controls.Find("spJgyList", true).OfType<FarPoint.Win.Spread.FpSpread>().Single().ActiveSheet;
                for (int i = 0; i < 30 && sheet.RowCount != 2; i++) await Task.Delay(100);
                // The grid's private double-click handler is called directly with a
                // CellClickEventArgs for the wanted row.
                var open = list.GetType().GetMethod("spJgyList_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
                // 本社 (row 0, the selected office) opened and its name changed, not saved
                open.Invoke(list, new object[] { null!, new FarPoint.Win.Spread.CellClickEventArgs(sheet, 0, 1, 0, 0, MouseButtons.Left, false, false) });
                // The newest detail window is the entry just opened for 本社.
                var window = NsModalManager.Instance.DetailForms.Last();
                var entry = (Control)window.Content.GetType().GetField("ucEntry", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(window.Content)!;
                ((ucTextBox)entry.Controls.Find("utxtJgyName", true).Single()).InputText = "本社（編集中）";
                // 951支店 picked in the menu's box, then double-clicked in 101's list
                var box = (ComboBox)typeof(frmMain).GetField("cmbJgy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(menu)!;
                box.SelectedIndex = 1;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(box, new object[] { EventArgs.Empty });
                open.Invoke(list, new object[] { null!, new FarPoint.Win.Spread.CellClickEventArgs(sheet, 1, 1, 0, 0, MouseButtons.Left, false, false) });
                // Messages is read under its lock. One refusal comes from the box and one from the
                // list.
                lock (ui.Messages) shown.AddRange(ui.Messages);
                shown.Add($"{box.Text}:{UserSetting.SelectedJgy}");
                window.Content.Dispose();
                window.Close();
                menu.Close();
            });
        }
        finally { await Sql("DELETE FROM 事業所マスタ WHERE CustomerId = @c AND 事業所SEQ = 951"); }
        // Both refusals give the same message, and the office stays 本社 (1).
        Assert.Equal(new[] { "データ編集中のため、事業所を切り替えられません。", "データ編集中のため、事業所を切り替えられません。", "本社:1" }, shown);
    }

    /// <summary>An office switch closes the open detail windows (unedited, still on the old office); 101's own switch (IsSkipClose) keeps its entries.</summary>
    [Fact]
    public async Task AnOfficeSwitchClosesTheOpenDetailWindowsBut101sOwnSwitchKeepsThem()
    {
        // 951支店 with 本社's settings rows, so that its entry opens as 本社's does
        var tables = new[] { "事業所基本設定マスタ", "事業所社保情報", "事業所労保設定マスタ" };
        await Sql("INSERT INTO 事業所マスタ (CustomerId, 事業所SEQ, 事業所コード, 事業所名称, 削除フラグ) VALUES (@c, 951, '951', '951支店', '0')");
        // Copies 本社's rows of each settings table to 951: the row as jsonb, merged with 事業所seq
        // 951, is turned back into a row by jsonb_populate_record. The key is lower case because
        // PostgreSQL folds unquoted column names. The doubled braces escape the interpolated
        // string.
        foreach (var t in tables) await Sql($"INSERT INTO {t} SELECT (jsonb_populate_record(NULL::{t}, to_jsonb(t) || '{{\"事業所seq\": 951}}')).* FROM {t} t WHERE CustomerId = @c AND 事業所SEQ = 1");
        var open = new List<string>();
        UserSetting.SelectedJgyName = "本社";
        UserSetting.SelectedJgy = 1;
        try
        {
            using var ui = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async _ =>
            {
                var menu = Program.CreateMainForm();
                menu.Show();
                while (menu.lstMenu.Items.Count == 0) await Task.Delay(100);
                menu.lstMenu.SelectedItem = menu.lstMenu.Items.Cast<MenuEntry>().Single(m => m.MenuId == 101);
                await menu.OpenSelectedAsync();
                var grid = (FarPoint.Win.Spread.FpSpread)menu.host.Current!.Controls.Find("spJgyList", true).Single();
                // 101: 本社's row double-clicked (its entry opens), then 951支店's (101 switches to it with IsSkipClose)
                foreach (int row in new[] { 0, 1 })
                {
                    // CellBounds is not public, so it is invoked to get the rectangle of column 2
                    // in the row. A mouse-down and a double-click 5 pixels inside it then go
                    // through Control's protected handlers, as a real click would.
                    var cell = (Rectangle)typeof(FarPoint.Win.Spread.FpSpread).GetMethod("CellBounds", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(grid, new object[] { grid.ActiveSheet, row, 2 })!;
                    foreach (var (name, clicks) in new[] { ("OnMouseDown", 1), ("OnMouseDoubleClick", 2) })
                        typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, clicks, cell.X + 5, cell.Y + 5, 0) });
                    // Waits until row + 1 detail windows are visible.
                    for (int i = 0; i < 50 && NsModalManager.Instance.DetailForms.Count(f => f.Visible) <= row; i++) await Task.Delay(100);
                }
                // Expected: office 951 selected, with both entries still open after 101's own
                // switch.
                open.Add($"{UserSetting.SelectedJgy}:{NsModalManager.Instance.DetailForms.Count(f => f.Visible)}");
                // 本社 picked in the menu's box: both entries, unedited, close
                var box = (ComboBox)typeof(frmMain).GetField("cmbJgy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(menu)!;
                box.SelectedIndex = 0;
                typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.Invoke(box, new object[] { EventArgs.Empty });
                // Polls until every detail window has closed.
                for (int i = 0; i < 30 && NsModalManager.Instance.DetailForms.Count > 0; i++) await Task.Delay(100);
                open.Add($"{UserSetting.SelectedJgy}:{NsModalManager.Instance.DetailForms.Count}");
                menu.Close();
            });
            Assert.Empty(ui.Errors);
        }
        finally
        {
            // Removes office 951 from the copied settings tables and from 事業所マスタ.
            foreach (var t in tables.Append("事業所マスタ")) await Sql($"DELETE FROM {t} WHERE CustomerId = @c AND 事業所SEQ = 951");
        }
        Assert.Equal(new[] { "951:2", "1:0" }, open);
    }
}
