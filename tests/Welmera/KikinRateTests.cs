/*
 * Seeds a fund with one April rate and sets the CM03 counter to 1, then runs Steps on a ScreenHost
 * form, so the new rate gets 基金団体料率SEQ 2. Steps clicks NSC003_Rate's handlers through Click and
 * answers the month and history dialogs through host.Answer on their threads. After each click it
 * waits with host.Done. The final query checks both stored rows.
 */
using System.Data;
using System.Reflection;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using NSC003;
using NSC003.Model;
using Tests.Ky;
using Xunit;
using static Tests.Welmera.JimuUnionTests;
using DisplayType = JALSAVEX.Utils.Common.ConstCommon.DisplayType;

namespace Tests.Welmera
{
    /// <summary>
    /// 基金団体の料率（NSC003_Rate inside NSC003_Entry）: 「料率を変更する」→ はい opens JALSAVEX NSC003_frmInquiry, which
    /// refuses a start month not after the latest one; the new month's rate is saved as a new 基金団体料率マスタ row
    /// (CM03); NSC003_frmHistory lists both months and its 選択 shows the older month's rate again.
    /// </summary>
    public class KikinRateTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Calls an event handler by name with a null sender and EventArgs.Empty, as a button click
        /// would, but without mouse input.
        /// </summary>
        internal static void Click(object screen, string handler) =>
            screen.GetType().GetMethod(handler, Any)!.Invoke(screen, new object[] { null!, EventArgs.Empty });

        [Fact]
        public async Task NewStartMonthThroughTheDialogIsSavedAndTheHistoryShowsEachMonth()
        {
            using var db = new KyDb();
            await db.Insert("基金団体マスタ", new() { ["基金団体SEQ"] = 1, ["基金団体コード"] = "01", ["基金団体名称"] = "北基金" });
            await db.Insert("基金団体料率マスタ", new() { ["基金団体SEQ"] = 1, ["基金団体料率SEQ"] = 1, ["適用開始日"] = new DateTime(2025, 4, 1), ["厚年基金_掛金率"] = 2.5m });
            await db.Execute("INSERT INTO 採番管理 (CustomerId, 採番ID, 最終番号) VALUES (@CustomerId, 'CM03', 1)");
            using var host = new ScreenHost();
            await ScreenHost.Run(form => Steps(db, host, form));

            var rows = await db.Select("SELECT 基金団体料率SEQ, 適用開始日, 厚年基金_掛金率, 厚年基金_合計, 厚年基金_賞与_料率_事業主 FROM 基金団体料率マスタ WHERE CustomerId = @CustomerId ORDER BY 1");
            // The format is SEQ:date:rate:合計:賞与. The seeded row has no 合計 or 賞与, so those parts
            // print empty. Row 2 expects 3.1, 13.1 (10.0 + 3.1) and 2.6.
            Assert.Equal(new[] { "1:20250401:2.5::", "2:20251001:3.1:13.1:2.6" }, rows.Rows.Cast<DataRow>().Select(r => $"{r[0]}:{(DateTime)r[1]:yyyyMMdd}:{r[2]:0.0}:{r[3]:0.0}:{r[4]:0.0}"));
        }

        static async Task Steps(KyDb db, ScreenHost host, Form form)
        {
            SignIn(db);
            var entry = new NSC003_Entry();
            form.Controls.Add(entry);
            await entry.ShowDetail(DisplayType.Edit, new KikinOrgMstModel { CustomerId = db.CustomerId, 基金団体SEQ = 1 });
            await host.Done();
            var rate = Field<NSC003_Rate>(entry, "KikinRateInfo");
            var datStart = Field<ucDate>(rate, "datStart");
            Cell Kakekin() => Field<JALSAVEX.NSC003.Model.CellsInfoModel>(rate, "cellsInfo").numNenKikin_KakekinRate;
            Assert.Equal((new DateTime(2025, 4, 1), 2.5m), ((DateTime)datStart.Value!, Convert.ToDecimal(Kakekin().Value)));

            // 料率を変更する → はい → the month dialog: April is refused, October taken
            bool refused = false;
            // Registered before the click so that Poll finds this step when the dialog opens.
            // Answer inserts it ahead of the default message-box answers.
            host.Answer<JALSAVEX.NSC003.View.NSC003_frmInquiry>(dlg =>
            {
                var month = Field<ucDate>(dlg, "datEffective");
                month.Value = new DateTime(2025, 4, 1);
                Click(dlg, "BtnSet_Click");
                // The first Set counts as refused when the dialog neither closed normally nor was
                // disposed.
                refused = !dlg.NormalClosing && !dlg.IsDisposed;
                month.Value = new DateTime(2025, 10, 20);
                Click(dlg, "BtnSet_Click");
            });
            // The confirmation box is answered はい by ScreenHost's default, which then opens the
            // month dialog.
            Click(rate, "BtnRateUpdate_Click");
            await host.Done();
            Assert.True(refused);
            Assert.Equal(new DateTime(2025, 10, 1), datStart.Value);
            Kakekin().Value = 3.1m;
            Field<JALSAVEX.NSC003.Model.CellsInfoModel>(rate, "cellsInfo").numNenKikin_KonenRate.Value = 10.0m;   // 合計 is the sheet's sum of the two
            Field<JALSAVEX.NSC003.Model.CellsInfoModel>(rate, "cellsInfo").numBonusCorp_KonenRate.Value = 2.6m;   // 賞与 rates are decimals too
            Click(rate, "BtnRateUpdate_Click");   // 登録
            await host.Done();
            Assert.Contains(host.Messages, m => m.Contains("登録しました"));

            // 履歴: newest first; 選択 on April shows April's rate again
            var listed = new List<string>();
            host.Answer<NSC003_frmHistory>(async dlg =>
            {
                var sheet = Field<FpSpread>(dlg, "spHistory").ActiveSheet;
                while (sheet.RowCount < 2) await Task.Delay(50);
                listed.AddRange(Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, 0].Text));
                // With newest first, row 1 is April.
                sheet.SetActiveCell(1, 0);
                Click(dlg, "BtnSelect_Click");
            });
            Click(rate, "BtnHistory_Click");
            await host.Done();
            Assert.Equal(new[] { "2025年10月", "2025年04月" }, listed);
            Assert.Equal((new DateTime(2025, 4, 1), 2.5m), ((DateTime)datStart.Value!, Convert.ToDecimal(Kakekin().Value)));
            // No work handed to UiExecution.Context may have reported an error during the steps.
            Assert.Empty(host.Errors);
        }
    }
}
