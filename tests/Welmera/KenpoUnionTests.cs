/*
 * Opens SELRABEX_Entry without a message loop and calls its private DataCheck, SaveProcess and
 * DeleteProcess by reflection. The rows are then checked in the database: CM08 numbering, the
 * first rate, a rejected duplicate code, a kept creation stamp, logical delete and a kept memo. A
 * last test checks how a half-typed entry on each of three screens answers a change of
 * UserSetting.SelectedJgy. Every screen the tests create goes into opened, so Dispose ends its
 * event subscriptions.
 */
using System.Data;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using JALSAVEX.Utils.Common;
using Ns.Common.User;
using SELRABEX;
using SELRABEX.Controller;
using SELRABEX.Model;
using Tests.Ky;
using Xunit;
using static Tests.Welmera.JimuUnionTests;

namespace Tests.Welmera
{
    /// <summary>
    /// 健保組合（SELRABEX_Entry with its NSC001 rate panel）: new unions are numbered CM08 and saved with their
    /// first rate (CM09, its 適用開始月 typed as year and month) in one transaction, a taken code is rejected, an edit keeps the creation stamp, and delete
    /// is logical for the union and its rates.
    /// </summary>
    public class KenpoUnionTests : IDisposable
    {
        // the entries listen to UserSetting.SelectedJgyChanging until they are disposed
        readonly List<Control> opened = new();
        public void Dispose() => opened.ForEach(c => c.Dispose());

        async Task<SELRABEX_Entry> Open(KyDb db, ConstCommon.DisplayType type, int seq = 0)
        {
            var entry = new SELRABEX_Entry();
            opened.Add(entry);
            // No message loop runs here, so awaits continue on the pool instead of waiting on a
            // context that never pumps.
            SynchronizationContext.SetSynchronizationContext(null);
            await entry.ShowDetail(type, new KenpoUnionMstModel { CustomerId = db.CustomerId, 健保組合SEQ = seq });
            return entry;
        }

        /// <summary>
        /// The result is cast to Task&lt;bool&gt;, so only methods returning Task&lt;bool&gt; can
        /// be called this way.
        /// </summary>
        static Task<bool> Invoke(object o, string name, params object[] args) =>
            (Task<bool>)o.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public async Task EntrySavesUnionsWithTheirRateAndDeletesLogically()
        {
            using var db = new KyDb();
            SignIn(db);
            // Codes are typed as numbers; the later query expects SEQ 1 and 2 with codes "01" and
            // "02".
            foreach (var code in new[] { 1, 2 })
            {
                var entry = await Open(db, ConstCommon.DisplayType.Add);
                Field<ucNumber>(entry, "unumInsurerCode").InputValue = code;
                Field<ucTextBox>(entry, "utxtInsurerName").InputText = "健保" + code;
                Assert.True(await Invoke(entry, "DataCheck"));
                var rates = Field<JALSAVEX.NSC001>(entry, "UnionRateInfo");
                // 適用開始月 typed as a whole date: it shows and takes year and month, saved as the 1st of the month
                var start = Field<ucDate>(rates, "datStart").getInputArea();
                start.Text = "20250410";
                // OnLeave is called directly, so the input formats as if the focus had left it.
                typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(start, new object[] { EventArgs.Empty });
                Assert.Equal("令和 07年04月", start.Text);   // its YearFormat "ggg ee年" and MonthFormat
                // For code 2 the employer 健保 rate is 6.5, and with the 1.5 介護 rate the check below
                // expects 小計 6.5 and 合計 8.0.
                Field<Cell>(rates, "ownKenpoRate").Value = 4.5m + code;
                Field<Cell>(rates, "ownKaigoRate").Value = 1.5m;   // 小計 (row 2) and 合計 (row 4) are the sheet's sums
                await Invoke(entry, "SaveProcess", CancellationToken.None);
            }
            var dup = await Open(db, ConstCommon.DisplayType.Add);
            Field<ucNumber>(dup, "unumInsurerCode").InputValue = 2;
            Field<ucTextBox>(dup, "utxtInsurerName").InputText = "重複";
            // Code 2 is already saved, so the check must fail.
            Assert.False(await Invoke(dup, "DataCheck"));

            var unions = await db.Select("SELECT 健保組合SEQ, 健保組合コード, 作成日時 FROM 健保組合マスタ WHERE CustomerId = @CustomerId ORDER BY 健保組合SEQ");
            Assert.Equal(new[] { "1:01", "2:02" }, unions.Rows.Cast<DataRow>().Select(r => $"{r[0]}:{r[1]}"));
            var rate = await JALSAVEX.SELRABEX.Service.KenpoUnionService.GetRecentDateRate(2);
            Assert.Equal((6.5m, 6.5m, 8.0m, new DateTime(2025, 4, 1)), (rate.健保組合_健保料率_事業主, rate.健保組合_小計料率_事業主, rate.健保組合_合計料率_事業主, rate.適用開始日));
            var sheet = Field<FpSpread>(Field<JALSAVEX.NSC001>(dup, "UnionRateInfo"), "spSocialInsurance").ActiveSheet;
            Assert.Equal(new[] { "小計", "合計", "事業主" }, new[] { sheet.Cells[2, 1].Text, sheet.Cells[4, 1].Text, sheet.Columns[3].Label });

            var edit = await Open(db, ConstCommon.DisplayType.Edit, 1);
            Field<ucTextBox>(edit, "utxtInsurerName").InputText = "健保一";
            await Invoke(edit, "SaveProcess", CancellationToken.None);
            await Invoke(await Open(db, ConstCommon.DisplayType.Edit, 2), "DeleteProcess");

            var after = await db.Select("SELECT 健保組合名称, 作成日時, 削除フラグ FROM 健保組合マスタ WHERE CustomerId = @CustomerId ORDER BY 健保組合SEQ");
            Assert.Equal("健保一", after.Rows[0][0]);
            // Editing must leave 作成日時 as it was at creation.
            Assert.Equal(unions.Rows[0][2], after.Rows[0][1]);
            Assert.Equal("1", after.Rows[1][2]);
            // The controller no longer lists the deleted union's rates, but the row stays in the
            // table with 削除フラグ '1'.
            Assert.Equal(0, (await new KenpoUnionRateMstController().GetKenpoUnionRateMstList(new KenpoUnionRateMstModel { CustomerId = db.CustomerId, 健保組合SEQ = 2 })).Rows.Count);
            Assert.Equal(1, (await db.Select("SELECT 1 FROM 健保組合料率マスタ WHERE CustomerId = @CustomerId AND 健保組合SEQ = 2 AND 削除フラグ = '1'")).Rows.Count);
        }

        [Fact]
        public async Task EditShowsAndKeepsTheStoredMemo()
        {
            using var db = new KyDb();
            await db.Insert("健保組合マスタ", new() { ["健保組合SEQ"] = 1, ["健保組合コード"] = "01", ["健保組合名称"] = "北健保", ["メモ"] = "月末締め" });
            await db.Insert("健保組合料率マスタ", new() { ["健保組合SEQ"] = 1, ["健保組合料率SEQ"] = 1, ["適用開始日"] = new DateTime(2025, 4, 1) });
            SignIn(db);
            var edit = await Open(db, ConstCommon.DisplayType.Edit, 1);
            // The stored memo must show on opening and survive a save that changes only the name.
            Assert.Equal("月末締め", Field<ucTextBox>(edit, "txtMemo").Text);
            Field<ucTextBox>(edit, "utxtInsurerName").InputText = "北健保組合";
            await Invoke(edit, "SaveProcess", CancellationToken.None);
            var after = await db.Select("SELECT 健保組合名称, メモ FROM 健保組合マスタ WHERE CustomerId = @CustomerId");
            Assert.Equal(("北健保組合", "月末締め"), ((string)after.Rows[0][0], (string)after.Rows[0][1]));
        }

        [Fact]
        public async Task HalfTypedEntriesRefuseAnOfficeSwitchAndUneditedOnesLetItThrough()
        {
            using var db = new KyDb();
            using var ui = new ScreenHost();   // answers the E0000023 of each refused switch
            SignIn(db);
            // 202 新規, 203 新規 and 104 as the menu opens them (its factory, no key)
            var kenpo = await Open(db, ConstCommon.DisplayType.Add);
            var kikin = new NSC003.NSC003_Entry();
            opened.Add(kikin);
            SynchronizationContext.SetSynchronizationContext(null);
            await kikin.ShowDetail(ConstCommon.DisplayType.Entry, new NSC003.Model.KikinOrgMstModel { CustomerId = db.CustomerId });
            // Built through its factory as the menu does, with no record key.
            var post = (TALROTIA.ucJobPostMstDetail)await new TALROTIA.FacJobPostMstDetail().CreateAsync(null!);
            opened.Add(post);
            var shown = new List<string>();
            foreach (var box in new[] { Field<ucTextBox>(kenpo, "utxtInsurerName"), Field<ucTextBox>(kikin, "utxtTel"), Field<ucTextBox>(post, "utxtJobPostName") })
            {
                // Only one screen at a time has typed text, because each box is cleared after its
                // switch, so each switch tests one screen and the last switch, with every box
                // empty, goes through.
                box.InputText = "12";
                UserSetting.SelectedJgy++;
                shown.Add($"{UserSetting.SelectedJgyResult}:{box.InputText}");
                box.InputText = "";
            }
            UserSetting.SelectedJgy++;
            shown.Add($"{UserSetting.SelectedJgyResult}");
            Assert.Equal(new[] { "2:12", "2:12", "2:12", "1" }, shown);   // JgyCancelled with the text kept, then JgyChanged
            // One message for each refused switch.
            Assert.Equal(3, ui.Messages.Count);
        }
    }
}
