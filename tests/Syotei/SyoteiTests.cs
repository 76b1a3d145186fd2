using System.Reflection;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common.User;
using TALROTIA;
using TALROTIA.NSJ002;
using Tests.Ky;
using Xunit;

namespace Tests.Syotei
{
    /// <summary>
    /// 所定労働（NSJ002）: the host ucSyoteiMstDetail with its ucSyoteiMstDetailPanel and the history list
    /// ucSyoteiMstDetailHist, on the local PostgreSQL.
    /// </summary>
    public class SyoteiTests
    {
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)!.GetValue(o)!;

        static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        /// <summary>While alive, answers every message dialog with its first button (はい / OK) and keeps its text.</summary>
        sealed class DialogAnswerer : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public DialogAnswerer()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "NsMessageDialog").ToList())
                    {
                        Seen.Add(string.Join(" ", All(f).Select(c => c.Text)));
                        All(f).OfType<Button>().First().PerformClick();
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// Runs the screen steps on an STA thread inside Application.Run, as in the program: awaits come back to that
        /// thread and the screen's message dialogs open there, where DialogAnswerer's timer reaches them.
        /// </summary>
        static Task OnUiThread(Func<Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            var thread = new Thread(() =>
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                var form = new Form { ShowInTaskbar = false, Size = new Size(1, 1) };
                form.Shown += async (s, e) =>
                {
                    try { await body(); done.SetResult(true); }
                    catch (Exception ex) { done.SetException(ex); }
                    finally { form.Close(); }
                };
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return done.Task;
        }

        [Fact]
        public Task NewPrescribedHoursAreSavedForAYearListedInTheHistoryAndATakenCodeIsRefused() => OnUiThread(async () =>
        {
            using var db = new KyDb();
            UserInfo.SetUserInfo(new List<string> { "syotei-user", "所定 担当", db.CustomerId, "syotei@example.invalid" });
            UserSetting.SelectedJgy = 1;
            using var dialogs = new DialogAnswerer();
            using var host = new ucSyoteiMstDetail();
            await host.Initialize();
            var panel = host.DetailPanel;
            Assert.Equal("年間所定労働：新規作成", F<Label>(host, "lblTitle").Text);

            // the office's working-hour master: starts in April, 8 hours a day
            F<ucNumber>(panel, "numCode").InputValue = 1;
            F<ucTextBox>(panel, "txtName").InputText = "通常勤務";
            panel.cmbSyoteiKisanM.SelectValue = "04";
            F<ucNumber>(panel, "numKisanMonth").InputValue = 4;
            F<ucNumber>(panel, "numKisanDay").InputValue = 1;
            F<ucNumber>(panel, "numSyoteiHH").InputValue = 8;
            F<ucNumber>(panel, "numSyoteiMM").InputValue = 0;
            // 詳細設定: a new year 2024, calendar days of each month, 20 working days except in August (0)
            F<ucButton>(panel, "btnNew").PerformClick();
            panel.DtWYear.Value = new DateTime(2024, 1, 1);
            F<ucButton>(panel, "btnCMonSet").PerformClick();
            for (int m = 1; m <= 12; m++) F<ucNumber>(panel, "numWorkDay" + m).InputValue = m == 5 ? 0 : 20;
            Assert.True(await panel.saveProcess());
            Assert.Empty(dialogs.Seen);

            Assert.Equal(new object[] { 1, "01", "通常勤務", "04", "0401", 480 },
                (await db.Select("SELECT 所定労働SEQ, 所定労働コード, 所定労働名称, 所定労働起算月度, 所定労働起算日付, 一日所定時間 FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId")).Rows[0].ItemArray);
            // the year average leaves out the month without days: 20 days, 160 hours (9600 minutes)
            Assert.Equal(new object[] { "2024", 20m, 9600, "1" },
                (await db.Select("SELECT 所定労働年度, 年平均所定労働日数, 年平均所定労働時間, 年平均自動計算有無 FROM 所定労働テーブル WHERE CustomerId = @CustomerId")).Rows[0].ItemArray);
            var months = await db.Select("SELECT 所定労働年月, 暦日数, 月所定労働日数, 月所定労働時間 FROM 所定労働月別テーブル WHERE CustomerId = @CustomerId ORDER BY 所定労働年月");
            Assert.Equal(12, months.Rows.Count);
            Assert.Equal(new object[] { "202404", 30, 20, 9600 }, months.Rows[0].ItemArray);
            Assert.Equal(new object[] { "202408", 31, 0, 0 }, months.Rows[4].ItemArray);
            Assert.Equal(new object[] { "202503", 31, 20, 9600 }, months.Rows[11].ItemArray);
            Assert.Equal("01 通常勤務", F<Label>(host, "lblTitle").Text);

            // a second year through edit of a new year; the history lists both years (in 和暦)
            F<ucButton>(panel, "btnNew").PerformClick();
            panel.DtWYear.Value = new DateTime(2025, 1, 1);
            for (int m = 1; m <= 12; m++) F<ucNumber>(panel, "numWorkDay" + m).InputValue = 21;
            Assert.True(await panel.saveProcess());
            var hist = new ucSyoteiMstDetailHist(db.CustomerId, 1, panel.SyoteiSeq);
            hist.SetControlNSJ002_Entry(panel);
            await hist.viewProcess();
            var sheet = F<SheetView>(hist, "spHistory_Sheet1");
            Assert.Equal(new[] { "令和06年", "令和07年" }, Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, 0].Value?.ToString()));

            // a new master may not take code 01: nothing is written
            await host.ShowDetailAsync(0);
            F<ucNumber>(panel, "numCode").InputValue = 1;
            F<ucTextBox>(panel, "txtName").InputText = "短時間";
            Assert.False(await panel.saveProcess());
            Assert.Contains("SYSCOMMON_E000004", Assert.Single(dialogs.Seen));
            Assert.Single((await db.Select("SELECT * FROM 事業所所定労働マスタ WHERE CustomerId = @CustomerId")).Rows);
        });

        [Fact]
        public void YearAveragesAreRoundedUpToNearestOrDownAtTheChosenDecimals()
        {
            // 年平均端数処理区分 1 切上げ, 2 四捨五入 (half away from zero), 3 切捨て; another id gives 0
            Assert.Equal(new[] { 2.35m, 2.35m, 2.34m, 0m }, new[] { "1", "2", "3", "9" }.Select(id => ucSyoteiMstDetailPanel.Rounding(2.345m, id, 2)));
            Assert.Equal(new[] { 21m, 20m, 20m }, new[] { "1", "2", "3" }.Select(id => ucSyoteiMstDetailPanel.Rounding(20.1m, id, 0)));
        }
    }
}
