/*
 * Sets up May 2024 for a fresh customer with the MonthSetUpTests helpers, lists April to May
 * through KyUtilYmSelect.GetList, closes May with UpdateForFin and lists again.
 */
using Galvetix.KyUtility;
using Xunit;

namespace Tests.Ky
{
    /// <summary>
    /// Month list and close (KyUtilYmSelect): a set-up month is listed with its setting and, once closed, is marked
    /// closed with the closing user.
    /// </summary>
    public class MonthCloseTests
    {
        [Fact]
        public async Task ClosedMonthIsMarkedClosed()
        {
            using var db = new KyDb();
            await MonthSetUpTests.Masters(db);
            await MonthSetUpTests.Item(db, 1, "BA30", "3", "2", "基本給");
            await MonthSetUpTests.SetUpMonth(db);
            // The range starts at 202404 so the list also holds a month that was never set up.
            var list = new KyUtilYmSelectModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 1, 対象開始年月 = "202404", 対象終了年月 = "202405" };

            var before = await KyUtilYmSelect.GetList(list);
            var may = before.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["支給月度"] == "202405");
            Assert.Equal("0", may["完了フラグ"]);
            Assert.Equal(1, may["給与設定SEQ"]);
            // April was not set up, so it is listed with 給与設定SEQ 0.
            Assert.Equal(0, before.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["支給月度"] == "202404")["給与設定SEQ"]);

            // 給与設定SEQ 1 is the number SetUpMonth gave May's setting.
            Assert.True(await KyUtilYmSelect.UpdateForFin(new KyUtilYmSelectFinModel
                { CustomerId = db.CustomerId, UserId = "closer", 事業所SEQ = 1, 支給月度 = "202405", 体系グループSEQ = 1, 給与設定SEQ = 1 }));

            var after = await KyUtilYmSelect.GetList(list);
            Assert.Equal("1", after.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["支給月度"] == "202405")["完了フラグ"]);
            // Only May has a month row for this customer, so Rows[0] is May.
            var ym = await db.Select("SELECT 完了フラグ, 完了者ID FROM 給与データ月度 WHERE CustomerId = @CustomerId");
            Assert.Equal("closer", ym.Rows[0]["完了者ID"]);
        }
    }
}
