using NSMENU;
using Tests.Ky;
using Xunit;
using static Tests.EldaroB.Screen;

namespace Tests.EldaroB
{
    /// <summary>
    /// The payroll screens open from the main menu (NSMENU's ScreenHost on MenuCatalog's entries 301-306) on a pay
    /// group with two employees and a month set up: each is created, started and laid out with no error shown.
    /// </summary>
    public class PayrollMenuTests
    {
        [Fact]
        public async Task EachPayrollScreenOpensFromTheMenu()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            await MonthSetUpTests.SetUpMonth(db);
            await PayCalculationTests.Employee(db);

            var host = new ScreenHost(new Panel { Size = new Size(1200, 800) });
            var opened = new List<string>();
            foreach (var entry in MenuCatalog.Entries.Where(e => e.MenuId / 100 == 3))
            {
                var screen = await host.OpenAsync(entry);
                opened.Add(screen.GetType().Name);
                host.Close();
            }
            Assert.Equal(new[] { "ucPayrollItemSettings", "ucSalaryMonthSelection", "ucPayrollDataSearch", "ucKyMeisaiComment", "ucPayrollSystemDetail", "ucUnemployedMstDetail" }, opened);
            lock (dialogs.Messages) Assert.Empty(dialogs.Messages);
        }
    }
}
