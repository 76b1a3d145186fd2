/*
 * Drives UcBank_Entry with a signed-in KyDb. Three accounts are entered as on the screen, and the
 * one with bank code 9999 is expected to fail DataCheck and is not saved. The controller's list is
 * then checked for bank and branch names. Deleting account 1 drops it from the list but leaves it
 * in the table with 削除フラグ 1. Every entry control is kept in opened and disposed with the test
 * class.
 */
using System.Data;
using Galvetix.Controls;
using JALSAVEX.Utils.Common;
using JALSAVEX.WELMERA.Controller;
using JALSAVEX.WELMERA.View;
using Tests.Ky;
using WELMERA.model;
using Xunit;
using static Tests.Welmera.JimuUnionTests;

namespace Tests.Welmera
{
    /// <summary>
    /// 事務組合の銀行口座（UcBank_Entry）: accounts numbered CM06 are listed with the bank and branch names of
    /// 金融機関マスタ / 金融機関支店マスタ, an unknown bank code is rejected, and delete is logical.
    /// </summary>
    public class BankAccountTests : IDisposable
    {
        readonly List<Control> opened = new();
        public void Dispose() => opened.ForEach(c => c.Dispose());

        async Task<UcBank_Entry> Open(KyDb db, ConstCommon.DisplayType type, int accountSeq = 0)
        {
            var entry = new UcBank_Entry();
            opened.Add(entry);
            // Creating a WinForms control installs a WinForms synchronization context; clearing it
            // keeps the awaits below from posting to a thread with no message loop.
            SynchronizationContext.SetSynchronizationContext(null);
            var union = new JimuUnionMstModel { CustomerId = db.CustomerId, 事務組合SEQ = 1, 事務組合名称 = "北事務組合" };
            // The union exists only in memory with SEQ 1; accountSeq is 0 for a new account or an
            // existing number to edit.
            await entry.ViewProcess(union, new JimuUnionBankUInfoModel { CustomerId = db.CustomerId, 事務組合SEQ = 1, 事務組合口座SEQ = accountSeq }, type, ConstCommon.DisplayType.Edit, union.事務組合名称);
            return entry;
        }

        [Fact]
        public async Task AccountsAreSavedListedAndDeletedLogically()
        {
            using var db = new KyDb();
            SignIn(db);
            foreach (var (code, bank) in new[] { (1, 1), (2, 5), (3, 9999) })
            {
                var entry = await Open(db, ConstCommon.DisplayType.New);
                Field<ucNumber>(entry, "numAccountCode").InputValue = code;
                // the codes set as NsBankSearch's pick sets them: their ValueChanged looks up the bank and branch names
                Field<ucNumber>(entry, "numBankCode").InputValue = bank;
                Field<ucNumber>(entry, "numBranchCode").InputValue = 1;
                Field<ucTextBox>(entry, "txtAccountNo").InputText = "123456" + code;
                // Bank code 9999 is not found, so DataCheck fails and the loop moves on without
                // saving.
                if (bank == 9999) { Assert.False(entry.DataCheck()); continue; }
                Assert.True(entry.DataCheck());
                await entry.SaveProcess();
            }
            var con = new JimuUnionBankUInfoController();
            var list = await con.SearchBankList(new JimuUnionBankUInfoModel { CustomerId = db.CustomerId, 事務組合SEQ = 1 });
            // Only accounts 1 and 2 are listed, because the account with bank code 9999 was never
            // saved.
            Assert.Equal(new[] { "1:みずほ銀行:東京営業部", "2:三菱ＵＦＪ銀行:本店" },
                list.Rows.Cast<DataRow>().Select(r => $"{r["事務組合口座SEQ"]}:{r["金融機関名称"]}:{r["金融機関支店名称"]}"));

            await (await Open(db, ConstCommon.DisplayType.Edit, 1)).DeleteProcess();
            Assert.Equal(new[] { 2 }, (await con.SearchBankList(new JimuUnionBankUInfoModel { CustomerId = db.CustomerId, 事務組合SEQ = 1 })).Rows.Cast<DataRow>().Select(r => (int)r["事務組合口座SEQ"]));
            // The deleted row is still in the table, and its 削除フラグ is compared as the string "1".
            Assert.Equal("1", (await db.Select("SELECT 削除フラグ FROM 事務組合銀行口座情報 WHERE CustomerId = @CustomerId AND 事務組合口座SEQ = 1")).Rows[0][0]);
        }
    }
}
