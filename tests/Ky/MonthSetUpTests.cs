/*
 * Builds master rows for a fresh customer, runs KyUtilDataSet.GetModel and Update for pay month
 * 202405, and reads back what the set-up wrote. The internal helpers are shared with the
 * month-close and pay tests, which call them in one order: Masters, then Item and Formula, then
 * SetUpMonth, and SetUpSyotei only after it.
 */
using Galvetix.KyUtility;
using Xunit;

namespace Tests.Ky
{
    /// <summary>
    /// Month set-up (給与データ設定) through KyUtilDataSet on the local PostgreSQL: the setting and the month row are
    /// written, the group's items, formulas and formula details are copied for the month under a KY04 number,
    /// and the scheduled hours of the year and month are saved.
    /// </summary>
    public class MonthSetUpTests
    {
        /// <summary>Office, pay group (締日 末日, paid on the 25th of the next month), office settings and one item with a formula.</summary>
        internal static async Task Masters(KyDb db)
        {
            // Every helper and model here uses 事業所SEQ 1.
            await db.Insert("事業所マスタ", new() { ["事業所SEQ"] = 1, ["事業所名称"] = "給与検証" });
            // For 202405 these codes give the 締切日 2024-05-31 and 支払日 2024-06-25 asserted in
            // MonthIsSetUpFromTheGroupsItems.
            await db.Insert("体系グループ", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["体系グループコード"] = "01", ["体系グループ名称"] = "月給者",
                ["締日"] = "99", ["月度表示"] = "1", ["支払日"] = "25", ["支払月区分"] = "2", ["支払休日区分"] = "0" });
            // For 202405 the set-up turns these settings into the 社保適用月 2024-05-01 the tests
            // assert.
            await db.Insert("事業所基本設定マスタ", new() { ["事業所SEQ"] = 1, ["社保_控除月区分"] = "2", ["社保_健保_端数処理法令区分"] = "1",
                ["社保_厚年_端数処理法令区分"] = "1", ["社保_健保_介護保険料調整方法"] = "0", ["労保_端数処理区分"] = "", ["所得税_計算区分"] = "2" });   // 所得税は税額表（月額表）から
            // 区分 "1" with branch 13 makes the set-up copy the seeded rate 49.90; the society test
            // switches this row to "2".
            await db.Insert("事業所社保情報", new() { ["事業所SEQ"] = 1, ["健保_保険者区分"] = "1", ["健保_協会支部コード"] = "13", ["厚年_適用区分"] = "1" });
            // Counting from month 04, pay month 202405 falls in 所定労働年度 2024, as SetUpSyotei
            // asserts.
            await db.Insert("事業所所定労働マスタ", new() { ["事業所SEQ"] = 1, ["所定労働SEQ"] = 1, ["所定労働コード"] = "01", ["所定労働名称"] = "通常", ["所定労働起算月度"] = "04" });
            // items the tests insert keep SEQs below 100; items the programs number (KY01, e.g. the 諸手当 slots the month set-up adds) follow
            await db.Execute("INSERT INTO 採番管理 (CustomerId, 採番ID, 最終番号) VALUES (@CustomerId, 'KY01', 100)");
        }

        /// <summary>Scheduled hours of the month (所定): 2024 year average 20.5 days / 164 h, May 20 days / 160 h.</summary>
        internal static async Task SetUpSyotei(KyDb db)
        {
            // GetSyoteiList returns exactly one entry for the month, still without a saved year
            // average.
            var list = await KyUtilDataSet.GetSyoteiList(new KyUtilDataSetModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 体系グループSEQ = 1 });
            var syotei = Assert.Single(list);
            Assert.Equal("2024", syotei.所定労働年度);
            Assert.False(syotei.当年平均所定設定有無);
            syotei.年平均所定労働日数 = 20.5m;
            // Hours are given in minutes: 164 h is 9840 and 160 h is 9600.
            syotei.年平均所定労働時間 = 164 * 60;
            syotei.暦日数 = 31;
            syotei.月所定労働日数 = 20;
            syotei.月所定労働時間 = 160 * 60;
            syotei.更新者ID = "ky-test";
            // UpdateForSyotei saves both the year row (所定労働テーブル) and the month row (所定労働月別テーブル),
            // as the test reads them back.
            Assert.True(await KyUtilDataSet.UpdateForSyotei(list));
        }

        /// <summary>An item of the group (給与項目) with its formula rows.</summary>
        internal static async Task Item(KyDb db, int seq, string setId, string cls, string inputId, string name,
            string add = "1", string syaho = "1", string tax = "1", string round = "3", int no = 1)
        {
            // 項目タイプ and 項目セットID both take setId, while 並び順 and 入力順 take seq, so items sort by
            // their SEQ. Every item has 9 integer and 0 decimal digits.
            await db.Insert("給与項目", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = seq, ["項目分類"] = cls, ["項目タイプ"] = setId,
                ["項目名称"] = name, ["項目セットID"] = setId, ["項目セット連番"] = no, ["入力区分"] = inputId, ["標準入力区分"] = inputId,
                ["整数部桁数"] = 9, ["小数部桁数"] = 0, ["まるめ方法"] = round, ["加算区分"] = add, ["社保算定基礎"] = syaho, ["労保算定基礎"] = syaho,
                ["課税区分"] = tax, ["固定的賃金区分"] = "9", ["並び順"] = seq, ["入力順"] = seq, ["有効フラグ"] = "1" });
        }

        /// <summary>
        /// Writes one 給与項目計算式 row with 計算式SEQ 1 and 条件式有無 "0". It then writes one 式区分 "2" detail
        /// per part in the given order, numbered 1, 2, 3 as both 計算式詳細SEQ and 行番号, so three parts
        /// give three details.
        /// </summary>
        internal static async Task Formula(KyDb db, int itemSeq, params (string type, int itemRef, decimal number)[] parts)
        {
            await db.Insert("給与項目計算式", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = itemSeq, ["計算式SEQ"] = 1, ["条件式有無"] = "0" });
            int n = 0;
            foreach (var (type, itemRef, number) in parts)
            {
                n++;
                await db.Insert("給与項目計算式詳細", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = itemSeq, ["計算式SEQ"] = 1,
                    ["式区分"] = "2", ["計算式詳細SEQ"] = n, ["行番号"] = n, ["式選択タイプ"] = type, ["式項目SEQ"] = itemRef, ["式数値"] = number });
            }
        }

        /// <summary>Sets up 2024/05 and returns the saved setting.</summary>
        internal static async Task<Galvetix.KyModel.KyDataSetModel> SetUpMonth(KyDb db)
        {
            // GetModel builds May's setting from the masters and Update saves it; a second call
            // reruns the set-up for the same month.
            var result = await KyUtilDataSet.GetModel(new KyUtilDataSetModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 体系グループSEQ = 1 });
            var model = result.KyDataSet;
            model.更新者ID = "ky-test";
            Assert.True(await KyUtilDataSet.Update(model));
            return model;
        }

        [Fact]
        public async Task MonthIsSetUpFromTheGroupsItems()
        {
            using var db = new KyDb();
            await Masters(db);
            await Item(db, 1, "BA30", "3", "2", "基本給");
            await Item(db, 2, "JA30", "3", "4", "調整手当");
            await Formula(db, 2, ("1", 1, 0), ("A3", 0, 0), ("2", 0, 0.1m));

            var model = await SetUpMonth(db);

            Assert.Equal(1, model.給与設定SEQ);   // first KY04 number of the customer
            var set = await db.Select("SELECT * FROM 給与データ設定 WHERE CustomerId = @CustomerId");
            Assert.Single(set.Rows);
            // 締日 99 makes the period the whole month, 2024-05-01 to 2024-05-31.
            Assert.Equal(new DateTime(2024, 5, 1), Convert.ToDateTime(set.Rows[0]["開始日"]));
            Assert.Equal(new DateTime(2024, 5, 31), Convert.ToDateTime(set.Rows[0]["締切日"]));
            Assert.Equal(new DateTime(2024, 6, 25), Convert.ToDateTime(set.Rows[0]["支払日"]));
            Assert.Equal(new DateTime(2024, 5, 1), Convert.ToDateTime(set.Rows[0]["社保適用月"]));   // 前月分を当月控除
            Assert.Equal(49.90m, Convert.ToDecimal(set.Rows[0]["健保料率_従業員"]));               // 協会けんぽ 東京
            var ym = await db.Select("SELECT 完了フラグ FROM 給与データ月度 WHERE CustomerId = @CustomerId AND 支給月度 = '202405'");
            Assert.Equal("0", ym.Rows[0][0]);
            var items = await db.Select("SELECT 項目SEQ FROM 給与データ項目 WHERE CustomerId = @CustomerId AND 給与設定SEQ = 1 ORDER BY 項目SEQ");
            // the group's items, and the 15 諸手当 slots of its JA30 set (項目セット分類 3) the set-up adds under KY01 numbers
            Assert.Equal(new[] { 1, 2 }.Concat(Enumerable.Range(101, 15)), items.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r[0])));
            // Item 2's formula is copied once, with its three details below.
            Assert.Single((await db.Select("SELECT * FROM 給与データ項目計算式 WHERE CustomerId = @CustomerId AND 支給月度 = '202405'")).Rows);
            Assert.Equal(3, (await db.Select("SELECT * FROM 給与データ項目計算式詳細 WHERE CustomerId = @CustomerId AND 支給月度 = '202405'")).Rows.Count);

            await SetUpSyotei(db);
            var month = await db.Select("SELECT 所定労働年度, 月所定労働日数 FROM 所定労働月別テーブル WHERE CustomerId = @CustomerId AND 所定労働年月 = '202405'");
            Assert.Equal("2024", month.Rows[0]["所定労働年度"]);
            Assert.Equal(20, Convert.ToInt32(month.Rows[0]["月所定労働日数"]));
            // The year average 20.5 lands in 所定労働テーブル.
            Assert.Equal(20.5m, Convert.ToDecimal((await db.Select("SELECT 年平均所定労働日数 FROM 所定労働テーブル WHERE CustomerId = @CustomerId")).Rows[0][0]));
        }

        [Fact]
        public async Task AllowanceSlotsAreAddedForASecondSerialOfTheSet()
        {
            using var db = new KyDb();
            await Masters(db);
            // Only serial 1 of JA30 exists at the first set-up, so 15 slots are added for it.
            await Item(db, 1, "JA30", "3", "4", "諸手当1");
            await SetUpMonth(db);
            // 項目セット連番 2 is added after the first set-up, so the second run must add its 15 slots
            // without adding serial 1's again.
            await Item(db, 2, "JA30", "3", "4", "諸手当2", no: 2);

            await SetUpMonth(db);

            // Slots take KY01 numbers, which start above 100 from the 採番管理 row in Masters, so
            // 項目SEQ > 100 picks only them.
            var slots = await db.Select("SELECT 項目セット連番, COUNT(*) AS n FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ > 100 GROUP BY 項目セット連番 ORDER BY 項目セット連番");
            Assert.Equal(new[] { (1, 15), (2, 15) }, slots.Rows.Cast<System.Data.DataRow>().Select(r => (Convert.ToInt32(r[0]), Convert.ToInt32(r[1]))));
        }

        [Fact]
        public async Task HealthInsuranceSocietyRatesKeepEmployeeAndEmployerApart()
        {
            using var db = new KyDb();
            await Masters(db);
            // Switches the insurer to 区分 "2" with society 1, so the expected rates are those of
            // 健保組合料率マスタ instead of the seeded 49.90.
            await db.Execute("UPDATE 事業所社保情報 SET 健保_保険者区分 = '2', 健保組合SEQ = 1 WHERE CustomerId = @CustomerId");
            // The society rates start 2024-04-01, before pay month 202405.
            await db.Insert("健保組合料率マスタ", new() { ["健保組合SEQ"] = 1, ["適用開始日"] = new DateTime(2024, 4, 1),
                ["健保組合_小計料率_個人"] = 45.0m, ["健保組合_小計料率_事業主"] = 55.0m, ["健保組合_介護料率_個人"] = 8.0m, ["健保組合_介護料率_事業主"] = 9.0m });
            await Item(db, 1, "BA30", "3", "2", "基本給");

            await SetUpMonth(db);

            var set = (await db.Select("SELECT 健保料率_従業員, 健保料率_事業主, 介護料率_従業員, 介護料率_事業主 FROM 給与データ設定 WHERE CustomerId = @CustomerId")).Rows[0];
            // The employee and employer rates stay apart: 45.0 and 55.0, with care at 8.0 and 9.0,
            // not a combined figure.
            Assert.Equal((45.0m, 55.0m), (Convert.ToDecimal(set["健保料率_従業員"]), Convert.ToDecimal(set["健保料率_事業主"])));
            Assert.Equal((8.0m, 9.0m), (Convert.ToDecimal(set["介護料率_従業員"]), Convert.ToDecimal(set["介護料率_事業主"])));
        }
    }
}
