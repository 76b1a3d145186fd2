/*
 * Runs each job of the old-ledger sync through its screens against a fresh LedgerFixture: its own
 * customer rows in PostgreSQL, old-ledger folders under a temp root, and a rewritten ShInfo.ini.
 * Every test seeds the office, builds a KySyncToShReport with Sync for an old program ID, drives
 * the forms by calling their private click handlers, then checks the database tables and the
 * tab-separated ledger files read back by LedgerFixture.Rows. The "ShInfo.ini" collection runs
 * these tests one at a time, since each fixture overwrites the same ini file beside the test
 * binaries and restores it on Dispose.
 */
using System.Reflection;
using System.Windows.Forms;
using Galvetix.Utility;
using Galvetix.Utility.Login;
using OldLedgerSyncProcess;
using OldLedgerSyncProcess.Common;
using OldLedgerSyncProcess.LinkToItem;
using OldLedgerSyncProcess.PrintFormSelect;
using OldLedgerSyncProcess.PrintSetting;
using OldLedgerSyncProcess.View.PrintSetting.BulkChange.Models;
using Xunit;

namespace Tests.Ledger
{
    /// <summary>
    /// 013 OldLedgerSyncProcess on 005 PrileZo.KySyncToShReport: the jobs of frmOldLedgerSyncProcess.Run, each through
    /// its screen and the sync, against an office of its own on PostgreSQL and old ledgers (DAO stand-in folders).
    /// </summary>
    [Collection("ShInfo.ini")]
    public class LedgerTests
    {
        // The screens are made between awaits: no WinForms context may take over the test thread's continuations.
        public LedgerTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

        /// <summary>
        /// Shows the form first when hidden, so handlers that need created controls can run. It
        /// then finds the private instance handler by name and calls it with a null sender and
        /// EventArgs.Empty. A wrong name fails on the null-forgiving call, and an exception in the
        /// handler arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Click(Form form, string handler)
        {
            if (!form.Visible) form.Show();
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(form, new object?[] { null, EventArgs.Empty });
        }

        [Fact]
        public async Task Job1_PrintFormIsChosenForPayslipPrograms_AndWrittenToTheSelectionFile()
        {
            using var f = new LedgerFixture();
            // Seed(1) gives 基本給 and 所得税 old number 1 and 手当 number 2, so every item is already
            // linked.
            await f.Seed(1);
            // 給与明細書印刷有無: "2" is a payslip paper, "3" a list paper only
            f.AddRows("remote", "SHMSTR03.db", "給与明細書用紙", "000101\t明細書A\tS11KL42A\t1\t2\t10\t0", "000201\t一覧表B\tS11XX00\t1\t3\t0\t40");

            var sync = await f.Sync("SHCA06");
            Assert.True(sync.IsPrintSet());
            Assert.Equal(new[] { "000101" }, sync.ShPaper.Select(p => p.リストID));

            var form = new frmPrintFormSelect(sync);
            // A successful Next closes with OK and leaves the chosen list ID in sync.SelectListId,
            // which UpdateForPaperSelect then writes to the selection file.
            Click(form, "btnNext_Click");
            Assert.Equal(DispCloseType.OK, form.DispCloseType);
            Assert.Equal("000101", sync.SelectListId);
            Assert.True(sync.UpdateForPaperSelect(sync.SelectListId));
            // The selection file starts from the program's empty table definition, so a single row
            // means the update added exactly one; 事業所コード reads "7" from the seeded '0007'.
            var row = Assert.Single(f.Rows("remote", "SHMSTR01.db", "帳票選択ファイル"));
            Assert.Equal(("7", "1", "000101", "5"), (row["事業所コード"], row["帳票種別"], row["帳票コード"], row["行数"]));

            // the wage-data program shows the item display setting instead
            var wage = await f.Sync("SHCA09");
            Assert.False(wage.IsPrintSet());
            Assert.True(wage.IsPayDataCreate());
        }

        [Fact]
        public async Task Job2_NewItemsAreLinkedToOldNumbers_AndPrintSettingsSaved()
        {
            using var f = new LedgerFixture();
            // Seed() with oldNo 0 leaves every item at old number 0.
            await f.Seed();
            var sync = await f.Sync("SHCC06");
            var taikei = Assert.Single(sync.TaikeiGroup);
            Assert.Equal("1", taikei.ItemStatus); // no item linked yet

            var link = new frmLinkToItem();
            link.ShowImportLinkToItem(taikei);
            // Rows follow 項目SEQ 1, 2, 3, and the third cell holds the old number typed for that
            // item.
            var grid = (DataGridView)link.Controls.OfType<DataGridView>().Single();
            // 基本給 and 手当 are both 支給: the same number twice is refused
            grid.Rows[0].Cells[2].Value = "2"; grid.Rows[1].Cells[2].Value = "2"; grid.Rows[2].Cells[2].Value = "1";
            // The refusal opens a message box from inside the OK handler; this timer ticks on the
            // same thread while that box runs and closes every form except the link screen, so
            // Click can return. It is stopped at once so it cannot close later forms.
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            closer.Tick += (s, e) => { foreach (var w in Application.OpenForms.Cast<Form>().Where(w => w != link).ToList()) w.Close(); };
            closer.Start();
            Click(link, "btnOK_Click");
            closer.Stop();
            Assert.NotEqual(DispCloseType.OK, link.DispCloseType);
            // A refused OK writes nothing back to the group's items.
            Assert.All(taikei.ItemList, i => Assert.Equal(0, i.旧システム項目番号));
            grid.Rows[1].Cells[2].Value = "3";
            Click(link, "btnOK_Click");
            Assert.Equal(DispCloseType.OK, link.DispCloseType);

            // After the corrected entry, rows 0..2 hold "2", "3", "1", so the numbers read back in
            // 項目SEQ order are 2, 3, 1.
            Assert.True(await sync.UpdateForItem(taikei));
            var items = await f.Select("SELECT 項目SEQ, 旧システム項目番号 FROM 給与項目 WHERE CustomerId = @c ORDER BY 項目SEQ");
            Assert.Equal(new[] { 2, 3, 1 }, items.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["旧システム項目番号"])));
            Assert.Equal("1", (await f.Select("SELECT Z項目扱い FROM 体系グループ WHERE CustomerId = @c")).Rows[0][0]);

            // print settings of a payslip paper: 一括変更 of the title print, then OK saves them
            f.AddRows("remote", "SHMSTR03.db", "給与明細書用紙", "000101\t明細書A\tS11KL42A\t1\t2\t10\t0");
            // the old system's standard layout of the paper (事業所コード 0, 給与体系コード 1) is the starting point
            f.AddRows("remote", "SHMSTR03.db", "給与明細書印刷", "0\t000101\t1\t01\t3\t1\t1\t1\t1\t0\t基本給\t\t", "0\t000101\t1\t02\t4\t1\t1\t1\t1\t0\t所得税\t\t");
            // A new sync is needed because the paper and layout rows were added after the first
            // sync read the ledger.
            var print = await f.Sync("SHCA06");
            var set = await print.GetShKyPrintSetSyncList(1, "000101");
            Assert.NotEmpty(set.PrintSetSync);
            var form = new frmPrintSetting(print.TaikeiGroup[0], set);
            form.BulkChange(new BulkChangeModel { 表題印字変更フラグ = true, 置換後表題印字 = "2" });
            Click(form, "btnOK_Click");
            Assert.Equal(DispCloseType.OK, form.DispCloseType);
            Assert.True(await print.UpdateKyPrintSet(set));
            var saved = await f.Select("SELECT 項目名称印字 FROM 給与印刷設定同期 WHERE CustomerId = @c AND リストID = '000101'");
            // One saved row per setting row, and each of them must carry the bulk value both in
            // 給与印刷設定同期 and in the help ledger.
            Assert.Equal(set.PrintSetSync.Count, saved.Rows.Count);
            Assert.All(saved.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("2", r[0]));
            Assert.All(f.Rows("help", "PRILEZO.db", "給与明細書印刷"), r => Assert.Equal("2", r["項目名称印字"]));
        }

        [Fact]
        public async Task APrintSettingPickedInACellIsSavedAsItsCode()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            f.AddRows("remote", "SHMSTR03.db", "給与明細書用紙", "000101\t明細書A\tS11KL42A\t1\t2\t10\t0");
            f.AddRows("remote", "SHMSTR03.db", "給与明細書印刷", "0\t000101\t1\t01\t3\t1\t1\t0\t1\t0\t基本給\t\t");
            var print = await f.Sync("SHCA06");
            var set = await print.GetShKyPrintSetSyncList(1, "000101");
            var form = new frmPrintSetting(print.TaikeiGroup[0], set);
            // Mono's combo cell keeps the text the user picked, not its code
            form.Controls.OfType<DataGridView>().Single().Rows[0].Cells[clsPrintSetting.idxColFormZeroTitlePrint].Value = "印字する";
            Click(form, "btnOK_Click");
            Assert.True(await print.UpdateKyPrintSet(set));
            Assert.Equal("1", (await f.Select("SELECT 項目表題印字 FROM 給与印刷設定同期 WHERE CustomerId = @c AND リスト位置 = '01'")).Rows[0][0]);
            Assert.Equal("1", f.Rows("help", "PRILEZO.db", "給与明細書印刷").Single()["項目表題印字"]);
        }

        [Fact]
        public async Task APrintSettingCellOpenedAndLeftWithoutAPickKeepsItsValue()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            f.AddRows("remote", "SHMSTR03.db", "給与明細書用紙", "000101\t明細書A\tS11KL42A\t1\t2\t10\t0");
            f.AddRows("remote", "SHMSTR03.db", "給与明細書印刷", "0\t000101\t1\t01\t3\t1\t3\t0\t1\t0\t基本給\t\t");
            var print = await f.Sync("SHCA06");
            var set = await print.GetShKyPrintSetSyncList(1, "000101");
            var form = new frmPrintSetting(print.TaikeiGroup[0], set);
            form.Show();
            var grid = form.Controls.OfType<DataGridView>().Single();
            // The stored value 3 appears in the cell as its display text.
            Assert.Equal("5文字にて印字", grid.Rows[0].Cells[clsPrintSetting.idxColFormTitlePrint].FormattedValue);
            // Editing starts on the name-print cell, and moving to another cell ends the edit
            // without a pick; OK must keep the original "3".
            grid.CurrentCell = grid.Rows[0].Cells[clsPrintSetting.idxColFormTitlePrint];
            grid.BeginEdit(true);
            grid.CurrentCell = grid.Rows[0].Cells[clsPrintSetting.idxColFormZeroTitlePrint];
            Click(form, "btnOK_Click");
            Assert.True(await print.UpdateKyPrintSet(set));
            Assert.Equal("3", (await f.Select("SELECT 項目名称印字 FROM 給与印刷設定同期 WHERE CustomerId = @c AND リスト位置 = '01'")).Rows[0][0]);
            Assert.Equal("3", f.Rows("help", "PRILEZO.db", "給与明細書印刷").Single()["項目名称印字"]);
        }

        [Fact]
        public async Task Job3_PayTotalsAreComparedWithTheOldLedger()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            // the old ledger has employee 1 at 290000 and nothing for employee 2
            f.AddRows("remote", "SHMSTR04.db", "給与明細", "7\t202404\t1\t290000");
            f.AddRows("remote", "SHMSTR02.db", "個人基本", "7\t1\t姓1\t名1", "7\t2\t姓2\t名2");
            var sync = await f.Sync("SHCA09");
            // The April 2024 period covers the seeded 202404 pay.
            await sync.給与データ照合確認表_賃金集計Async(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));

            var month = Assert.Single(sync.PaySumList);
            // The new side counts both employees, 300000 + 250000 = 550000; the old side has the
            // single row at 290000.
            Assert.Equal((2, 550000L, 1, 290000L), (month.次世代_給与件数, month.次世代_給与合計, month.社労法務_給与件数, month.社労法務_給与合計));
            var one = month.賃金個人リスト.Single(k => k.個人コード == "1");
            Assert.Equal((300000L, 290000L), (one.次世代_給与額, one.社労法務_給与額));
            Assert.False(month.賃金個人リスト.Single(k => k.個人コード == "2").社労法務_給与有無);
        }

        [Fact]
        public async Task Job3_ThePayTotalsPeriodStartsOnAprilFirstOfTheFiscalYear()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            var sync = await f.Sync("SHCA09");

            var now = DateTime.Now;
            // A month from January to March belongs to the fiscal year begun the April before: in
            // February 2025 the start is 2024-04-01. The end is the first day of the next month,
            // here 2025-03-01.
            Assert.Equal(new DateTime(now.Month < 4 ? now.Year - 1 : now.Year, 4, 1), sync.PayCreateSumDateS);
            Assert.Equal(new DateTime(now.Year, now.Month, 1).AddMonths(1), sync.PayCreateSumDateE);
        }

        [Fact]
        public async Task Job3_PayDataIsCreatedForEveryMonthOfThePaymentHeader()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            // Only employee 1 gets 202405 pay, 310000.
            await f.Exec("INSERT INTO 給与データ (CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ, 個人コード, 姓, 名, 給与設定SEQ, 支払日, 締切日, 支給額合計, 控除額合計, 削除フラグ, 更新日時)"
                + " VALUES (@c, 1, '202405', 1, 1, '1', '姓1', '名1', 1, '2024-05-25', '2024-05-20', 310000, 12000, '0', getdate())");
            // one payment (SHPAYNO 98, PAYMONTH 0) paying the months 202404 and 202405
            await f.Exec("INSERT INTO T0480_SH_PAYHDR (CustomerId, 事業所SEQ, 支払日, 支給月度, SHPAYNO, PAYMONTH) VALUES (@c, 1, '2024-04-25', '202404', '98', '0'), (@c, 1, '2024-04-25', '202405', '98', '0')");
            // T0481_SH_PAYCRT is not in the fixture's cleanup list, so this test deletes its own
            // rows by SHPAYNO.
            try
            {
                // The model is built directly so that 指定対象日 matches the header's 支払日 2024-04-25.
                await new PrileZo.KySyncToShReport().KySyncToShReportMain(new PrileZo.KySyncToShReportModel
                {
                    CustomerId = f.CustomerId, 事業所SEQ = 1, 支給月度 = "202404", 個人SEQ = new List<int> { 1, 2 }, 旧プログラムID = "SHCA09", 指定対象日 = new DateTime(2024, 4, 25)
                });
                var rows = await f.Select("SELECT 支給月度, 個人SEQ, 支給額合計 FROM T0481_SH_PAYCRT WHERE SHPAYNO = '98' ORDER BY 支給月度, 個人SEQ");
                // Both employees appear for 202404, and only employee 1 for 202405 because only
                // that employee has May pay.
                Assert.Equal(new[] { ("202404", 1, 300000m), ("202404", 2, 250000m), ("202405", 1, 310000m) },
                    rows.Rows.Cast<System.Data.DataRow>().Select(r => ((string)r[0], Convert.ToInt32(r[1]), Convert.ToDecimal(r[2]))));
            }
            finally { await f.Exec("DELETE FROM T0481_SH_PAYCRT WHERE SHPAYNO = '98'"); }
        }

        [Fact]
        public async Task Job4_EachEmployeesPayIsWrittenToTheOldLedger()
        {
            using var f = new LedgerFixture();
            await f.Seed(1);
            var sync = await f.Sync("SHCC06");
            // Each employee is written separately, then UpdateForKyDataEnd finishes the run; both
            // calls must report success.
            foreach (var ky in sync.KyData) Assert.True(sync.UpdateForKyData(ky));
            Assert.True(sync.UpdateForKyDataEnd());

            var rows = f.Rows("help", "PRILEZO.db", "給与明細").OrderBy(r => r["個人コード"]).ToList();
            // 支給01 and 控除01 hold the seeded values because Seed(1) linked 基本給 and 所得税 to old
            // number 1; 総支給額 equals the seeded 支給額合計.
            Assert.Equal(new[] { ("1", "300000", "300000", "12000"), ("2", "250000", "250000", "9000") },
                rows.Select(r => (r["個人コード"], r["総支給額"], r["支給01"], r["控除01"])));
            Assert.All(rows, r => Assert.Equal(("7", "202404"), (r["事業所コード"], r["支給月度"])));
        }

        [Fact]
        public async Task ABadArgumentListIsRefusedWithTheSystemErrorAndTheProgramEnds()
        {
            using var f = new LedgerFixture();
            // The form needs a logged-in user before it reads its arguments.
            Assert.Equal(LoginResultStatus.Success, await EntraLoginHelper.Current.LoginAsync(null!));
            string? shown = null;
            // as Program.Main runs it: the program ends when the form's message loop ends
            var program = new Thread(() =>
            {
                // Ticks on the program thread's message loop and closes every other form while
                // recording its title, so a shown error leaves a non-null title; the main form and
                // the wait form are skipped.
                var closer = new System.Windows.Forms.Timer { Interval = 300 };
                closer.Tick += (s, e) =>
                {
                    foreach (var w in Application.OpenForms.Cast<Form>().Where(w => !(w is frmOldLedgerSyncProcess || w is Galvetix.Controls.WaitForm)).ToList()) { shown = w.Text; w.Close(); }
                };
                closer.Start();
                // Two arguments are passed, fewer than the started form of the last test receives.
                Application.Run(new frmOldLedgerSyncProcess(new[] { "C0001", "1" }));
                closer.Dispose();
            }) { IsBackground = true };
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // The thread must end within 30 seconds, which happens only when the form closes
            // itself and Application.Run returns.
            Assert.True(program.Join(30000));
            Assert.NotNull(shown);
            // No PRILEZO.db in the help folder shows the sync never ran.
            Assert.False(Directory.Exists(Path.Combine(f.Help, "PRILEZO.db")));
        }

        /// <summary>
        /// 012's (旧) entries start PrileZo\PrileZo.exe in the menu's folder: the menu's build puts 013 there. Started as 303
        /// starts it (customer, office, month, the chosen employees, old program), it writes their pay into the old ledger
        /// and starts the old program.
        /// </summary>
        [Fact]
        public async Task TheProgramBesideTheMenuThat012StartsIsTheSync()
        {
            // Going up four levels from tests/bin/Debug/net48 reaches the folder that holds tests.
            // Reusing the configuration and framework names gives NSMENU/bin/Debug/net48/PrileZo.
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);   // tests/bin/<configuration>/net48, the menu's alike
            string folder = Path.Combine(output.Parent!.Parent!.Parent!.Parent!.FullName, "NSMENU", "bin", output.Parent.Name, output.Name, "PrileZo");
            Assert.True(File.Exists(Path.Combine(folder, "PrileZo.exe")));
            using var f = new LedgerFixture();
            await f.Seed(1);
            string ini = Path.Combine(folder, "ShInfo.ini"), shipped = File.ReadAllText(ini);
            // Substring(9) drops the nine characters of "PgrmPath="; started.log lies in that
            // program folder.
            string started = Path.Combine(folder, shipped.Split('\n').Single(l => l.StartsWith("PgrmPath=")).Substring(9).Trim(), "started.log");
            try
            {
                // Only the shipped relative RemoteDB and HelpPath are replaced, and the finally
                // block restores the shipped file even when the launch fails.
                File.WriteAllText(ini, shipped.Replace("RemoteDB=db/", $"RemoteDB={f.Remote}/").Replace("HelpPath=work/", $"HelpPath={f.Help}/"));
                // The arguments are space-separated: customer, office 1, month 202404, employees
                // "1,2" and the old program. The wait runs on a pool thread and is bounded at two
                // minutes.
                Assert.True(Task.Run(() => Ns.Common.Function.ExeLauncher.LaunchWaitForExit(Path.Combine(folder, "PrileZo"), false, $"{f.CustomerId} 1 202404 1,2 SHCC06"))
                    .Wait(TimeSpan.FromMinutes(2)), "the sync did not end");
            }
            finally { File.WriteAllText(ini, shipped); }
            Assert.Equal(new[] { "1", "2" }, f.Rows("help", "PRILEZO.db", "給与明細").Select(r => r["個人コード"]).OrderBy(c => c));
            // The last line of started.log must begin with the old program ID the sync was given.
            Assert.StartsWith("SHCC06", File.ReadLines(started).Last());
        }
    }
}
