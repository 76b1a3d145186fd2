/*
 * Seeds one 健保組合 with an April 2025 rate row and sets the CM09 counter to 1, then drives the
 * NSC001 rate panel of SELRABEX_Entry on a ScreenHost UI thread. The change button opens a month
 * dialog, the new month's rates are registered, and the history dialog's 選択 brings the older month
 * back. After the screen work ends, the table is read directly to check both rate rows. A second
 * test checks only the JSON keys of the rate model. Each dialog's answer is registered before the
 * click that opens it, because ScreenHost polls the open forms and runs the step on them.
 */
using System.Data;
using System.Reflection;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using JALSAVEX;
using SELRABEX;
using SELRABEX.Model;
using Tests.Ky;
using Xunit;
using static Tests.Welmera.JimuUnionTests;
using DisplayType = JALSAVEX.Utils.Common.ConstCommon.DisplayType;

namespace Tests.Welmera
{
    /// <summary>
    /// 健保組合の料率（NSC001 inside SELRABEX_Entry）: 「料率を変更する」→ はい opens NSC001_frmInquiry, which refuses a
    /// start month not after the latest one; the new month's rates are saved as a new 健保組合料率マスタ row (CM09);
    /// the history (NSC001_frmList) lists both months and its 選択 shows the older month's rates again.
    /// </summary>
    public class KenpoRateTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Calls a handler by name with a null sender and empty EventArgs, so it only works for
        /// handlers that ignore the sender.
        /// </summary>
        static void Click(object screen, string handler) =>
            screen.GetType().GetMethod(handler, Any)!.Invoke(screen, new object[] { null!, EventArgs.Empty });

        [Fact]
        public async Task NewStartMonthThroughTheDialogIsSavedAndTheHistoryShowsEachMonth()
        {
            using var db = new KyDb();
            await db.Insert("健保組合マスタ", new() { ["健保組合SEQ"] = 1, ["健保組合コード"] = "01", ["健保組合名称"] = "北健保" });
            await db.Insert("健保組合料率マスタ", new() { ["健保組合SEQ"] = 1, ["健保組合料率SEQ"] = 1, ["適用開始日"] = new DateTime(2025, 4, 1),
                ["健保組合_健保料率_事業主"] = 5.0m, ["健保組合_健保料率_個人"] = 4.5m });
            // With the counter at 1, the row saved by the test is expected to get 健保組合料率SEQ 2.
            await db.Execute("INSERT INTO 採番管理 (CustomerId, 採番ID, 最終番号) VALUES (@CustomerId, 'CM09', 1)");
            using var host = new ScreenHost();
            await ScreenHost.Run(form => Steps(db, host, form));

            var rows = await db.Select("SELECT 健保組合料率SEQ, 適用開始日, 健保組合_健保料率_事業主, 健保組合_健保料率_個人 FROM 健保組合料率マスタ WHERE CustomerId = @CustomerId ORDER BY 1");
            // Each row reads SEQ:start date:employer/individual; the October row's date of 20 is
            // expected as the 1st.
            Assert.Equal(new[] { "1:20250401:5.0/4.5", "2:20251001:5.2/5.3" }, rows.Rows.Cast<DataRow>().Select(r => $"{r[0]}:{(DateTime)r[1]:yyyyMMdd}:{r[2]:0.0}/{r[3]:0.0}"));
        }

        [Fact]
        public void RateRecordKeepsTotalEmployerAndIndividualUnderTheirOwnKeys()
        {
            var json = "{\"kenpo_union_rate_total\":9.8,\"kenpo_union_rate_jgy\":5.0,\"kenpo_union_rate_kjn\":4.8}";
            var rate = Newtonsoft.Json.JsonConvert.DeserializeObject<KenpoUnionRateMstModel>(json)!;
            Assert.Equal((9.8m, 5.0m, 4.8m), (rate.健保組合_健保料率, rate.健保組合_健保料率_事業主, rate.健保組合_健保料率_個人));
            // Serializing back must write the total under its own key again.
            Assert.Contains("\"kenpo_union_rate_total\":9.8", Newtonsoft.Json.JsonConvert.SerializeObject(rate));
        }

        static async Task Steps(KyDb db, ScreenHost host, Form form)
        {
            SignIn(db);
            var entry = new SELRABEX_Entry();
            form.Controls.Add(entry);
            await entry.ShowDetail(DisplayType.Edit, new KenpoUnionMstModel { CustomerId = db.CustomerId, 健保組合SEQ = 1 });
            await host.Done();
            var rates = Field<JALSAVEX.NSC001>(entry, "UnionRateInfo");
            var datStart = Field<ucDate>(rates, "datStart");
            Assert.Equal((new DateTime(2025, 4, 1), 5.0m), ((DateTime)datStart.Value!, (decimal)Field<Cell>(rates, "ownKenpoRate").Value));

            // 料率を変更する → 「新しい適用開始月で作成しますか？」はい → the month dialog: April is refused, October taken
            bool refused = false;
            // The first 設定 with April must leave the dialog neither closed normally nor disposed,
            // which is what refused records; the second 設定 with 20 October is then taken.
            host.Answer<NSC001_frmInquiry>(dlg =>
            {
                var month = Field<ucDate>(dlg, "datEffective");
                month.Value = new DateTime(2025, 4, 1);
                Click(dlg, "BtnSet_Click");
                refused = !dlg.NormalClosing && !dlg.IsDisposed;
                month.Value = new DateTime(2025, 10, 20);
                Click(dlg, "BtnSet_Click");
            });
            Click(rates, "BtnChangeApply_Click");
            await host.Done();
            Assert.True(refused);
            // The chosen day is dropped: 2025-10-20 becomes 2025-10-01. The new month's rate cells
            // start at 0.
            Assert.Equal(new DateTime(2025, 10, 1), datStart.Value);
            Assert.Equal(0m, Field<Cell>(rates, "ownKenpoRate").Value);
            Field<Cell>(rates, "ownKenpoRate").Value = 5.2m;
            Field<Cell>(rates, "empKenpoRate").Value = 5.3m;
            // Once a new month is being edited, the same button registers it.
            Click(rates, "BtnChangeApply_Click");   // 登録
            await host.Done();
            Assert.Contains(host.Messages, m => m.Contains("登録しました"));

            // 履歴: newest first; 選択 on April shows April's rates again
            var listed = new List<string>();
            // The step waits for the history grid to load both rows before reading column 0.
            host.Answer<NSC001_frmList>(async dlg =>
            {
                var sheet = Field<FpSpread>(dlg, "spHistory").ActiveSheet;
                while (sheet.RowCount < 2) await Task.Delay(50);
                listed.AddRange(Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, 0].Text));
                // Row 1 is April, because the list is newest first.
                sheet.SetActiveCell(1, 0);
                Click(dlg, "btnSelect_Click");
            });
            Click(rates, "BtnHistory_Click");
            await host.Done();
            Assert.Equal(new[] { "2025年10月", "2025年04月" }, listed);
            Assert.Equal((new DateTime(2025, 4, 1), 5.0m), ((DateTime)datStart.Value!, (decimal)Field<Cell>(rates, "ownKenpoRate").Value));
            Assert.Empty(host.Errors);
        }
    }
}
