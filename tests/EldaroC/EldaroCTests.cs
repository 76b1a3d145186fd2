/*
 * Drives ELDARO screens against a per-test database: each test seeds rows through KyDb, calls
 * SignIn, then either hosts a screen in a ScreenHost form or calls a detail control's Show/Save
 * methods directly, and reads results back from the screen, its controllers or raw SQL. The
 * payroll data search tests press real buttons and menu entries, and host.Done waits for the list
 * to load. ScreenHost.Answer catches the report viewer when it opens and records its rendered
 * lines, which the test then compares field by field. SignIn writes process-wide statics, so it
 * runs right after the database is created and before any screen exists.
 */
using ELDARO;
using ELDARO.DRALALIN.View.PayrollDataSearch;
using ELDARO.NSA009.Controller;
using ELDARO.NSA009.Model;
using Galvetix.Controls;
using Galvetix.Utility;
using NSA012.Controller;
using NSA012.Model;
using NSA012.View;
using Ns.Common.User;
using Tests.Ky;
using Tests.Welmera;
using Xunit;

namespace Tests.EldaroC
{
    /// <summary>
    /// ELDARO group C on the local PostgreSQL: the payroll data search printing pay slips and the payment list
    /// (ucPayrollDataSearch's 印刷 menu into 003's viewer, its zoom buttons pressed), payslip remarks edited in ucKyMeisaiCommentDetail, and the 不就労控除 master
    /// saved from ucUnemployedMstDetail.
    /// </summary>
    public class EldaroCTests
    {
        /// <summary>
        /// Puts the signed-in user's fields, with this database's CustomerId, into UserInfo and
        /// sets UserSetting.SelectedJgy to 1, the same value every test inserts as 事業所SEQ.
        /// </summary>
        static void SignIn(KyDb db)
        {
            // With AutoInstall off, creating controls on a test thread does not replace that
            // thread's SynchronizationContext with a WinForms one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;
        }

        /// <summary>
        /// Reflection flags for reading the viewer form's fields, whether private or public.
        /// </summary>
        const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;

        /// <summary>
        /// Searches all descendants and takes the first control with the name; no match throws on
        /// [0], and a control of another type fails the cast.
        /// </summary>
        static T Find<T>(Control screen, string name) where T : Control => (T)screen.Controls.Find(name, true)[0];

        [Fact]
        public async Task SearchListsTheMonthsEmployeesAndTheirPaySlipsHoldTheAmounts()
        {
            using var db = new KyDb();
            SignIn(db);
            await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["体系グループコード"] = "1", ["体系グループ名称"] = "正社員" });
            await db.Insert("事業所マスタ", new() { ["事業所SEQ"] = 1, ["事業所名称"] = "本社", ["電話番号"] = "03-0000-0000" });
            await db.Insert("給与項目", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = 1, ["項目分類"] = "3", ["項目名称1"] = "基本給",
                ["入力単位"] = "01", ["整数部桁数"] = 7, ["小数部桁数"] = 0, ["有効フラグ"] = "1", ["印字有無"] = "1", ["並び順"] = 1 });
            await db.Insert("給与項目", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = 2, ["項目分類"] = "1", ["項目名称1"] = "残業時間",
                ["入力単位"] = "03", ["整数部桁数"] = 1, ["小数部桁数"] = 2, ["有効フラグ"] = "1", ["印字有無"] = "1", ["並び順"] = 2 });
            // Only 山田 (個人SEQ 1) gets a 勤怠 value, 7.5 for item 2 in 202604; the payment list must
            // show it unrounded, both on his line and in the total.
            await db.Execute("INSERT INTO 給与データ勤怠値 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 項目SEQ, 項目値) VALUES (@CustomerId, 1, '202604', 1, 1, 2, 7.5)");
            // 個人SEQ does not follow the code: 鈴木 has SEQ 3 but code 0002, so the expected row
            // order rests on codes, not on SEQs.
            foreach (var (seq, code, sei, pay) in new[] { (1, "0001", "山田", 305123L), (3, "0002", "鈴木", 0L), (2, "0003", "佐藤", 280456L) })   // 鈴木 without slip lines
            {
                // one more employee in another month must not be listed
                foreach (var month in new[] { "202604", "202603" })
                {
                    // Each employee gets a 給与データ row in 202604 and again in 202603; the search for
                    // 202604 must list only three rows.
                    await db.Insert("給与データ", new() { ["事業所SEQ"] = 1, ["支給月度"] = month, ["個人SEQ"] = seq, ["体系グループSEQ"] = 1, ["個人コード"] = code,
                        ["姓"] = sei, ["名"] = "太郎", ["支払日"] = new DateTime(2026, 4, 25), ["支給額合計"] = pay, ["控除額合計"] = 0L, ["差引支給額"] = pay,
                        ["給与支払額1"] = pay, ["給与支払方法1"] = "1" });
                    // 佐藤 (SEQ 2) gets NULL 標準報酬 in both months, which the slip must print as 0 for
                    // 健康保険.
                    await db.Execute("INSERT INTO 給与データ計算根拠 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 部門名称, 健保標準報酬月額, 厚年標準報酬月額, 税法上扶養人数) VALUES (@CustomerId, 1, @m, @s, 1, '総務', @k, @k, 0)",
                        new() { ["@m"] = month, ["@s"] = seq, ["@k"] = seq == 2 ? DBNull.Value : 300000 });   // 佐藤 without 標準報酬
                    if (month == "202603" && seq == 2) break;
                }
                // 支給値 rows go in only for 202604 and only when pay is above zero, so 鈴木 gets no
                // slip lines and 佐藤 takes the second slip slot.
                if (pay > 0) await db.Execute("INSERT INTO 給与データ支給値 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 項目SEQ, 項目値) VALUES (@CustomerId, 1, '202604', @s, 1, 1, @v)",
                    new() { ["@s"] = seq, ["@v"] = pay });
            }
            // the screen as the menu hosts it: the month's list, both employees checked, then 印刷 → each report; the viewer comes up
            using var host = new ScreenHost();
            clsReportCommon.REPORT_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report");   // the test host's StartupPath is dotnet's
            var shown = new List<List<Dictionary<string, string>>>();   // per viewer: its lines (item name → text), all pages
            // Runs when the viewer form opens: it pulls the rendered document from the viewer's
            // private fields, presses the four zoom buttons and the print button, records the
            // pages, then closes the form so the next print can start.
            host.Answer<ActiveReportsSample.Views.frmSampleMultiViewer>(v =>
            {
                var viewer = typeof(ActiveReportsSample.Views.frmSampleMultiViewer).GetField("multiViewer", Any)!.GetValue(v);
                var doc = (GrapeCity.ActiveReports.Layout.RenderedDocument)viewer!.GetType().GetField("document", Any)!.GetValue(viewer)!;
                var strip = ((GrapeCity.ActiveReports.Viewer.Win.Viewer)viewer).Toolbar.ToolStrip;
                foreach (var zoom in new[] { "FitPage", "FitWidth", "ZoomOut", "ZoomIn" }) strip.Items[zoom].PerformClick();   // ページに合わせる … 拡大
                strip.Items[2].PerformClick();   // 印刷 (no printer here: spooled as PDF)
                // Each line becomes a map from item name to text; if one line holds two items with
                // the same name, only the first is kept. The lock guards against the print loop
                // reading shown.Count at the same time.
                lock (shown) shown.Add(doc.Pages.SelectMany(p => p.Lines()).Select(l => l.GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First().Text)).ToList());
                v.Close();
            });
            await ScreenHost.Run(async form =>
            {
                var screen = new ucPayrollDataSearch { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                await screen.Initialize();
                // Setting the month and pressing btnYM loads the list; host.Done waits for that
                // load before the sheet is read.
                Find<ucDate>(screen, "datPyYm").Value = new DateTime(2026, 4, 1);
                Find<ucButton>(screen, "btnYM").PerformClick();
                await host.Done();
                var sheet = Find<FarPoint.Win.Spread.FpSpread>(screen, "spKjnList").ActiveSheet;
                // Reads columns 0, 1, 2 and 4 of each row; an empty cell reads as "null", so
                // column 0 shows that no row is ticked yet.
                Assert.Equal(new[] { "null 0001 山田太郎 305123", "null 0002 鈴木太郎 0", "null 0003 佐藤太郎 280456" }, Enumerable.Range(0, sheet.RowCount)
                    .Select(r => string.Join(" ", new[] { 0, 1, 2, 4 }.Select(c => Convert.ToString(sheet.Cells[r, c].Value) is { Length: > 0 } v ? v : "null"))));
                // Ticking every row sends all three employees to both reports.
                for (int r = 0; r < sheet.RowCount; r++) sheet.Cells[r, 0].Value = true;
                // 印刷 → 給与明細書, then 印刷 → 給与支給明細一覧表; each opens the viewer with its pages (closed by the answer above)
                foreach (var title in new[] { "給与明細書", "給与支給明細一覧表" })
                {
                    int before = shown.Count;
                    // Picks the 印刷 menu entry by its text; Single throws if that title is missing
                    // or appears twice.
                    Find<ucButton>(screen, "btnPrint").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == title).PerformClick();
                    // Polls every 100 ms, for up to 30 s, until the viewer answer has added this
                    // report's pages.
                    for (int i = 0; i < 300 && shown.Count == before; i++) await Task.Delay(100);
                }
            });
            Assert.Empty(host.Errors);
            // One completion message per report, two in all, with surrounding whitespace trimmed
            // before comparing.
            Assert.Equal(new[] { "印刷が完了しました。", "印刷が完了しました。" }, host.Messages.Select(m => m.Trim()));
            Assert.Equal(2, shown.Count);
            // the pay slips, two to a page (鈴木 has none, 佐藤 takes the second slot): name, 基本給, the net pay (差引支給額) and 健康保険 (0 without 標準報酬)
            var slip = shown[0].SelectMany(l => l).GroupBy(i => i.Key).ToDictionary(g => g.Key, g => string.Join("/", g.Select(i => i.Value)));
            // Slot txt1_ holds 山田 and txt2_ holds 佐藤; for each, in order: name, the first 支給
            // label, its value, the net pay and 健康保険.
            Assert.Equal(new[] { "山田 太郎", "基本給", "305123", "305123", "300000", "佐藤 太郎", "基本給", "280456", "280456", "0" },
                new[] { "1", "2" }.SelectMany(n => new[] { "氏名", "支給1", "支給_値1", "差引支給額", "健康保険" }.Select(f => slip[$"txt{n}_{f}"])));
            // the payment list: per employee its items (残業時間 7.5, not rounded) and totals, cash and transfer from the pay methods (1 = transfer)
            var list = shown[1].Where(l => l.ContainsKey("txt値")).Select(l => $"{l["txt氏名"]} {l["txtデータ項目詳細"]} {l["txt値"]}").ToList();
            // Total lines have a blank name, hence the leading space; 585579 = 305123 + 280456 for
            // 基本給 across 山田 and 佐藤.
            foreach (var s in new[] { "山田 太郎 基本給 305123", "山田 太郎 差引支給額 305123", "山田 太郎 現金支給額 0", "山田 太郎 口座振込支給額合計 305123",
                "佐藤 太郎 差引支給額 280456", "佐藤 太郎 口座振込支給額合計 280456", " 基本給 585579", "山田 太郎 残業時間 7.5", " 残業時間 7.5" })
                Assert.Contains(s, list);
        }

        [Fact]
        public async Task TheSelectHeaderCheckBoxTicksAndClearsEveryRow()
        {
            using var db = new KyDb();
            SignIn(db);
            await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["体系グループコード"] = "1", ["体系グループ名称"] = "正社員" });
            foreach (var seq in new[] { 1, 2 })
            {
                await db.Insert("給与データ", new() { ["事業所SEQ"] = 1, ["支給月度"] = "202604", ["個人SEQ"] = seq, ["体系グループSEQ"] = 1, ["個人コード"] = "000" + seq,
                    ["姓"] = "山田", ["名"] = "太郎", ["支払日"] = new DateTime(2026, 4, 25), ["支給額合計"] = 0L, ["控除額合計"] = 0L, ["差引支給額"] = 0L });
                // Each employee also needs a 計算根拠 row, with only its key columns filled.
                await db.Execute("INSERT INTO 給与データ計算根拠 (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ) VALUES (@CustomerId, 1, '202604', @s, 1)", new() { ["@s"] = seq });
            }
            using var host = new ScreenHost();
            var ticked = new List<string>();
            await ScreenHost.Run(async form =>
            {
                var screen = new ucPayrollDataSearch { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                await screen.Initialize();
                Find<ucDate>(screen, "datPyYm").Value = new DateTime(2026, 4, 1);
                Find<ucButton>(screen, "btnYM").PerformClick();
                await host.Done();
                var sp = Find<FarPoint.Win.Spread.FpSpread>(screen, "spKjnList");
                var sheet = sp.ActiveSheet;
                // the 選択 header clicked twice: every row ticked, then cleared
                for (int click = 0; click < 2; click++)
                {
                    // Clicks the header cell of column 0: x starts after the row header, the width
                    // is column 0's, and the strip is the top 20 px.
                    await ScreenHost.Mouse(sp, new Rectangle((int)sheet.RowHeader.Width, 0, (int)sheet.Columns[0].Width, 20));
                    // Gives the click handler time to update every row before the cells are read.
                    await Task.Delay(500);
                    ticked.Add(string.Join(" ", Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, 0].Value)));
                }
            });
            Assert.Empty(host.Messages);
            // First click ticks both rows, second clears both; the values read back as bool
            // strings.
            Assert.Equal(new[] { "True True", "False False" }, ticked);
        }

        [Fact]
        public async Task ThePrintMenuLetsTheMouseGoWhileItsEntryWaitsForAProgram()
        {
            using var db = new KyDb();
            SignIn(db);
            using var host = new ScreenHost();
            // a window of another UI thread stands in for 013's, which a (旧) entry waits for (ExeLauncher.LaunchWaitForExit)
            var other = new TaskCompletionSource<Form>();
            var end = new TaskCompletionSource<bool>();
            var clicked = new ManualResetEventSlim();
            // Places the second form at y 760, away from the main form at the origin, and marks
            // clicked when it receives a mouse press.
            var program = ScreenHost.Run(async f =>
            {
                f.SetBounds(0, 760, 300, 200);
                f.MouseDown += (s, e) => clicked.Set();
                other.SetResult(f);
                await end.Task;
            });
            var window = await other.Task;
            bool reached = false;
            await ScreenHost.Run(async form =>
            {
                form.Location = Point.Empty;
                var screen = new ucPayrollDataSearch { Dock = DockStyle.Fill };
                form.Controls.Add(screen);
                await screen.Initialize();
                var print = Find<ucButton>(screen, "btnPrint");
                var menu = print.ContextMenuStrip;
                // The added entry's handler blocks the main UI thread for up to 10 s, while the
                // click on the other window is sent through that window's own thread.
                var entry = menu.Items.Add("(旧)013", null, (s, e) =>
                {
                    window.BeginInvoke(new Action(() => ScreenHost.Mouse(window)));   // the user clicks 013's window
                    // reached is true only if the other window got its mouse press while this
                    // handler was still blocking.
                    reached = clicked.Wait(10000);
                });
                // 印刷 hovered: the menu opens; its entry clicked
                await ScreenHost.Mouse(print, click: false);
                for (int i = 0; i < 50 && !menu.Visible; i++) await Task.Delay(100);
                Assert.True(menu.Visible);
                // Clicks inside the entry's bounds on the menu, then waits up to 10 s for the
                // other window to be clicked.
                await ScreenHost.Mouse(menu, entry.Bounds);
                for (int i = 0; i < 100 && !clicked.IsSet; i++) await Task.Delay(100);
            });
            // Releases the second form's thread and waits for it to end before checking the
            // result.
            end.SetResult(true);
            await program;
            Assert.True(reached);
        }

        [Fact]
        public async Task RemarkIsSavedInTheDetailAndFoundAndADuplicateCodeIsRejected()
        {
            using var db = new KyDb();
            SignIn(db);
            var detail = new ucKyMeisaiCommentDetail();
            detail.SetKeyInfo(DisplayType.New, new KyMeisaiCommentModel { CustomerId = db.CustomerId });
            Assert.True(await detail.ShowKyMeisaiCommentDetail(CancellationToken.None));
            // Code "12" typed here is read back as "0012", padded to four characters.
            Find<ucTextBox>(detail, "txtCode").InputText = "12";
            Find<ucTextBox>(detail, "txtComment").InputText = "賞与は7月";
            Assert.True(await detail.SaveData());

            var found = await new KyMeisaiCommentController().GetKyMeisaiCommentList(new KyMeisaiCommentModel { CustomerId = db.CustomerId });
            Assert.Equal(("0012", "賞与は7月"), ((string)found.Rows[0]["給与明細備考コード"], (string)found.Rows[0]["給与明細備考"]));
            // the import updates a code it finds so: 12 against the stored 0012
            Assert.Equal(Convert.ToInt32(found.Rows[0]["給与明細備考SEQ"]), await clsKyMeisaiComment.GetTargetKyMeisaiCommentSeqFromCode(new KyMeisaiCommentModel { CustomerId = db.CustomerId, 給与明細備考コード = "12" }));

            // a second remark with the same code, and one with a three-letter code, are not saved
            foreach (var code in new[] { "12", "123" })
            {
                var other = new ucKyMeisaiCommentDetail();
                other.SetKeyInfo(DisplayType.New, new KyMeisaiCommentModel { CustomerId = db.CustomerId });
                Find<ucTextBox>(other, "txtCode").InputText = code;
                Find<ucTextBox>(other, "txtComment").InputText = "別の備考";
                Assert.False(await other.SaveData());
            }
            Assert.Single((await new KyMeisaiCommentController().GetKyMeisaiCommentList(new KyMeisaiCommentModel { CustomerId = db.CustomerId })).Rows);
        }

        [Fact]
        public async Task UnemployedMasterRowsAreSavedPerPayTypeAndAnOutOfRangeValueIsRejected()
        {
            using var db = new KyDb();
            SignIn(db);
            await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 3, ["体系グループコード"] = "3", ["体系グループ名称"] = "パート" });
            var screen = new ucUnemployedMstDetail();
            await screen.ShowUnemployedMstDetail(CancellationToken.None);
            // 遅早 is entered as 1 h 30 min and stored as 90 minutes (1 × 60 + 30) in 月給者_遅早免除.
            Find<ucNumber>(screen, "numAfwEx1").InputValue = 2;
            Find<ucNumber>(screen, "numAfwLim1").InputValue = 5;
            Find<ucNumber>(screen, "numBeaExHour1").InputValue = 1;
            Find<ucNumber>(screen, "numBeaExMin1").InputValue = 30;
            Assert.True(await screen.SaveData());

            // The detail is read back for 体系グループSEQ 3 and carries the group's name, パート.
            var dt = await new UnemployedMstController().searchDetail(new UnemployedMstModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 3 });
            Assert.Equal("パート", dt.Rows[0]["体系グループ名称"]);
            Assert.Equal((2, 5, 90), (Convert.ToInt32(dt.Rows[0]["月給者_欠勤免除"]), Convert.ToInt32(dt.Rows[0]["月給者_欠勤上限"]), Convert.ToInt32(dt.Rows[0]["月給者_遅早免除"])));

            // saved again with one value changed: the rows are updated
            Find<ucNumber>(screen, "numAfwLim1").InputValue = 6;
            // A second save on the same screen updates the stored rows: 欠勤上限 goes from 5 to 6, and
            // 欠勤免除 stays 2.
            Assert.True(await screen.SaveData());
            dt = await new UnemployedMstController().searchDetail(new UnemployedMstModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 3 });
            Assert.Equal((2, 6), (Convert.ToInt32(dt.Rows[0]["月給者_欠勤免除"]), Convert.ToInt32(dt.Rows[0]["月給者_欠勤上限"])));

            // out of the Designer's range (0-99): nothing is written
            Find<ucNumber>(screen, "numAfwEx1").InputValue = 150;
            // 150 is outside 0-99: SaveData returns false and the stored 欠勤免除 is still 2.
            Assert.False(await screen.SaveData());
            dt = await new UnemployedMstController().searchDetail(new UnemployedMstModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 3 });
            Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["月給者_欠勤免除"]));
        }

        [Fact]
        public async Task SavingAfterDeleteBringsTheSameRowsBackOnePerPayType()
        {
            using var db = new KyDb();
            SignIn(db);
            await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 3, ["体系グループコード"] = "3", ["体系グループ名称"] = "パート" });
            var screen = new ucUnemployedMstDetail();
            await screen.ShowUnemployedMstDetail(CancellationToken.None);
            Assert.True(await screen.SaveData());
            // 削除する, as its button does, then 保存 twice
            await new UnemployedMstController().delLogicUnemployedMst(new UnemployedMstModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 3, 削除フラグ = "1" });
            Assert.True(await screen.SaveData());
            Assert.True(await screen.SaveData());
            // Each row reads as 給与区分 followed by 削除フラグ: four 給与区分 values, 1 to 4, each once with
            // flag "0".
            var dt = await db.Select("SELECT 給与区分 || 削除フラグ AS k FROM 不就労マスタ WHERE CustomerId = @CustomerId ORDER BY 給与区分");
            Assert.Equal(new[] { "10", "20", "30", "40" }, dt.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["k"]));
        }
    }
}
