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
        static IEnumerable<ucTextBox> Boxes(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => x is ucTextBox t ? new[] { t } : Boxes(x));

        /// <summary>While alive, closes any message dialog the screen opens (its texts are kept in Seen) so the test fails instead of waiting.</summary>
        sealed class DialogCloser : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

            public DialogCloser()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "NsMessageDialog").ToList())
                    {
                        Seen.Add(string.Join(" ", All(f).Select(c => c.Text)));
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public async Task VariousAllowanceNamesAreRenamedThroughTheScreen()
        {
            // a control made here would install the WinForms context, whose queue no one pumps between the awaits
            WindowsFormsSynchronizationContext.AutoInstall = false;
            using var db = new KyDb();
            string set = "T" + db.CustomerId.Substring(2, 3);   // a set of this test only (給与項目セット詳細 has no CustomerId)
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;
            using var dialogs = new DialogCloser();
            try
            {
                foreach (var (seq, type, input, name) in new[] { (11, set + "01", "5", "住宅手当"), (12, set + "02", "0", "") })
                {
                    await db.Execute("INSERT INTO 給与項目セット詳細 (項目セットID, 項目分類, 項目タイプ, 項目セット分類, 削除フラグ) VALUES (@s, '3', @t, '3', '0')",
                        new() { ["@s"] = set, ["@t"] = type });
                    await db.Insert("給与項目", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目SEQ"] = seq, ["項目分類"] = "3", ["項目タイプ"] = type,
                        ["項目セットID"] = set, ["項目セット連番"] = 1, ["入力区分"] = input, ["項目名称"] = name, ["項目名称1"] = name, ["有効フラグ"] = "1" });
                }
                var screen = new ucVariousItemSetting();
                Assert.Empty(dialogs.Seen);
                var items = await screen.GetKyVariousItemModel(1, set);
                screen.ShowVariousItemSettings(ConstCommon.VariousItemType.Type_Teate, items);
                Assert.Empty(dialogs.Seen);
                var boxes = Boxes(screen).ToDictionary(b => (string)b.Tag);
                Assert.Equal("住宅手当", boxes["01"].InputText);
                boxes["02"].InputText = "単身赴任手当（遠隔地）";   // 11 characters: short names keep 6, 5, 4

                screen.ReflectionProcess();
                Assert.True(await screen.SaveProcess(screen.kyItemModels));

                var row = (await db.Select("SELECT 入力区分, 項目名称, 項目名称2, 項目名称3, 項目名称4 FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ = 12")).Rows[0];
                Assert.Equal(new object[] { "5", "単身赴任手当（遠隔地）", "単身赴任手当", "単身赴任手", "単身赴任" }, row.ItemArray);
                var untouched = await db.Select("SELECT 項目名称 FROM 給与項目 WHERE CustomerId = @CustomerId AND 項目SEQ = 11");
                Assert.Equal("住宅手当", untouched.Rows[0][0]);
            }
            finally
            {
                await db.Execute("DELETE FROM 給与項目セット詳細 WHERE 項目セットID = @s", new() { ["@s"] = set });
            }
        }

        [Fact]
        public async Task AnItemIsAddedToThePayGroupFromAnItemSet()
        {
            using var db = new KyDb();
            using var dialogs = new Tests.EldaroB.DialogAnswerer();
            Tests.EldaroB.Screen.SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            using var form = new Form();
            var screen = new ELDARO.ucInsertBasicItem();
            form.Controls.Add(screen);
            screen.SetKeyInfo(1);
            await screen.ShowInsertBasicItem(CancellationToken.None);
            var sheet = Tests.EldaroB.Screen.Field<FarPoint.Win.Spread.FpSpread>(screen, "spPayrollItemList").ActiveSheet;
            int row = Enumerable.Range(0, sheet.RowCount).Single(r => Convert.ToString(sheet.Cells[r, 2].Value) == "出勤日数");
            Assert.Equal("勤怠", sheet.Cells[row, 1].Value);

            // nothing checked: refused; the 出勤日数 set checked: the item is made under a KY01 number
            Assert.False(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
            sheet.Cells[row, 0].Value = true;
            Assert.True(await Tests.EldaroB.Screen.Call<bool>(screen, "SaveProcess"));
            var item = (await db.Select("SELECT 項目セットID, 項目分類 FROM 給与項目 WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(("AA10", "1"), ((string)item[0], (string)item[1]));
        }

        [Fact]
        public async Task TheItemMasterOpensOnThePayGroupsItems()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            using var db = new KyDb();
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;
            await MonthSetUpTests.Masters(db);
            await MonthSetUpTests.Item(db, 11, "BA30", "3", "2", "基本給");
            await MonthSetUpTests.Item(db, 12, "NB40", "4", "2", "所得税");
            using var dialogs = new DialogCloser();

            var screen = new ELDARO.ucPayrollItemSettings();
            await screen.Initialize();

            Assert.Empty(dialogs.Seen);
            var buttons = All(screen).OfType<ucButton>().Where(b => b.Name == "11" || b.Name == "12").ToList();
            Assert.Equal(new[] { "pnFlowShikyu", "pnFlowKoujyo" }, buttons.OrderBy(b => b.Name).Select(b => b.Parent.Name));
            var list = All(screen).OfType<FarPoint.Win.Spread.FpSpread>().Single(g => g.Parent is ELDARO.ucPayrollItemSettingsList);
            Assert.Equal(2, list.ActiveSheet.RowCount);
        }
    }
}
