/*
 * Drives NSC003_Entry screens without a user: private controls are reached through Field and
 * private handlers are called through Invoke. The results are then read back from the database
 * through KyDb and KikinOrgService. The first test runs its entries headless on the pool thread.
 * The second puts the entry on a ScreenHost form, so the failed save's message boxes and handler
 * errors are captured. Every entry that Open creates is kept in opened and disposed with the test
 * class.
 */
using System.Data;
using Galvetix.Controls;
using JALSAVEX.NSC003.Service;
using JALSAVEX.Utils.Common;
using NSC003;
using NSC003.Model;
using Tests.Ky;
using Xunit;
using static Tests.Welmera.JimuUnionTests;

namespace Tests.Welmera
{
    /// <summary>
    /// 基金団体（NSC003_Entry with its NSC003_Rate panel, through KikinOrgService）: new funds are numbered CM02 and
    /// saved with their first rate (CM03), the 厚年 rate comes from 社会保険料率テーブル, a taken code is rejected, and
    /// delete is logical for the fund and its rates; a save the database refuses shows no 「登録しました。」 and leaves the entry open.
    /// </summary>
    public class KikinOrgTests : IDisposable
    {
        // the entries listen to UserSetting.SelectedJgyChanging until they are disposed
        readonly List<Control> opened = new();
        public void Dispose() => opened.ForEach(c => c.Dispose());

        async Task<NSC003_Entry> Open(KyDb db, ConstCommon.DisplayType type, int seq = 0)
        {
            var entry = new NSC003_Entry();
            opened.Add(entry);
            // No message loop runs in this test, so clearing the context lets ShowDetail's
            // continuations resume on the pool instead of waiting for a loop that never runs.
            SynchronizationContext.SetSynchronizationContext(null);
            await entry.ShowDetail(type, new KikinOrgMstModel { CustomerId = db.CustomerId, 基金団体SEQ = seq });
            return entry;
        }

        /// <summary>
        /// Looks up a non-public instance method by name, calls it with args and casts the returned
        /// object to Task&lt;bool&gt;, so the named method must return that type.
        /// </summary>
        static Task<bool> Invoke(object o, string name, params object[] args) =>
            (Task<bool>)o.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(o, args);

        [Fact]
        public async Task EntrySavesFundsWithTheirRateAndDeletesLogically()
        {
            using var db = new KyDb();
            SignIn(db);
            foreach (var code in new[] { 1, 2 })
            {
                var entry = await Open(db, ConstCommon.DisplayType.Entry);
                Field<ucNumber>(entry, "numKikinCode").InputValue = code;
                Field<ucTextBox>(entry, "txtKikinOrgName").InputText = "基金" + code;
                Assert.True(await Invoke(entry, "DataCheck"));
                var rate = Field<NSC003_Rate>(entry, "KikinRateInfo");
                Field<ucDate>(rate, "datStart").Value = new DateTime(2025, 4, 15);
                Field<JALSAVEX.NSC003.Model.CellsInfoModel>(rate, "cellsInfo").numNenKikin_KakekinRate.Value = 2.5m * code;
                await Invoke(entry, "SaveProcess", CancellationToken.None);
            }
            // Code 1 is already saved by the loop, so DataCheck must return false for this entry.
            var dup = await Open(db, ConstCommon.DisplayType.Entry);
            Field<ucNumber>(dup, "numKikinCode").InputValue = 1;
            Field<ucTextBox>(dup, "txtKikinOrgName").InputText = "重複";
            Assert.False(await Invoke(dup, "DataCheck"));

            var funds = await db.Select("SELECT 基金団体SEQ, 基金団体名称 FROM 基金団体マスタ WHERE CustomerId = @CustomerId ORDER BY 基金団体SEQ");
            Assert.Equal(new[] { "1:基金1", "2:基金2" }, funds.Rows.Cast<DataRow>().Select(r => $"{r[0]}:{r[1]}"));
            // Fund 2's latest rate is the one saved in the second pass: 2.5 × 2 = 5.0, starting
            // 2025-04-01.
            var recent = await KikinOrgService.GetRecentDateRate(2);
            Assert.Equal((5.0m, new DateTime(2025, 4, 1)), (recent.厚年基金_掛金率, recent.適用開始日));
            Assert.Equal(18.3m, await KikinOrgService.GetKonenRateFromStartDate(new DateTime(2025, 4, 1)));

            // Deletes fund 2 through its edit screen. The flags, read in SEQ order, are then "0"
            // for fund 1 and "1" for fund 2. Fund 2's rates no longer list, while fund 1 keeps its
            // single rate.
            await Invoke(await Open(db, ConstCommon.DisplayType.Edit, 2), "DeleteProcess");
            var after = await db.Select("SELECT 削除フラグ FROM 基金団体マスタ WHERE CustomerId = @CustomerId ORDER BY 基金団体SEQ");
            Assert.Equal(new[] { "0", "1" }, after.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Empty(await KikinOrgService.GetKikinRateList(db.CustomerId, 2, DateTime.Now));
            Assert.Single(await KikinOrgService.GetKikinRateList(db.CustomerId, 1, DateTime.Now));
        }

        [Fact]
        public async Task AFailedSaveShowsNoSuccessMessageAndLeavesTheEntryOpen()
        {
            using var db = new KyDb();
            using var host = new ScreenHost();
            bool closed = false;
            // the database refuses this fund's name, so the save fails
            await db.Execute("ALTER TABLE 基金団体マスタ ADD CONSTRAINT refused_fund CHECK (基金団体名称 <> '拒否される基金')");
            try
            {
                await ScreenHost.Run(async form =>
                {
                    SignIn(db);
                    var entry = new NSC003_Entry();
                    form.Controls.Add(entry);
                    await entry.ShowDetail(ConstCommon.DisplayType.Entry, new KikinOrgMstModel { CustomerId = db.CustomerId });
                    // Waits for the loading work ShowDetail handed to UiExecution.Context before
                    // the close handler is attached and the fields are filled.
                    await host.Done();
                    entry.NSC003_Entry_Close += (s, e) => closed = true;
                    Field<ucNumber>(entry, "numKikinCode").InputValue = 1;
                    Field<ucTextBox>(entry, "txtKikinOrgName").InputText = "拒否される基金";
                    Field<ucDate>(Field<NSC003_Rate>(entry, "KikinRateInfo"), "datStart").Value = new DateTime(2025, 4, 15);
                    KikinRateTests.Click(entry, "BtnSave_Click");
                    while (host.Errors.Count == 0) await Task.Delay(50);   // the save starts after the entry's own checks
                    // Done awaits the tracked save task through Task.WhenAll, which rethrows the
                    // SqlException, so the assertion sees it.
                    await Assert.ThrowsAsync<Microsoft.Data.SqlClient.SqlException>(host.Done);
                });
            }
            finally
            {
                await db.Execute("ALTER TABLE 基金団体マスタ DROP CONSTRAINT refused_fund");
            }
            // These texts come from the message boxes that ScreenHost answered during the save.
            Assert.Contains(host.Messages, m => m.Contains("保存に失敗しました"));
            Assert.DoesNotContain(host.Messages, m => m.Contains("登録しました"));
            Assert.False(closed);
        }
    }
}
