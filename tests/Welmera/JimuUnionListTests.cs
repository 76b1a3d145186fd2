using System.Data;
using System.Reflection;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using Galvetix.Controls.UI;
using Ns.Spread;
using Tests.Ky;
using WELMERA;
using Xunit;
using static Tests.Welmera.JimuUnionTests;
using DisplayType = JALSAVEX.Utils.Common.ConstCommon.DisplayType;

namespace Tests.Welmera
{
    /// <summary>
    /// 事務組合一覧（WELMERA_List）: a file imported through the link screen (CM05), a file the check rejects, search
    /// and clear, the filter, the shown columns kept under program "WELMERA", export, and new / double-click opening
    /// WELMERA_Entry.
    /// </summary>
    public class JimuUnionListTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static void Click(object screen, string handler, EventArgs? e = null) =>
            screen.GetType().GetMethod(handler, Any)!.Invoke(screen, new object[] { null!, e ?? EventArgs.Empty });

        static async Task Import(WELMERA_List list, ScreenHost host, string csv)
        {
            // what the menu's インポート does after the file is chosen: link the file's columns, press 取込
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, csv);
            var link = new ucImportLinkToItem();
            Assert.True(link.ShowImportLinkToItem(ImportItemType.EditableGrid, WELMERA_List.CreateDataBaseData(), file));
            typeof(WELMERA_List).GetField("importLinkToItem", Any)!.SetValue(list, link);
            link.ucClose += (s, e) => host.ExecuteWithWaitAsync(t => (Task)typeof(WELMERA_List).GetMethod("ImportDo", Any)!.Invoke(list, new object[] { t })!);
            link.ImportButton.PerformClick();
            await host.Done();
            File.Delete(file);
        }

        static List<string> Rows(SheetView sheet, string column)
        {
            int c = sheet.Columns.Cast<Column>().First(x => x.Label == column).Index;
            return Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, c].Text).ToList();
        }

        [Fact]
        public async Task ListImportsSearchesFiltersSetsColumnsExportsAndOpensEntries()
        {
            using var db = new KyDb();
            using var host = new ScreenHost();
            await ScreenHost.Run(form => Steps(db, host, form));
        }

        [Fact]
        public async Task ClickOnFirstCellTicksTheRowAndHeaderBoxTicksEveryRow()
        {
            using var db = new KyDb();
            using var host = new ScreenHost();
            await ScreenHost.Run(async form =>
            {
                SignIn(db);
                var list = new WELMERA_List();
                form.Controls.Add(list);
                await list.Initialize();
                await Import(list, host, "事務組合コード,事務組合名称\n1,北事務組合\n2,南事務組合\n");
                var sheet = Field<FpSpread>(list, "spJimuUnionMst").ActiveSheet;

                // column 0 is the 選択 check box (it held CustomerId, and the click threw InvalidCastException)
                Click(list, "SpJimuUnionMst_CellClick", new CellClickEventArgs(sheet, 1, 0, 0, 0, MouseButtons.Left, false, false));
                Assert.Equal(new object?[] { null, true }, new[] { sheet.Cells[0, 0].Value, sheet.Cells[1, 0].Value });
                Click(list, "SpJimuUnionMst_CellClick", new CellClickEventArgs(sheet, 0, 0, 0, 0, MouseButtons.Left, true, false));
                Assert.Equal(new object?[] { true, true }, new[] { sheet.Cells[0, 0].Value, sheet.Cells[1, 0].Value });
                Assert.Equal(new[] { "北事務組合", "南事務組合" }, Rows(sheet, "事務組合名称"));
            });
        }

        static async Task Steps(KyDb db, ScreenHost host, Form form)
        {
            SignIn(db);
            var list = new WELMERA_List();
            form.Controls.Add(list);
            await list.Initialize();
            var sheet = Field<FpSpread>(list, "spJimuUnionMst").ActiveSheet;
            Assert.Equal(0, sheet.RowCount);

            await Import(list, host, "事務組合コード,事務組合名称,郵便番号,都道府県,住所1\n1,北事務組合,1000001,13,千代田区\n2,南事務組合,5300001,27,大阪市北区\n");
            Assert.Equal(new[] { "01", "02" }, Rows(sheet, "事務組合コード"));
            Assert.Equal(new[] { "100-0001", "530-0001" }, Rows(sheet, "郵便番号_整形"));
            Assert.Equal(new[] { "東京都", "大阪府" }, Rows(sheet, "都道府県"));
            Assert.Contains(host.Messages, m => m.Contains("2件"));

            // a row without a name is refused: nothing is written, the count of rows not taken is shown
            await Import(list, host, "事務組合コード,事務組合名称\n3,\n");
            Assert.Contains(host.Messages, m => m.Contains("事務組合名称は必須です"));
            Assert.Equal(2, sheet.RowCount);

            // search (fuzzy on code and name), then clear
            Field<ucTextBox>(list, "txtSearch").InputText = "南";
            Click(list, "BtnSearch_Click");
            await host.Done();
            Assert.Equal(new[] { "南事務組合" }, Rows(sheet, "事務組合名称"));
            Click(list, "BtnClear_Click");
            await host.Done();
            Assert.Equal(2, sheet.RowCount);

            var split = Field<SplitContainer>(list, "scDetail");
            Click(list, "BtnFilter_Click");
            Assert.False(split.Panel1Collapsed);
            Click(list, "BtnFilter_Click");
            Assert.True(split.Panel1Collapsed);

            // shown columns: hide 住所1 and save; a list opened later shows it hidden too
            Click(list, "BtnListSet_Click");
            await host.Done();
            var setting = Field<SpreadItemSetting>(list, "spreadItemSetting");
            setting.Items.SetItemChecked(setting.Items.Items.IndexOf("住所1"), false);
            setting.SaveButton.PerformClick();
            await Task.Delay(500);
            Assert.DoesNotContain(NsModalManager.Instance.ModalForms, f => f.Content == setting);
            var again = new WELMERA_List();
            form.Controls.Add(again);
            await again.Initialize();
            Assert.False(Field<FpSpread>(again, "spJimuUnionMst").ActiveSheet.Columns.Cast<Column>().First(c => c.Label == "住所1").Visible);
            Assert.Empty(host.Errors);

            // export: the shown columns and rows
            var csv = Path.GetTempFileName();
            Assert.True(Field<FpSpread>(list, "spJimuUnionMst").ExportSpreadDisplayItems("事務組合", csv));
            var lines = File.ReadAllLines(csv);
            File.Delete(csv);
            Assert.Equal(3, lines.Length);
            Assert.DoesNotContain("住所1", lines[0]);
            Assert.Contains("\"南事務組合\"", lines[2]);

            // new, and a double-click on the second row, open the entry in a detail window
            Click(list, "BtnNew_Click");
            await host.Done();
            await Task.Delay(300);   // the screen shows the window with BeginInvoke
            var opened = NsModalManager.Instance.DetailForms.Last();
            var created = (WELMERA_Entry)opened.Content;
            Assert.Equal((DisplayType.New, 3), (created.DispType, created.GlModelMst.事務組合SEQ));   // CM05 goes on after the import
            opened.CloseForm(true);
            Click(list, "SpJimuUnionMst_CellDoubleClick", new CellClickEventArgs(sheet, 1, 2, 0, 0, MouseButtons.Left, false, false));
            await host.Done();
            await Task.Delay(300);
            var window = NsModalManager.Instance.DetailForms.Last();
            var entry = (WELMERA_Entry)window.Content;
            Assert.Equal((DisplayType.Edit, 2, "南事務組合"), (entry.DispType, entry.GlModelMst.事務組合SEQ, entry.GlModelMst.事務組合名称));
            // 削除: はい, then 削除しました。; the window closes and the list is read again
            Click(entry, "BtnDel_Click");
            for (int i = 0; i < 100 && !window.IsDisposed; i++) await Task.Delay(100);
            Assert.True(window.IsDisposed);
            await host.Done();
            Assert.Equal(new[] { "01" }, Rows(Field<FpSpread>(list, "spJimuUnionMst").ActiveSheet, "事務組合コード"));
            Assert.Empty(host.Errors);
        }
    }
}
