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
    /// 出勤日数 typed into ucMonthlyDataEntryDetail is saved (Next), and the bulk recalculation (clsReCalcList) turns
    /// it into the 皆勤手当 formula's value; ucPayrollMonthlyKjnList then lists the employee.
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

        [Fact]
        public async Task EmployeeValueIsEnteredSavedAndRecalculated()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            SignIn(db.CustomerId);
            await MonthSetUpTests.Masters(db);
            await PayCalculationTests.Items(db);
            var month = await MonthSetUpTests.SetUpMonth(db);
            await MonthSetUpTests.SetUpSyotei(db);
            await PayCalculationTests.Employee(db);

            using (var entry = new ucMonthlyDataEntryDetail())
            {
                entry.SetKeyInfo(new List<OBVOBEX.model.KyDataModel> { new() { CustomerId = db.CustomerId, 事業所SEQ = 1, 支給月度 = "202405", 個人SEQ = 1, 体系グループSEQ = 1, 給与設定SEQ = 1 } });
                Assert.True(await entry.ShowMonthlyDataEntryDetail(CancellationToken.None));
                var sp = Field<FarPoint.Win.Spread.FpSpread>(entry, "spAttendance");
                int row = Enumerable.Range(0, sp.ActiveSheet.RowCount).Single(r => Ns.Common.NsConvert.toInt(sp.ActiveSheet.Cells[r, 2].Value) == 1);
                sp.ActiveSheet.SetActiveCell(row, 1);
                sp.StartCellEditing(EventArgs.Empty, false);
                sp.EditingControl.Text = "20";
                sp.EndEdit(true);
                await Call(entry, "btnNext_ClickProcess", CancellationToken.None);
            }
            Assert.Equal(20m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ勤怠値 WHERE CustomerId = @CustomerId AND 項目SEQ = 1")).Rows[0][0]));

            var recalc = await clsReCalcList.CreateReCalc(month);
            Assert.True(await clsReCalcList.ReCalcProcess(recalc, 1, "0001"));
            Assert.Equal(20000m, Convert.ToDecimal((await db.Select("SELECT 項目値 FROM 給与データ支給値 WHERE CustomerId = @CustomerId AND 項目SEQ = 4")).Rows[0][0]));

            // The employee × value grid lists the group's employee.
            await db.Execute("UPDATE 個人マスタ SET 体系グループSEQ = 1 WHERE CustomerId = @CustomerId");   // the grid lists the group's employees
            using var list = new ucPayrollMonthlyKjnList();
            list.SetKeyInfo(month);
            await list.ShowMonthlyKjnList(CancellationToken.None);
            var grid = Field<FarPoint.Win.Spread.FpSpread>(list, "spKjnList").ActiveSheet;
            Assert.Equal(1, grid.RowCount);
        }
    }
}
