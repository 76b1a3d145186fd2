using ELDARO;
using ELDARO.OBVOBEX.ReCalcList;
using Galvetix.KyUtility;
using OBVOBEX.View.MonthlyDataEntry.SalaryMonthSelection;
using Tests.Ky;
using Xunit;
using static Tests.EldaroB.Screen;

namespace Tests.EldaroB
{
    /// <summary>
    /// Monthly entry on the local PostgreSQL: ucPayrollMonthlySetting sets up 2024/05 of a pay group (Next),
    /// ucSalaryMonthSelection lists the month and closes it from its row (完了する, answered はい); an employee's
    /// 出勤日数 typed into ucMonthlyDataEntryDetail is saved (Next), and the bulk recalculation (clsReCalcList) of two
    /// employees turns it into the 皆勤手当 formula's value; ucPayrollMonthlyKjnList shows both with their totals and
    /// 出勤日数 (a number column headed, and exported, by its name), and a file imported through ucImportLinkToItem
    /// sets both and a third employee not yet calculated (an unknown code is left out); two items of one name (諸手当)
    /// take the file's two columns of that name in turn. After 次へ, the next employee's entry edits its own rows.
    /// A 計算式 基本給 (基本給単価 × 出勤日数) follows the 出勤日数 typed into the entry, on screen and in its total.
    /// </summary>
    public class MonthlyEntryTests
    {
        [Fact]
        public async Task MonthIsSetUpListedAndClosed()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await MonthSetUpTests.Item(db, 1, "BA30", "3", "2", "基本給");
            await MonthSetUpTests.SetUpSyotei(db);

            using (var setting = new ucPayrollMonthlySetting())
            {
                setting.SetKeyInfo(new KyUtilDataSetModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 体系グループSEQ = 1 });
                Assert.True(await setting.ShowPayrollMonthlySetting(CancellationToken.None));
                await Call(setting, "btnNext_ClickProcess", CancellationToken.None);
                Assert.Equal(1, setting.Result.給与設定SEQ);
            }
            Assert.Single((await db.Select("SELECT * FROM 給与データ設定 WHERE CustomerId = @CustomerId AND 支給月度 = '202405'")).Rows);

            using var selection = new ucSalaryMonthSelection();
            await selection.ShowSalaryMonthSelection(CancellationToken.None);
            Field<Galvetix.Controls.ucComboBox>(selection, "cmbPayrollSystem").SelectValue = "1";
            Field<Galvetix.Controls.ucDate>(selection, "datCloseDateStart").Value = new DateTime(2024, 4, 1);
            Field<Galvetix.Controls.ucDate>(selection, "datCloseDateEnd").Value = new DateTime(2024, 5, 31);
            await Call(selection, "SetScreen", CancellationToken.None);
            var sheet = Field<FarPoint.Win.Spread.FpSpread>(selection, "spPayrollItemList").ActiveSheet;
            int row = Enumerable.Range(0, sheet.RowCount).Single(r => Ns.Common.NsConvert.toString(sheet.Cells[r, clsSalaryMonthSelection.idxColKyMonth].Value) == "202405");

            Assert.Equal(clsSalaryMonthSelection.UpdateForFinResult.Success, await Call<clsSalaryMonthSelection.UpdateForFinResult>(selection, "SetKyDataComplete", row));
            var ym = await db.Select("SELECT 完了フラグ, 完了者ID FROM 給与データ月度 WHERE CustomerId = @CustomerId AND 支給月度 = '202405'");
            Assert.Equal("1", ym.Rows[0]["完了フラグ"]);
            Assert.Equal("eldaro-b", ym.Rows[0]["完了者ID"]);
        }

        /// <summary>A second employee of the group (個人SEQ 2, 0002 佐藤, 基本給 250,000): the first one's rows copied.</summary>
        static async Task SecondEmployee(KyDb db, int seq = 2)
        {
            foreach (var t in new[] { "個人マスタ", "個人給与設定マスタ", "個人入退社履歴", "個人健保情報", "個人厚年情報", "個人社保共通情報", "個人社保保険料情報",
                "個人雇保情報", "個人雇保保険料情報", "個人所得税申告情報", "所得税控除人数データ", "個人住民税情報", "個人住民税詳細" })
                await db.Execute($"CREATE TEMP TABLE w AS SELECT * FROM {t} WHERE CustomerId = @CustomerId AND 個人SEQ = 1; UPDATE w SET 個人SEQ = {seq}; INSERT INTO {t} SELECT * FROM w; DROP TABLE w;");
            await db.Execute($"UPDATE 個人マスタ SET 個人コード = '000{seq}', 姓 = '佐藤', 名 = '花子' WHERE CustomerId = @CustomerId AND 個人SEQ = {seq}; UPDATE 個人給与設定マスタ SET 基本給 = 250000 WHERE CustomerId = @CustomerId AND 個人SEQ = {seq}");
        }

        [Fact]
        public async Task EmployeeValueIsEnteredSavedAndRecalculated()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            await db.Execute("UPDATE 給与項目 SET 入力単位 = '01', 入力区分 = '1' WHERE CustomerId = @CustomerId AND 項目SEQ = 1");   // 出勤日数 in days (a number column), as its set adds it (標準入力区分 2)
            var month = await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);

            using (var host = new Tests.Welmera.ScreenHost())
                await Tests.Welmera.ScreenHost.Run(async form =>
                {
                    var entry = new ucMonthlyDataEntryDetail { Dock = DockStyle.Fill };
                    form.Controls.Add(entry);
                    entry.SetKeyInfo(new List<OBVOBEX.model.KyDataModel> { new() { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = 1, 体系グループSEQ = 1, 給与設定SEQ = 1 } });
                    Assert.True(await entry.ShowMonthlyDataEntryDetail(CancellationToken.None));
                    Assert.Equal("月給", Field<Galvetix.Controls.ucTextBox>(entry, "cmbPaymentType").InputText);   // 給与区分 1
                    var sp = Field<FarPoint.Win.Spread.FpSpread>(entry, "spAttendance");
                    int row = Enumerable.Range(0, sp.ActiveSheet.RowCount).Single(r => Ns.Common.NsConvert.toInt(sp.ActiveSheet.Cells[r, 2].Value) == 1);
                    sp.ActiveSheet.SetActiveCell(row, 1);
                    // 7 typed on the focused cell: the key opens the editor, the screen keeps the value it had at EditModeOn
                    sp.Focus();
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(sp, new object[] { Message.Create(sp.Handle, 0x0102, (IntPtr)'7', IntPtr.Zero) });   // WM_CHAR
                    Field<Galvetix.Controls.ucButton>(entry, "btnNext").Select();   // the focus leaves the grid: the edit ends
                    await Call(entry, "btnNext_ClickProcess", CancellationToken.None);
                });
            Assert.Equal(7m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ勤怠値 WHERE CustomerId = @CustomerId AND 項目SEQ = 1")).Rows[0][0]));

            // ucReCalcList lists the month's calculated employees, the one passed from the list checked.
            using (var reCalcList = new ELDARO.OBVOBEX.View.ReCalcList.ucReCalcList())
            {
                await reCalcList.ShowReCalcList(1, "202405", 1, new List<OBVOBEX.model.KyDataModel> { new() { 個人SEQ = 1 } });
                var s = Field<FarPoint.Win.Spread.FpSpread>(reCalcList, "spReCalcKjnList").ActiveSheet;
                Assert.Equal((1, true, "0001"), (s.RowCount, s.Cells[0, 0].Value, s.Cells[0, 1].Value));
            }

            // Bulk recalculation (clsReCalcList, as ucReCalcList runs it) of both employees of the group.
            await db.Execute("UPDATE 個人マスタ SET 体系グループSEQ = 1 WHERE CustomerId = @CustomerId");   // the grid lists the group's employees
            await SecondEmployee(db);
            var recalc = await clsReCalcList.CreateReCalc(month);
            Assert.True(await clsReCalcList.ReCalcProcess(recalc, 1, "0001"));
            Assert.True(await clsReCalcList.ReCalcProcess(recalc, 2, "0002"));
            Assert.Equal(7000m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ支給値 WHERE CustomerId = @CustomerId AND 項目SEQ = 4")).Rows[0][0]));

            // The employee × value grid: both employees of the group, their totals and the entered 出勤日数.
            using var list = new ucPayrollMonthlyKjnList();
            list.SetKeyInfo(month);
            await list.ShowMonthlyKjnList(CancellationToken.None);
            var grid = Field<FarPoint.Win.Spread.FpSpread>(list, "spKjnList").ActiveSheet;
            string Cell(int r, string col) => Ns.Common.NsConvert.toString(grid.Cells[r, Ns.Spread.FpSpreadExtention.GetColumnIndexFromColumnName(grid, col)].Value);
            Assert.Equal(2, grid.RowCount);
            Assert.Equal(("0001", "計算済み", "7", "0002", "275000"), (Cell(0, "個人コード"), Cell(0, "状態"), Cell(0, "出勤日数"), Cell(1, "個人コード"), Cell(1, "支給額合計")));

            // Import of 出勤日数 from a file through ucImportLinkToItem: both employees and a third one not yet calculated
            // are written and calculated from the file; the row of a code that is not in the personal master is left out.
            await SecondEmployee(db, 3);
            Assert.True(await Import(db, list, "個人コード,氏名,出勤日数\r\n0001,給与太郎,22\r\n0002,佐藤花子,18\r\n0003,佐藤花子,19\r\n9999,不明,5\r\n"));
            var paid = await db.Select("SELECT 個人SEQ, 項目値 FROM 給与データ支給値 WHERE CustomerId = @CustomerId AND 項目SEQ = 4 ORDER BY 個人SEQ");
            Assert.Equal(new[] { 22000m, 18000m, 19000m }, paid.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r[1])));
            await Call(list, "SetScreen", CancellationToken.None);
            Assert.Equal(("22", "18"), (Cell(0, "出勤日数"), Cell(1, "出勤日数")));

            // the export (ExportProcess's call, given the file instead of asking for it)
            string export = Path.Combine(Path.GetTempPath(), db.CustomerId + "-export.csv");
            Assert.True(Ns.Spread.FpSpreadExtention.ExportSpreadDisplayItems(Field<FarPoint.Win.Spread.FpSpread>(list, "spKjnList"), "個人月例データ", export));
            Assert.EndsWith(",\"@個人SEQ\",\"出勤日数\"", File.ReadAllLines(export)[0]);   // the item column headed by its name
            Assert.StartsWith("\"0002\",\"佐藤花子\",\"\",\"計算済み\",\"293000\"", File.ReadAllLines(export)[2]);
        }

        [Fact]
        public async Task SecondEmployeesEntryMapsItsOwnRows()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            await db.Execute("UPDATE 給与項目 SET 入力区分 = '2', 標準入力区分 = '2' WHERE CustomerId = @CustomerId AND 項目SEQ = 5");   // 調整手当 entered by hand
            await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);
            await SecondEmployee(db);

            using var host = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async form =>
            {
                var entry = new ucMonthlyDataEntryDetail { Dock = DockStyle.Fill };
                form.Controls.Add(entry);
                entry.SetKeyInfo(new[] { 1, 2 }.Select(k => new OBVOBEX.model.KyDataModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = k, 体系グループSEQ = 1, 給与設定SEQ = 1 }).ToList());
                Assert.True(await entry.ShowMonthlyDataEntryDetail(CancellationToken.None));
                await Call(entry, "btnNext_ClickProcess", CancellationToken.None);   // the first one saved, the second one (0002) shown
                // 7 typed into the second one's 調整手当, as in EmployeeValueIsEnteredSavedAndRecalculated
                var sp = Field<FarPoint.Win.Spread.FpSpread>(entry, "spPayroll");
                sp.ActiveSheet.SetActiveCell(Enumerable.Range(0, sp.ActiveSheet.RowCount).Single(r => Ns.Common.NsConvert.toInt(sp.ActiveSheet.Cells[r, 2].Value) == 5), 1);
                sp.Focus();
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(sp, new object[] { Message.Create(sp.Handle, 0x0102, (IntPtr)'7', IntPtr.Zero) });   // WM_CHAR
                Field<Galvetix.Controls.ucButton>(entry, "btnNext").Select();
                // the total on screen: 基本給 250,000 + 調整手当 7
                Assert.Equal(250007m, Convert.ToDecimal(Field<FarPoint.Win.Spread.FpSpread>(entry, "spSupplySum").ActiveSheet.Cells[0, 1].Value));
            });
            Assert.DoesNotContain(host.Messages, m => m.Contains("システムエラー"));
        }

        [Fact]
        public async Task TypedDaysRecomputeAFormulaBaseSalary()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            // 出勤日数 in days; 基本給 a 計算式 item: 基本給単価 (the personal 基本給 10,000) × 出勤日数
            await db.Execute("UPDATE 給与項目 SET 入力単位 = '01' WHERE CustomerId = @CustomerId AND 項目SEQ = 1; UPDATE 給与項目 SET 入力区分 = '4', 標準入力区分 = '4' WHERE CustomerId = @CustomerId AND 項目SEQ = 3");
            await MonthSetUpTests.Formula(db, 3, ("A2", 2, 0), ("C3", 0, 0), ("A1", 1, 0));
            await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);
            await db.Execute("UPDATE 個人給与設定マスタ SET 基本給 = 10000 WHERE CustomerId = @CustomerId");

            using var host = new Tests.Welmera.ScreenHost();
            await Tests.Welmera.ScreenHost.Run(async form =>
            {
                var entry = new ucMonthlyDataEntryDetail { Dock = DockStyle.Fill };
                form.Controls.Add(entry);
                entry.SetKeyInfo(new List<OBVOBEX.model.KyDataModel> { new() { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = 1, 体系グループSEQ = 1, 給与設定SEQ = 1 } });
                Assert.True(await entry.ShowMonthlyDataEntryDetail(CancellationToken.None));
                // 7 typed into 出勤日数, as in EmployeeValueIsEnteredSavedAndRecalculated
                var sp = Field<FarPoint.Win.Spread.FpSpread>(entry, "spAttendance");
                sp.ActiveSheet.SetActiveCell(Enumerable.Range(0, sp.ActiveSheet.RowCount).Single(r => Ns.Common.NsConvert.toInt(sp.ActiveSheet.Cells[r, 2].Value) == 1), 1);
                sp.Focus();
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(sp, new object[] { Message.Create(sp.Handle, 0x0102, (IntPtr)'7', IntPtr.Zero) });   // WM_CHAR
                Field<Galvetix.Controls.ucButton>(entry, "btnNext").Select();
                // 基本給 10,000 × 7 on screen, and the total: 基本給 70,000 + 皆勤手当 7 × 1,000 + 調整手当 基本給 × 0.1
                var pay = Field<FarPoint.Win.Spread.FpSpread>(entry, "spPayroll").ActiveSheet;
                Assert.Equal(70000m, Convert.ToDecimal(pay.Cells[Enumerable.Range(0, pay.RowCount).Single(r => Ns.Common.NsConvert.toInt(pay.Cells[r, 2].Value) == 3), 1].Value));
                Assert.Equal(84000m, Convert.ToDecimal(Field<FarPoint.Win.Spread.FpSpread>(entry, "spSupplySum").ActiveSheet.Cells[0, 1].Value));
                // 基本給's 計算根拠, as a double-click on its name opens it: the title names the item's class
                var reason = new ucCalculationReason();
                await reason.ShowDailyRateSetting(Field<Galvetix.KyUtility.KyUtilKjnDetail>(entry, "kyUtilKjnDtl"), 3);
                Assert.StartsWith("計算根拠：支給項目", Field<Control>(reason, "lblTitle").Text);
            });
            Assert.DoesNotContain(host.Messages, m => m.Contains("システムエラー"));
        }

        [Fact]
        public async Task ASavedEmployeeReopensWithoutAComparisonUntilTheMasterChanges()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            var month = await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);   // 退職年月日 99991231
            await db.Execute("UPDATE 個人入退社履歴 SET 入社年月日 = '' WHERE CustomerId = @CustomerId");   // 入社日 1800/01/01 in the calculation

            using var host = new Tests.Welmera.ScreenHost();
            var compared = new List<string>();
            host.Answer<Galvetix.Controls.DetailForm>(f => { compared.Add(string.Join("|", Field<DataGridView>(f.Content, "grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value))); f.Close(); });
            Task Open() => Tests.Welmera.ScreenHost.Run(async form =>
            {
                var entry = new ucMonthlyDataEntryDetail { Dock = DockStyle.Fill };
                form.Controls.Add(entry);
                entry.SetKeyInfo(new List<OBVOBEX.model.KyDataModel> { new() { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = 1, 体系グループSEQ = 1, 給与設定SEQ = 1 } });
                Assert.True(await entry.ShowMonthlyDataEntryDetail(CancellationToken.None));
                await Call(entry, "btnNext_ClickProcess", CancellationToken.None);
            });
            await Open();
            string Updated() => Ns.Common.NsConvert.toString(db.Select("SELECT 更新日時::text FROM 給与データ計算根拠 WHERE CustomerId = @CustomerId").Result.Rows[0][0]);
            string saved = Updated();
            await Open();
            Assert.True(await clsReCalcList.ReCalcProcess(await clsReCalcList.CreateReCalc(month), 1, "0001"));
            Assert.Empty(compared);   // nothing changed: no comparison, and 計算根拠 is not rewritten
            Assert.Equal(saved, Updated());

            await db.Execute("UPDATE 個人入退社履歴 SET 退職年月日 = '20261231' WHERE CustomerId = @CustomerId");
            await Open();
            Assert.Equal(new[] { "退職日" }, compared);
        }

        /// <summary>The monthly list's import (ImportProcess) of a file linked through ucImportLinkToItem as its 取込 button links it.</summary>
        static async Task<bool> Import(KyDb db, ucPayrollMonthlyKjnList list, string csv)
        {
            string file = Path.Combine(Path.GetTempPath(), db.CustomerId + ".csv");
            File.WriteAllText(file, csv);
            var items = new OBVOBEX.controller.KyItemController();
            var link = new Ns.Spread.ucImportLinkToItem();
            Assert.True(link.ShowImportLinkToItem(Ns.Spread.ImportItemType.MonthEntry, OBVOBEX.View.MonthlyDataEntry.ucPayrollMonthlyKjnList.clsPayrollMonthlyKjnList.CreateImportItemLinkData(
                items.GetKyItemModelList(await items.GetKyItemList(new OBVOBEX.model.KyItemModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = 1 }))), file));
            link.ImportButton.PerformClick();
            typeof(ucPayrollMonthlyKjnList).GetField("importLinkToItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.SetValue(list, link);
            return await Call<bool>(list, "ImportProcess");
        }

        [Fact]
        public async Task ImportTakesItemsOfOneNameInTurn()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            // 皆勤手当 and 調整手当 (項目セット JA30 諸手当 1 and 2) both named 諸手当 and entered by hand
            await db.Execute("UPDATE 給与項目 SET 項目名称 = '諸手当', 入力区分 = '2', 標準入力区分 = '2' WHERE CustomerId = @CustomerId AND 項目SEQ IN (4, 5)");
            var month = await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);
            using var list = new ucPayrollMonthlyKjnList();
            list.SetKeyInfo(month);
            await list.ShowMonthlyKjnList(CancellationToken.None);

            Assert.True(await clsReCalcList.ReCalcProcess(await clsReCalcList.CreateReCalc(month), 1, "0001"));   // calculated once, as from the list

            // the two 諸手当 take the file's two columns of that name in turn
            Assert.True(await Import(db, list, "個人コード,氏名,諸手当,諸手当\r\n0001,給与太郎,100,200\r\n"));
            var paid = await db.Select("SELECT 項目値 FROM 給与データ支給値 WHERE CustomerId = @CustomerId AND 項目SEQ IN (4, 5) ORDER BY 項目SEQ");
            Assert.Equal(new[] { 100m, 200m }, paid.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public async Task ClearListsEveryDepartmentAgain()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            var month = await MonthSetUpTests.SetUpMonth(db);
            await PayCalculationTests.Employee(db);
            await SecondEmployee(db);
            // 0001 in 総務 (部門SEQ 1), 0002 in 営業 (2)
            await db.Execute("INSERT INTO 部門マスタ (CustomerId, 事業所SEQ, 部門SEQ, 部門コード, 部門名称, 親部門SEQ) VALUES (@CustomerId, 1, 1, '01', '総務', 0), (@CustomerId, 1, 2, '02', '営業', 0); UPDATE 個人マスタ SET 体系グループSEQ = 1, 部門SEQ = 個人SEQ WHERE CustomerId = @CustomerId");
            using var list = new ucPayrollMonthlyKjnList();
            list.SetKeyInfo(month);
            await list.ShowMonthlyKjnList(CancellationToken.None);
            var grid = Field<FarPoint.Win.Spread.FpSpread>(list, "spKjnList").ActiveSheet;
            // 営業 unticked in the department picker (総務 alone): 0001 only; クリア: both again
            var body = Field<NSA004.ucAccordionItemBody>(list, "accordionBody");
            var depts = Field<FarPoint.Win.Spread.FpSpread>(body, "spItemList");
            body.GetType().GetMethod("spKjnList_CellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
                .Invoke(body, new object[] { depts, new FarPoint.Win.Spread.CellClickEventArgs(depts.ActiveSheet, 1, 1, 0, 0, MouseButtons.Left, false, false) });
            await Call(list, "SetScreen", CancellationToken.None);
            Assert.Equal(1, grid.RowCount);
            list.GetType().GetMethod("FilterClearProcess", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(list, null);
            await Call(list, "SetScreen", CancellationToken.None);
            Assert.Equal(2, grid.RowCount);
        }
    }
}
