/*
 * Drives the payroll item master screens against the local database that KyDb opens for one
 * customer, then checks the rows those screens write, read back with db.Select filtered by that
 * customer. Each test signs in for the customer on office 1, seeds masters and items through
 * MonthSetUpTests, and reaches private fields and steps through the reflection helpers of
 * Tests.EldaroB.Screen. Dialogs are handled in one of three ways. DialogCloser closes every
 * NsMessageDialog and keeps its text, DialogAnswerer presses the first button, and ScreenHost runs
 * the screen on its own message loop and answers each DetailForm through a callback.
 * WindowsFormsSynchronizationContext.AutoInstall is switched off before any control is made, so an
 * await resumes without a pumped WinForms queue.
 */
using CALVERIA.Common;
using ELDARO.CALVERIA.VariousItemSetting;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common.User;
using Tests.Ky;
using Xunit;

namespace Tests.EldaroA
{
    /// <summary>
    /// Payroll item master screens (ELDARO group A) on the local PostgreSQL.
    /// </summary>
    public class PayrollItemMasterTests
    {
        /// <summary>
        /// Walks the control tree depth first and yields each ucTextBox it meets. A ucTextBox's own
        /// child controls are not searched, because the walk stops at the box itself.
        /// </summary>
        static IEnumerable<ucTextBox> Boxes(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => x is ucTextBox t ? new[] { t } : Boxes(x));

        /// <summary>While alive, closes any message dialog the screen opens (its texts are kept in Seen) so the test fails instead of waiting.</summary>
        sealed class DialogCloser : IDisposable
        {
            /// <summary>
            /// Holds one entry per closed dialog: the Text of the dialog and of all its descendant
            /// controls, joined with spaces. An empty list after a step shows that no dialog came
            /// up during it.
            /// </summary>
            public readonly List<string> Seen = new List<string>();
            /// <summary>
            /// A Forms timer raises Tick only while a message loop on its creating thread is
            /// pumping, for example the modal loop of a dialog being shown. It then checks every 50
            /// ms.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public DialogCloser()
            {
                timer.Tick += (s, e) =>
                {
                    // Matches dialogs by type name. ToList snapshots OpenForms first, because
                    // closing a form removes it from that collection and would break the
                    // enumeration.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "NsMessageDialog").ToList())
                    {
                        Seen.Add(string.Join(" ", All(f).Select(c => c.Text)));
                        f.Close();
                    }
                };
                // Starts as soon as the closer is built, so it must be created before the screen
                // whose dialogs it should catch.
                timer.Start();
            }

            /// <summary>
            /// Once disposed, the timer stops and later dialogs stay open.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// Yields c itself and then every descendant in pre-order. The type and parent checks below
        /// search the whole screen with it.
        /// </summary>
        static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public async Task VariousAllowanceNamesAreRenamedThroughTheScreen()
        {
            // a control made here would install the WinForms context, whose queue no one pumps between the awaits
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // KyDb gives the test its own CustomerId, which the @CustomerId parameter in the
            // queries below refers to.
            using var db = new KyDb();
            // Takes three characters from index 2 on, so CustomerId needs at least 5 characters.
            // For example, "AB12345" gives the set "T123", and its items get the types "T12301"
            // and "T12302".
            string set = "T" + db.CustomerId.Substring(2, 3);   // a set of this test only (給与項目セット詳細 has no CustomerId)
            // Uses the same four-value sign-in as Screen.SignIn, with the customer id third, so
            // the screen reads this customer's rows. Office 1 matches 事業所SEQ = 1 in the seeded
            // rows.
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;
            using var dialogs = new DialogCloser();
            try
            {
                // Seeds two items of the set. SEQ 11 is named 住宅手当 with 入力区分 "5". SEQ 12 has an
                // empty name and 入力区分 "0", so the screen must fill it in.
                foreach (var (seq, type, input, name) in new[] { (11, set + "01", "5", "住宅手当"), (12, set + "02", "0", "") })
                {
                    // Each item needs both a set detail row and a 給与項目 row. The set detail rows
                    // are the ones the finally block removes by set id.
                    await db.Execute("INSERT INTO 給与項目セット詳細 (項目セットID, 項目分類, 項目タイプ, 項目セット分類, 削除フラグ) VALUES (@s, '3', @t, '3', '0')",
                        new() { ["@s"] = set, ["@t"] = type });
                    await db.Insert("給与項目", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = seq, ["項目分類"] = "3", ["項目タイプ"] = type,
                        ["項目セットID"] = set, ["項目セット連番"] = 1, ["入力区分"] = input, ["項目名称"] = name, ["項目名称1"] = name, ["有効フラグ"] = "1" });
                }
                // The screen is never put on a form. Any dialog raised while it is built would
                // already show up in Seen.
                var screen = new ucVariousItemSetting();
                Assert.Empty(dialogs.Seen);
                // Loads the set's items for office 1 and lays them out as allowances. Seen is
                // checked after each of these steps so a dialog can be traced to the step that
                // raised it.
                var items = await screen.GetKyVariousItemModel(1, set);
                screen.ShowVariousItemSettings(ConstCommon.VariousItemType.Type_Teate, items);
                Assert.Empty(dialogs.Seen);
                // Keys the boxes by Tag. The asserts show that "01" holds the item of type set +
                // "01". A non-string Tag would make the cast throw, and a repeated Tag would make
                // ToDictionary throw.
                var boxes = Boxes(screen).ToDictionary(b => (string)b.Tag);
                Assert.Equal("住宅手当", boxes["01"].InputText);
                boxes["02"].InputText = "単身赴任手当（遠隔地）";   // 11 characters: short names keep 6, 5, 4

                // ReflectionProcess runs before SaveProcess, which is handed screen.kyItemModels.
                // The save works from that list, not from the boxes.
                screen.ReflectionProcess();
                Assert.True(await screen.SaveProcess(screen.kyItemModels));

                var row = (await db.Select("SELECT 入力区分, 項目名称, 項目名称2, 項目名称3, 項目名称4 FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ = 12")).Rows[0];
                // Besides the names, 入力区分 of item 12 goes from the seeded "0" to "5", the same
                // value the named item 11 has.
                Assert.Equal(new object[] { "5", "単身赴任手当（遠隔地）", "単身赴任手当", "単身赴任手", "単身赴任" }, row.ItemArray);
                // Item 11 was not edited, so its stored name must come back unchanged.
                var untouched = await db.Select("SELECT 項目名称 FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ = 11");
                Assert.Equal("住宅手当", untouched.Rows[0][0]);
            }
            finally
            {
                // Runs even when an assert fails, so the set's detail rows are removed on every
                // outcome.
                await db.Execute("DELETE FROM 給与項目セット詳細 WHERE 項目セットID = @s", new() { ["@s"] = set });
            }
        }

        [Fact]
        public async Task AnItemIsAddedToThePayGroupFromAnItemSet()
        {
            using var db = new KyDb();
            // Answers every message box with its first button, so a confirmation on save is
            // accepted, not left waiting.
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            // Seeds the masters that the insert screen lists its item sets from.
            await MonthSetUpTests.Masters(db);
            using var form = new Form();
            var screen = new ELDARO.ucInsertBasicItem();
            form.Controls.Add(screen);
            screen.SetKeyInfo(1);
            await screen.ShowInsertBasicItem(CancellationToken.None);
            // Here and in the tests below, column 0 of this sheet is the tick box, column 1 the
            // category and column 2 the item name.
            var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(screen, "spPayrollItemList").ActiveSheet;
            // Single fails if 出勤日数 appears on no row or on more than one.
            int row = Enumerable.Range(0, sheet.RowCount).Single(r => Convert.ToString(sheet.Cells[r, 2].Value) == "出勤日数");
            Assert.Equal("勤怠", sheet.Cells[row, 1].Value);

            // nothing checked: refused; the 出勤日数 set checked: the item is made under a KY01 number
            Assert.False(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
            // Ticks the row by setting the cell value directly, as a click would.
            sheet.Cells[row, 0].Value = true;
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
            // Single requires exactly one 給与項目 row for the customer after the save: the one item
            // made from the ticked set.
            var item = (await db.Select("SELECT 項目セットID, 項目分類, 項目名称4, 印字有無 FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { "AA10", "1", "出勤日数", "1" }, item.ItemArray);


            // the seeded pay group 1 of C0001 is already numbered (体系グループSEQ, 採番 JG10)
            var seq = (await db.Select("SELECT 最終番号, (SELECT max(体系グループSEQ) FROM 体系グループ WHERE CustomerId = 'C0001') FROM 採番管理 WHERE CustomerId = 'C0001' AND 採番ID = 'JG10'")).Rows[0];
            // Passes when the counter is at least the highest SEQ already stored. The counter is
            // not behind the groups that already exist.
            Assert.True(Convert.ToInt32(seq[0]) >= Convert.ToInt32(seq[1]));
        }

        [Fact]
        public async Task ASearchedSetOnTheFirstRowIsAddedWithoutTheUserDialog()
        {
            using var db = new KyDb();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // searched for 出勤: ユーザー任意設定 is filtered out, 出勤日数 is row 0; ticked, 登録する (a user dialog would be cancelled)
            using var host = new Tests.Welmera.ScreenHost();
            bool userDialog = false;
            // Called for each DetailForm the host sees. Only the user-any-settings dialog is acted
            // on: it is flagged and cancelled.
            host.Answer<DetailForm>(f =>
            {
                if (f.Content is ELDARO.ucInsertUserAnySettings kind) { userDialog = true; Tests.EldaroB.Screen.Field<ucButton>(kind, "btnCancel").PerformClick(); }
            });
            // NsMessageBox.MainForm is static and shared, so it is saved here and put back in the
            // finally block whatever the outcome.
            var main = NsMessageBox.MainForm;
            try
            {
                // Everything inside runs on the host's form and its message loop, where the
                // screen's dialogs can be shown and answered.
                await Tests.Welmera.ScreenHost.Run(async form =>
                {
                    NsMessageBox.MainForm = form;
                    var screen = new ELDARO.ucInsertBasicItem();
                    form.Controls.Add(screen);
                    screen.SetKeyInfo(1);
                    // The search text is set before ShowInsertBasicItem, so the first load is
                    // already filtered.
                    Tests.EldaroB.Screen.Field<ucTextBox>(screen, "txtSearch").InputText = "出勤";
                    await screen.ShowInsertBasicItem(CancellationToken.None);
                    var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(screen, "spPayrollItemList").ActiveSheet;
                    Assert.Equal("出勤日数", Convert.ToString(sheet.Cells[0, 2].Value));
                    sheet.Cells[0, 0].Value = true;
                    Assert.True(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
                });
            }
            finally { NsMessageBox.MainForm = main; }
            // Three checks follow. The host recorded no errors, the user dialog never opened, and
            // the single stored item came from set AA10.
            Assert.Empty(host.Errors);
            Assert.False(userDialog);
            Assert.Equal("AA10", (await db.Select("SELECT 項目セットID FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single()[0]);
        }

        /// <summary>An item of the group made from a seeded set, with its 給与項目体系 row, opened in the detail as the block's button opens it.</summary>
        static async Task<ELDARO.ucPayrollItemSettingsDetail> OpenDetail(KyDb db, Form form, CALVERIA.Model.KyInsertNewModel key)
        {
            // Copies the five selection flags from the key into the detail's Show flags, one to
            // one.
            var detail = new ELDARO.ucPayrollItemSettingsDetail { ShowBasicInfo = key.基本情報選択, ShowAttendance = key.勤怠項目選択,
                ShowUnitCost = key.単価項目選択, ShowPayment = key.支給項目選択, ShowDeduction = key.控除項目選択 };
            form.Controls.Add(detail);
            // The form is shown before SetKeyInfo and loading, so the detail's controls already
            // have window handles.
            form.Show();
            detail.SetKeyInfo(key, null);   // no owner: the test thread is not its message loop
            await detail.ShowPayrollItemSettingsDetail(CancellationToken.None);
            return detail;
        }

        [Fact]
        public async Task AnItemsDetailKeepsItsCodesAndShowsItsFormula()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // numbered on from the seeded 採番 KY01, as C0001's new items are
            await db.Execute("UPDATE 採番管理 SET 最終番号 = (SELECT 最終番号 FROM 採番管理 WHERE CustomerId = 'C0001' AND 採番ID = 'KY01') WHERE CustomerId = @CustomerId AND 採番ID = 'KY01'");
            // 出勤日数 and 諸手当1 added from their sets: the items and 諸手当's named slots (項目セット分類 3) that the 諸手当 names screen reads
            using (var add = new Form())
            {
                // This form is disposed at the end of the using block. Only the saved rows are
                // used after that.
                var screen = new ELDARO.ucInsertBasicItem();
                add.Controls.Add(screen);
                screen.SetKeyInfo(1);
                await screen.ShowInsertBasicItem(CancellationToken.None);
                var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(screen, "spPayrollItemList").ActiveSheet;
                foreach (var name in new[] { "出勤日数", "諸手当1" })
                    sheet.Cells[Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, 2].Value) == name), 0].Value = true;
                Assert.True(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
            }
            // Saving 諸手当1 must leave the JA30 set with 15 slots, as read by the various-items
            // screen for office 1.
            Assert.Equal(15, (await new ELDARO.CALVERIA.VariousItemSetting.ucVariousItemSetting().GetKyVariousItemModel(1, "JA30")).Count);
            // seq is the JA30 item (the one that gets the formula) and days is the AA10 item. Each
            // is taken from the first matching row.
            int seq = Convert.ToInt32((await db.Select("SELECT 項目SEQ FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目タイプ = 'JA30'")).Rows[0][0]);
            int days = Convert.ToInt32((await db.Select("SELECT 項目SEQ FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目タイプ = 'AA10'")).Rows[0][0]);
            // The three tuples are the formula's lines in order: an item reference to days, the C3
            // line, then the constant 1000.
            await MonthSetUpTests.Formula(db, seq, ("A1", days, 0), ("C3", 0, 0), ("B1", 0, 1000));   // 出勤日数 × 1000
            using var form = new Form();
            // Opens the JA30 item as a payment-class item (項目分類 3), with only the basic info
            // selection set.
            var detail = await OpenDetail(db, form, new() { 体系グループSEQ = 1, 項目SEQ = seq, 項目セットID = "JA30", 項目セット連番 = 1, 項目分類 = "3", 基本情報選択 = true });

            var payment = Tests.EldaroB.Screen.Field<ELDARO.ucPaymentItem>(detail, "paymentItem");
            Assert.Equal("1", Tests.EldaroB.Screen.Field<ucComboBox>(payment, "cmbInputType").SelectValue);   // システム固定, 標準 4: the formula
            Assert.Equal("計算式", Tests.EldaroB.Screen.Field<ucTextBox>(payment, "txtInputType").InputText);
            Assert.True(Tests.EldaroB.Screen.Field<Panel>(payment, "pnCalculationFormula").Visible);
            // Builds the other models before SaveProcess, as every detail save here does.
            detail.CreateOtherModelList();
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(detail, "SaveProcess", CancellationToken.None));
            var row = (await db.Select("SELECT 入力区分, 加算区分, 印字有無 FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ = @s", new() { ["@s"] = seq })).Rows[0];
            // After the save, 入力区分, 加算区分 and 印字有無 are each stored as "1".
            Assert.Equal(new object[] { "1", "1", "1" }, row.ItemArray);
            // the saved formula still reads 出勤日数
            Assert.Equal(days, Convert.ToInt32((await db.Select("SELECT 式項目SEQ FROM 給与項目計算式詳細 WHERE CustomerId = @CustomerId AND 行番号 = 1")).Rows[0][0]));
        }

        [Fact]
        public async Task AUserDefinedItemOpensInTheDetailAndIsSaved()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // 新規作成 → ユーザー任意設定: 支給項目 (checked by default), 完了
            var kind = new ELDARO.ucInsertUserAnySettings();
            // ThisClose(true) is private and is invoked by reflection. kind.ResultModel then
            // serves as the key for opening the detail.
            kind.ShowInsertUserAnySettings(1);
            typeof(ELDARO.ucInsertUserAnySettings).GetMethod("ThisClose", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(kind, new object[] { true });

            using var form = new Form();
            var detail = await OpenDetail(db, form, kind.ResultModel);
            var payment = Tests.EldaroB.Screen.Field<ELDARO.ucPaymentItem>(detail, "paymentItem");
            // Writes the same name into the item name box and into the four short-name boxes
            // numbered 8, 6, 5 and 4.
            foreach (var box in new[] { "txtPayrollItemName", "txtItemName_8", "txtItemName_6", "txtItemName_5", "txtItemName_4" })
                Tests.EldaroB.Screen.Field<ucTextBox>(payment, box).InputText = "住宅手当";
            detail.CreateOtherModelList();
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(detail, "SaveProcess", CancellationToken.None));
            var item = (await db.Select("SELECT 項目セットID, 項目タイプ, 項目名称 FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single();
            // The saved item gets set AA90 and type AA30 from the user dialog's defaults.
            Assert.Equal(new object[] { "AA90", "AA30", "住宅手当" }, item.ItemArray);
        }

        [Fact]
        public async Task AnItemDeletedMeanwhileReadsAsAFailedUpdate()
        {
            using var db = new KyDb();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // Messages collects the texts of the dialogs shown under the host, and the last two
            // asserts read them.
            using var host = new Tests.Welmera.ScreenHost();   // the texts of メッセージマスタ, as the menu shows them
            // 基本給 added from its set and opened in the detail; its 給与項目 row is deleted meanwhile, then 保存する, then 項目を無効化 → はい
            using var form = new Form();
            var add = new ELDARO.ucInsertBasicItem();
            form.Controls.Add(add);
            add.SetKeyInfo(1);
            await add.ShowInsertBasicItem(CancellationToken.None);
            var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(add, "spPayrollItemList").ActiveSheet;
            sheet.Cells[Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, 2].Value) == "基本給"), 0].Value = true;
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(add, "SaveProcess"));
            // Rows[0] is the only item just added: the 基本給 of set BA30.
            int seq = Convert.ToInt32((await db.Select("SELECT 項目SEQ FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows[0][0]);
            await Tests.Welmera.ScreenHost.Run(async owner =>
            {
                CALVERIA.Model.KyInsertNewModel key = new() { 体系グループSEQ = 1, 項目SEQ = seq, 項目セットID = "BA30", 項目セット連番 = 1, 項目分類 = "3", 基本情報選択 = true };
                var detail = await OpenDetail(db, owner, key);
                detail.SetKeyInfo(key, owner);   // the toggle needs its owner, on whose loop this runs
                // Removes every 給与項目 row of the customer after the detail has loaded, so the save
                // below has no row to update.
                await db.Execute("DELETE FROM 給与項目 WHERE CustomerId = @CustomerId");
                detail.CreateOtherModelList();
                // The save must report failure, not success, when its row has gone.
                Assert.False(await Tests.EldaroB.Screen.Call<bool>(detail, "SaveProcess", CancellationToken.None));
                await Tests.EldaroB.Screen.Call(detail, "btnState_ClickProcess", CancellationToken.None);
                Assert.Equal("1", Tests.EldaroB.Screen.Field<ELDARO.ucBasicInfo>(detail, "basicInfo").ItemCondition);   // still valid, as in the database
            });
            // Exactly two messages start with 更新, and both are the failure text. That matches the
            // two calls above that touched the missing row.
            Assert.Equal(new[] { "更新に失敗しました。", "更新に失敗しました。" }, host.Messages.Where(m => m.StartsWith("更新")));
            Assert.Contains("項目を無効化します。よろしいですか？", host.Messages);   // the state's name from the code master
        }

        [Fact]
        public async Task AUnitCostItemsPrintingChoiceIsSaved()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // 基本給単価 added from its set, opened in the detail, 印字有無 set to しない, then 保存する
            using var form = new Form();
            var add = new ELDARO.ucInsertBasicItem();
            form.Controls.Add(add);
            add.SetKeyInfo(1);
            await add.ShowInsertBasicItem(CancellationToken.None);
            var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(add, "spPayrollItemList").ActiveSheet;
            sheet.Cells[Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, 2].Value) == "基本給単価"), 0].Value = true;
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(add, "SaveProcess"));
            int seq = Convert.ToInt32((await db.Select("SELECT 項目SEQ FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows[0][0]);
            // Opens the item as class 2 of set BA20, which puts it in the unit-cost block read
            // below.
            var detail = await OpenDetail(db, form, new() { 体系グループSEQ = 1, 項目SEQ = seq, 項目セットID = "BA20", 項目セット連番 = 1, 項目分類 = "2", 基本情報選択 = true });
            var unitCost = Tests.EldaroB.Screen.Field<ELDARO.ucUnitCostItem>(detail, "unitCostItem");
            // "0" is the value stored for not printing, as the final assert reads it back.
            Tests.EldaroB.Screen.Field<ucComboBox>(unitCost, "cmbPrinting").SelectValue = "0";
            detail.CreateOtherModelList();
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(detail, "SaveProcess", CancellationToken.None));
            Assert.Equal("0", (await db.Select("SELECT 印字有無 FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows[0][0]);
        }

        [Fact]
        public async Task ADetailPutBeforeAStoredFormulasDetailsIsTheOnlyRowAdded()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // Starts the KY03 counter at 100, so the next number drawn from it is 101.
            await db.Execute("INSERT INTO 採番管理 (CustomerId, 採番ID, 最終番号) VALUES (@CustomerId, 'KY03', 100)");
            // 基本給 added from its set with a stored formula 1000 × 2; a number put before it on screen, then 保存する
            using var form = new Form();
            var add = new ELDARO.ucInsertBasicItem();
            form.Controls.Add(add);
            add.SetKeyInfo(1);
            await add.ShowInsertBasicItem(CancellationToken.None);
            var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(add, "spPayrollItemList").ActiveSheet;
            sheet.Cells[Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, 2].Value) == "基本給"), 0].Value = true;
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(add, "SaveProcess"));
            int seq = Convert.ToInt32((await db.Select("SELECT 項目SEQ FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows[0][0]);
            // Stores the formula 1000 × 2 as three lines: the constant 1000, the C3 line, and the
            // constant 2.
            await MonthSetUpTests.Formula(db, seq, ("B1", 0, 1000), ("C3", 0, 0), ("B1", 0, 2));
            var detail = await OpenDetail(db, form, new() { 体系グループSEQ = 1, 項目SEQ = seq, 項目セットID = "BA30", 項目セット連番 = 1, 項目分類 = "3", 基本情報選択 = true });
            var payment = Tests.EldaroB.Screen.Field<ELDARO.ucPaymentItem>(detail, "paymentItem");
            // Adds a line to formula 0 on screen with 行番号 0, which puts it before the stored
            // lines, and with the constant 3 as its value.
            Tests.EldaroB.Screen.Field<Dictionary<int, List<CALVERIA.Model.KyItemFormulaDtlModel>>>(payment, "dicFormulaDtlModel")[0].Add(new CALVERIA.Model.KyItemFormulaDtlModel
                { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 1, 項目SEQ = seq, 計算式SEQ = 1, 式区分 = "2", 行番号 = 0, 式選択タイプ = "B1", 式数値 = 3 });
            detail.CreateOtherModelList();
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(detail, "SaveProcess", CancellationToken.None));
            var rows = await db.Select("SELECT 計算式詳細SEQ FROM 給与項目計算式詳細 WHERE CustomerId = @CustomerId ORDER BY 行番号");
            // In 行番号 order, the new line gets 101 from the counter, and the three stored lines
            // keep 1, 2 and 3. No other row is written.
            Assert.Equal(new[] { 101, 1, 2, 3 }, rows.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Fact]
        public async Task NewFromTheBlockOpensTheDetailAfterTheDialogCompletes()
        {
            using var db = new KyDb();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // the screen as the menu hosts it: 新規作成 → ユーザー任意設定 → 完了; the dialogs are answered on their own loop
            using var host = new Tests.Welmera.ScreenHost();
            // These flags reach the private methods that stand for button presses in the dialogs.
            var any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            bool formulaLeftOpen = false;
            // Answers each window by what it holds. The insert screen is sent on to the user
            // dialog, which completes, and the formula screen is cancelled.
            host.Answer<DetailForm>(f =>
            {
                // Invoking the private ShowInsertUserAnySettings stands for choosing ユーザー任意設定 on
                // the insert screen.
                if (f.Content is ELDARO.ucInsertBasicItem insert) typeof(ELDARO.ucInsertBasicItem).GetMethod("ShowInsertUserAnySettings", any)!.Invoke(insert, null);
                if (f.Content is ELDARO.ucInsertUserAnySettings kind) typeof(ELDARO.ucInsertUserAnySettings).GetMethod("ThisClose", any)!.Invoke(kind, new object[] { true });
                // 計算式設定's キャンセル (as its OK) disposes its content: the window goes with it
                if (f.Content is ELDARO.ucDetailFormulaSetting formula) Tests.EldaroB.Screen.Field<ucButton>(formula, "btnCancel").PerformClick();
                // The assignment inside the && runs only for formula content. It records whether
                // the window is still open after the cancel and, if so, closes it so the run can
                // end.
                if (f.Content is ELDARO.ucDetailFormulaSetting && (formulaLeftOpen = Application.OpenForms.Cast<Form>().Contains(f))) f.Close();
            });
            var main = NsMessageBox.MainForm;
            try
            {
                await Tests.Welmera.ScreenHost.Run(async form =>
                {
                    NsMessageBox.MainForm = form;
                    var screen = new ELDARO.ucPayrollItemSettings { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    // Initialize loads the screen, and the block's 新規作成 button is then pressed
                    // directly.
                    await screen.Initialize();
                    var block = Tests.EldaroB.Screen.Field<ELDARO.ucPayrollItemSettingsBlock>(screen, "block");
                    Tests.EldaroB.Screen.Field<ucButton>(block, "btnNew").PerformClick();
                    await host.Done();
                    // Single requires exactly one open detail form holding the payroll item
                    // detail.
                    var detail = NsModalManager.Instance.DetailForms.Select(d => d.Content).OfType<ELDARO.ucPayrollItemSettingsDetail>().Single();
                    Assert.Equal("給与項目設定：詳細", detail.ParentForm.Text);
                    // Opens the formula setting from the detail's payment block, and the host's
                    // callback cancels it.
                    Tests.EldaroB.Screen.Field<ucButton>(Tests.EldaroB.Screen.Field<ELDARO.ucPaymentItem>(detail, "paymentItem"), "btnAddNewFormula").PerformClick();
                    await host.Done();
                    detail.ParentForm.Close();
                });
            }
            finally { NsMessageBox.MainForm = main; }
            Assert.Empty(host.Errors);
            Assert.Empty(host.Messages);
            // The formula window must already be gone after its cancel, with no errors and no
            // messages along the way.
            Assert.False(formulaLeftOpen);
        }

        [Fact]
        public async Task NewFromTheBlockWithTheUserDialogCancelledListsTheSavedSet()
        {
            using var db = new KyDb();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // 新規作成: ユーザー任意設定 (row 0) and 出勤日数 ticked → 登録する → はい → ユーザー任意設定 → キャンセル
            using var host = new Tests.Welmera.ScreenHost();
            host.Answer<DetailForm>(f =>
            {
                if (f.Content is ELDARO.ucInsertBasicItem insert)
                {
                    var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(insert, "spPayrollItemList").ActiveSheet;
                    // Row 0 is ユーザー任意設定 here. It and 出勤日数 are ticked before 登録する is pressed.
                    sheet.Cells[0, 0].Value = true;
                    sheet.Cells[Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, 2].Value) == "出勤日数"), 0].Value = true;
                    Tests.EldaroB.Screen.Field<ucButton>(insert, "btnSave").PerformClick();
                }
                // Cancels the user dialog that follows the save.
                if (f.Content is ELDARO.ucInsertUserAnySettings kind) Tests.EldaroB.Screen.Field<ucButton>(kind, "btnCancel").PerformClick();
            });
            var main = NsMessageBox.MainForm;
            try
            {
                await Tests.Welmera.ScreenHost.Run(async form =>
                {
                    NsMessageBox.MainForm = form;
                    var screen = new ELDARO.ucPayrollItemSettings { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    await screen.Initialize();
                    var block = Tests.EldaroB.Screen.Field<ELDARO.ucPayrollItemSettingsBlock>(screen, "block");
                    Tests.EldaroB.Screen.Field<ucButton>(block, "btnNew").PerformClick();
                    await host.Done();
                    // With the user dialog cancelled, no detail form stays open.
                    Assert.Empty(NsModalManager.Instance.DetailForms);
                    // The list inside the settings screen shows one row: the set item saved just
                    // before the cancel.
                    Assert.Equal(1, All(screen).OfType<FarPoint.Win.Spread.FpSpread>().Single(g => g.Parent is ELDARO.ucPayrollItemSettingsList).ActiveSheet.RowCount);
                });
            }
            finally { NsMessageBox.MainForm = main; }
            Assert.Empty(host.Errors);
            Assert.Equal("セット項目を登録しました。" + Environment.NewLine + "続いてユーザー任意項目の登録を行います。", host.Messages.Last());   // no system error after it
        }

        [Fact]
        public async Task TheDisplayOrderIsSavedFromTheSheet()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            // Seeds two AA10 items, SEQ 11 and SEQ 12; the second is passed no: 2.
            await MonthSetUpTests.Item(db, 11, "AA10", "1", "2", "出勤日数");
            await MonthSetUpTests.Item(db, 12, "AA10", "1", "2", "出勤日数2", no: 2);
            using var form = new Form();
            var screen = new ELDARO.ucSortOrderSetting();
            form.Controls.Add(screen);
            // Opens the display-order kind of the sort screen for pay group 1.
            screen.SetKeyInfo(1, CALVERIA.Common.ConstCommon.ItemOrderType.Type_Display);
            await screen.ShowSortOrderSetting(CancellationToken.None);
            await Task.Delay(500);   // the combos' own reloads (async handlers, no message loop here) end first
            // ViewProcess reloads the sheet before the save reads it.
            await screen.ViewProcess(CancellationToken.None);

            Assert.True(await screen.SaveProcess(CancellationToken.None));
            var order = await db.Select("SELECT 並び順 FROM 給与項目 WHERE CustomerId = @CustomerId ORDER BY 項目SEQ");
            // In SEQ order, 並び順 is saved as 1 and 2, taken from the sheet.
            Assert.Equal(new[] { 1, 2 }, order.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
        }

        [Fact]
        public async Task TheItemMasterOpensOnThePayGroupsItems()
        {
            // This test signs in by hand and switches off the context itself, as the first test
            // does.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            using var db = new KyDb();
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;
            await MonthSetUpTests.Masters(db);
            // Seeds one item of class 3 (基本給, BA30) and one of class 4 (所得税, NB40).
            await MonthSetUpTests.Item(db, 11, "BA30", "3", "2", "基本給");
            await MonthSetUpTests.Item(db, 12, "NB40", "4", "2", "所得税");
            using var dialogs = new DialogCloser();

            var screen = new ELDARO.ucPayrollItemSettings();
            await screen.Initialize();

            Assert.Empty(dialogs.Seen);
            // The flow buttons are named by item SEQ, so "11" and "12" are the two seeded items.
            var buttons = All(screen).OfType<ucButton>().Where(b => b.Name == "11" || b.Name == "12").ToList();
            // Ordered by name, item 11 must sit in the payment flow panel and item 12 in the
            // deduction flow panel.
            Assert.Equal(new[] { "pnFlowShikyu", "pnFlowKoujyo" }, buttons.OrderBy(b => b.Name).Select(b => b.Parent.Name));
            var list = All(screen).OfType<FarPoint.Win.Spread.FpSpread>().Single(g => g.Parent is ELDARO.ucPayrollItemSettingsList);
            // The item list inside the screen shows both seeded items.
            Assert.Equal(2, list.ActiveSheet.RowCount);
        }
    }
}
