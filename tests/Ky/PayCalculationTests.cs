using Galvetix.KyUtility;
using Xunit;

namespace Tests.Ky
{
    /// <summary>
    /// One employee's pay for 2024/05 through KyUtilKjnDetail → KyUtilCalc on the local PostgreSQL: base salary from
    /// the personal settings, an attendance value entered for the month, two user formulas run as C# scripts,
    /// health / pension / employment insurance from the seeded rates, withholding tax 甲 from the tax table and
    /// resident tax; then Update writes the month's rows in one transaction and Delete marks them deleted.
    /// </summary>
    public class PayCalculationTests
    {
        // KyUtilKjnDetail creates its comparison UserControl on the calling thread; without a message loop in the
        // test, the WinForms context that creation would install could never run the awaits' continuations.
        public PayCalculationTests() => System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;

        internal static async Task Employee(KyDb db)
        {
            const string from = "20000101", to = "99991231";
            await db.Insert("個人マスタ", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["個人コード"] = "0001", ["姓"] = "給与", ["名"] = "太郎",
                ["生年月日"] = new DateTime(1994, 4, 1), ["所定労働SEQ"] = 1 });
            await db.Insert("個人給与設定マスタ", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["適用開始日"] = from, ["適用終了日"] = to,
                ["給与区分"] = "1", ["基本給"] = 300000, ["給与計算対象有無"] = "1" });
            await db.Insert("個人入退社履歴", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["入社年月日"] = "20200401", ["退職年月日"] = to });
            await db.Insert("個人健保情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["健保加入区分"] = "1", ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人厚年情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["厚年加入区分"] = "1", ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人社保共通情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["健保保険料区分"] = "1", ["介護保険料区分"] = "0",
                ["厚年保険料区分"] = "1", ["二以上勤務区分"] = "0", ["適用開始日"] = from, ["適用終了日"] = to });
            foreach (var kbn in new[] { "1", "2" })
                await db.Insert("個人社保保険料情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["社保区分"] = kbn, ["標準報酬月額"] = 300000, ["等級"] = 22,
                    ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人雇保情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["雇保被保険者区分"] = "1", ["雇保区分"] = "1", ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人雇保保険料情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["雇保保険料区分"] = "1", ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人所得税申告情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["所得税区分"] = "1", ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("所得税控除人数データ", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["税法上扶養人数"] = 0, ["適用開始日"] = from, ["適用終了日"] = to });
            await db.Insert("個人住民税情報", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["年度"] = 2024 });
            await db.Insert("個人住民税詳細", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["年度"] = 2024, ["対象年月"] = 202406, ["月割額"] = 12300 });
        }

        internal static async Task Items(KyDb db)
        {
            await MonthSetUpTests.Item(db, 1, "AA10", "1", "2", "出勤日数");
            await MonthSetUpTests.Item(db, 2, "BA20", "2", "1", "基本給単価", add: "9");
            await MonthSetUpTests.Item(db, 3, "BA30", "3", "1", "基本給");
            await MonthSetUpTests.Item(db, 4, "JA30", "3", "4", "皆勤手当");
            await MonthSetUpTests.Formula(db, 4, ("A1", 1, 0), ("C3", 0, 0), ("B1", 0, 1000));         // 出勤日数 × 1000
            await MonthSetUpTests.Item(db, 5, "JA30", "3", "4", "調整手当", no: 2);
            await MonthSetUpTests.Formula(db, 5, ("A3", 3, 0), ("C3", 0, 0), ("B1", 0, 0.1m));        // 基本給 × 0.1
            await MonthSetUpTests.Item(db, 6, "MA40", "4", "1", "健康保険料");
            await MonthSetUpTests.Item(db, 7, "MB40", "4", "1", "厚生年金保険料");
            await MonthSetUpTests.Item(db, 8, "ME40", "4", "1", "雇用保険料");
            await MonthSetUpTests.Item(db, 9, "NB40", "4", "1", "所得税");
            await MonthSetUpTests.Item(db, 10, "NC40", "4", "1", "住民税");
            foreach (var (seq, type, cls) in new[] { (11, "ZC30", "3"), (12, "MZ40", "4"), (13, "ZC40", "4"), (14, "ZD30", "3"), (15, "MA99", "4"), (16, "NA40", "4") })
                await MonthSetUpTests.Item(db, seq, type, cls, "1", type, add: "9", syaho: "9", tax: "9");   // totals
        }

        static KyUtilKjnDetailModel Who(KyDb db) => new KyUtilKjnDetailModel
            { CustomerId = db.CustomerId, UserId = "ky-test", 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = 1, 体系グループSEQ = 1, 給与設定SEQ = 1 };

        static decimal Value(List<KyUtilCalcValueModel> values, int seq) => values.Single(v => v.Item.項目SEQ == seq).項目値;

        [Fact]
        public async Task PayIsCalculatedUpdatedAndDeleted()
        {
            using var db = new KyDb();
            await MonthSetUpTests.Masters(db);
            await Items(db);
            await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await Employee(db);

            // The screen: 出勤日数 20 is entered and saved; system and formula items follow an entry at once.
            var detail = new KyUtilKjnDetail();
            await detail.SetKyUtilKjnDetailAsync(Who(db));
            Assert.True(detail.Calculation(1, 20));
            Assert.Equal(30000m, Value(detail.KyValue, 5));          // 調整手当 = 基本給 300000 × 0.1 (C# script)
            Assert.True(await detail.Update());
            Assert.Equal(20m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ勤怠値 WHERE CustomerId = @CustomerId AND 項目SEQ = 1")).Rows[0][0]));

            // Bulk recalculation: every item again, the formula now reading the saved attendance.
            var recalc = new KyUtilReCalc();
            await recalc.SetKyUtilReCalcAsync(new KyUtilReCalcModel { CustomerId = db.CustomerId, UserId = "ky-test", 事業所SEQ = 1, 支給月度 = "202405", 体系グループSEQ = 1, 給与設定SEQ = 1 });
            Assert.True(await recalc.Calculation(1));
            var v = recalc.KyCalcThis.KyValue;
            Assert.Equal(300000m, Value(v, 3));                     // 基本給 (月給) from the personal settings
            Assert.Equal(20000m, Value(v, 4));                      // 皆勤手当 = 20 × 1000
            Assert.Equal(30000m, Value(v, 5));
            Assert.Equal(14970m, Value(v, 6));                      // 健保 300000 × 49.90 / 1000 (age 30: no care)
            Assert.Equal(27450m, Value(v, 7));                      // 厚年 300000 × 91.50 / 1000
            Assert.Equal(2100m, Value(v, 8));                       // 雇保 350000 × 6 / 1000
            Assert.Equal(305480m, Value(v, 16));                    // 課税対象額 350000 − 44520
            Assert.Equal(8190m, Value(v, 9));                       // 甲, 0 dependants, row 305,000–308,000
            Assert.Equal(12300m, Value(v, 10));                     // 住民税 of 2024/06 (pay day 2024/06/25)
            var kyData = recalc.KyCalcThis.KyData;
            Assert.Equal(350000, kyData.支給額合計);
            Assert.Equal(350000 - 14970 - 27450 - 2100 - 8190 - 12300, kyData.差引支給額);
            Assert.True(await recalc.Update());

            var data = await db.Select("SELECT 支給額合計, 差引支給額 FROM 給与データ WHERE CustomerId = @CustomerId");
            Assert.Equal(284990, Convert.ToInt64(data.Rows[0]["差引支給額"]));
            Assert.Equal(20000m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ支給値 WHERE CustomerId = @CustomerId AND 項目SEQ = 4")).Rows[0][0]));
            Assert.Equal(8190m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ控除値 WHERE CustomerId = @CustomerId AND 項目SEQ = 9")).Rows[0][0]));
            Assert.Single((await db.Select("SELECT * FROM 給与データ計算根拠 WHERE CustomerId = @CustomerId")).Rows);

            // opened again, the saved result differs from a new calculation: the comparison dialog is closed (the saved one kept)
            using var closer = new System.Threading.Timer(_ =>
            {
                try { foreach (var f in Galvetix.Controls.NsModalManager.Instance.ModalForms.Where(f => f.IsHandleCreated).ToArray()) f.BeginInvoke(new Action(f.Close)); } catch (InvalidOperationException) { }
            }, null, 200, 200);
            var again = new KyUtilKjnDetail();
            await again.SetKyUtilKjnDetailAsync(Who(db));
            Assert.True(await again.Delete());
            Assert.Equal("1", (await db.Select("SELECT 削除フラグ FROM 給与データ WHERE CustomerId = @CustomerId")).Rows[0][0]);
        }

        [Fact]
        public async Task FormulaRoundingsCloseOnlyTheirOwnBracketAndRoundAsTheScreenSavesThem()
        {
            using var db = new KyDb();
            await MonthSetUpTests.Masters(db);
            await MonthSetUpTests.Item(db, 1, "AA10", "1", "2", "出勤日数");
            await MonthSetUpTests.Item(db, 2, "BA20", "2", "1", "基本給単価", add: "9");
            await MonthSetUpTests.Item(db, 3, "BA30", "3", "1", "基本給");
            // 四捨五入((基本給 + 5) × 0.1) + (1 + 2): plain brackets inside and after the rounding
            await MonthSetUpTests.Item(db, 4, "JA30", "3", "4", "端数手当");
            await MonthSetUpTests.Formula(db, 4, ("F1", 0, 0), ("G1", 0, 0), ("A3", 3, 0), ("C1", 0, 0), ("B1", 0, 5), ("G2", 0, 0), ("C3", 0, 0),
                ("B1", 0, 0.1m), ("G2", 0, 0), ("C1", 0, 0), ("G1", 0, 0), ("B1", 0, 1), ("C1", 0, 0), ("B1", 0, 2), ("G2", 0, 0));
            // 切り捨て(基本給 ÷ 7): the formula screen's 切り捨て button saves F2 (切り上げ F3)
            await MonthSetUpTests.Item(db, 5, "JA30", "3", "4", "調整手当", no: 2);
            await MonthSetUpTests.Formula(db, 5, ("F2", 0, 0), ("A3", 3, 0), ("C4", 0, 0), ("B1", 0, 7), ("G2", 0, 0));
            // a direct formula (条件式有無 1, one value detail): = 基本給
            await MonthSetUpTests.Item(db, 6, "JB40", "4", "4", "調整控除");
            await MonthSetUpTests.Formula(db, 6, ("A3", 3, 0));
            await db.Execute("UPDATE 給与項目計算式 SET 条件式有無 = '1' WHERE CustomerId = @CustomerId AND 項目SEQ = 6");
            await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await Employee(db);

            var detail = new KyUtilKjnDetail();
            await detail.SetKyUtilKjnDetailAsync(Who(db));
            Assert.True(detail.Calculation(1, 20));
            Assert.Equal(30004m, Value(detail.KyValue, 4));          // 30000.5 rounds to 30001, then + 3
            Assert.Equal(42857m, Value(detail.KyValue, 5));          // 300000 ÷ 7 = 42857.14…
            Assert.Equal(300000m, Value(detail.KyValue, 6));         // 基本給 (式項目SEQ 3), not the item's own 項目SEQ 6
        }

        [Fact]
        public async Task DailyRateByTheYearAverageDividesByItsFraction()
        {
            using var db = new KyDb();
            await MonthSetUpTests.Masters(db);
            await MonthSetUpTests.Item(db, 1, "JA30", "3", "5", "職務手当");          // 個別固定 300000
            await db.Insert("給与個人固定", new() { ["事業所SEQ"] = 1, ["個人SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = 1, ["給与個人固定値"] = 300000 });
            await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);                                       // 年平均所定労働日数 20.5
            await Employee(db);

            // as ucDailyRateSetting saves: 月平均の所定労働日数 (2), 5 days, the item ticked
            var detail = new KyUtilKjnDetail();
            await detail.SetKyUtilKjnDetailAsync(Who(db));
            var list = detail.GetDailyCalcList();
            list.Single(v => v.Item.項目SEQ == 1).日割り計算有無 = "1";
            Assert.True(detail.SetKyCalcMethod("2", "2", 5, list));
            Assert.Equal(73170m, Value(detail.KyValue, 1));          // 300000 ÷ 20.5 × 5 = 73170.7…, cut
        }
    }
}
