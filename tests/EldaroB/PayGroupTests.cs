/*
 * Drives the ucPayrollSystemDetail screen's non-public steps by reflection against the test's own
 * database, through Screen.Field and Screen.Call and the local Invoke. A new group's code is
 * checked and saved, its row is read back for its SEQ, and a second screen opened on that SEQ
 * renames and deletes it. DialogAnswerer runs throughout, pressing each message box's first button
 * and keeping its text for the final check. SignIn must come before the screens are built.
 */
using ELDARO;
using NSA001.Model;
using NSA001.View;
using Tests.Ky;
using Xunit;
using static Tests.EldaroB.Screen;

namespace Tests.EldaroB
{
    /// <summary>
    /// 体系グループ through ucPayrollSystemDetail on the local PostgreSQL: a group is created under a JG10 number,
    /// renamed, and soft-deleted (the row stays with 削除フラグ "1"); code "00" is rejected by the input check.
    /// </summary>
    public class PayGroupTests
    {
        [Fact]
        public async Task PayGroupIsCreatedUpdatedAndSoftDeleted()
        {
            using var db = new KyDb();
            using var dialogs = new DialogAnswerer();
            // Signing in first puts the test's customer into UserInfo before any screen exists.
            SignIn(db.CustomerId);

            using (var create = new ucPayrollSystemDetail())
            {
                await create.ShowPayrollSystemDetail(DisplayType.New, new CloseTaikeiModel { CustomerId = db.CustomerId, 事業所SEQ = 1 });
                Field<Galvetix.Controls.ucTextBox>(create, "txtPayrollSystemName").InputText = "月給者";
                var code = Field<Galvetix.Controls.ucTextBox>(create, "txtPayrollSystemCode");
                code.InputText = "00";
                // DataCheck reads whatever the text boxes hold at that moment, so one screen is
                // checked twice: "00" fails, then "05" passes.
                Assert.False(Invoke<bool>(create, "DataCheck"));
                code.InputText = "05";
                Assert.True(Invoke<bool>(create, "DataCheck"));
                // SaveProcess is handed the model that GetDispayData reads back from the screen's
                // fields.
                Assert.True(await Call<bool>(create, "SaveProcess", Invoke<CloseTaikeiModel>(create, "GetDispayData")));
            }
            // Single fails if the save wrote no row or more than one. The SEQ read here is the
            // only key the edit screen gets.
            var row = (await db.Select("SELECT * FROM 体系グループ WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("05", row["体系グループコード"]);
            int seq = Convert.ToInt32(row["体系グループSEQ"]);

            var key = new CloseTaikeiModel { CustomerId = db.CustomerId, 事業所SEQ = 1, 体系グループSEQ = seq };
            using (var edit = new ucPayrollSystemDetail())
            {
                await edit.ShowPayrollSystemDetail(DisplayType.Edit, key);
                Assert.Equal("05 月給者", Field<System.Windows.Forms.Control>(edit, "lblTitle").Text);
                Field<Galvetix.Controls.ucTextBox>(edit, "txtPayrollSystemName").InputText = "時給者";
                Assert.True(await Call<bool>(edit, "SaveProcess", Invoke<CloseTaikeiModel>(edit, "GetDispayData")));
                // Any confirmation this raises is answered with its first button by
                // DialogAnswerer.
                await Call(edit, "DeleteProcess");
            }
            // Single again: after the delete the same row is still there, holding both the new
            // name and the flag.
            row = (await db.Select("SELECT * FROM 体系グループ WHERE CustomerId = @CustomerId")).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("時給者", row["体系グループ名称"]);
            Assert.Equal("1", row["削除フラグ"]);
            Assert.DoesNotContain(dialogs.Messages, m => m.Contains("SYSCOMMON_E000004") || m.Contains("エラー"));
        }

        /// <summary>
        /// Unlike Screen.Call, this runs synchronously, looks only at non-public members, passes no
        /// arguments, and casts the return value directly.
        /// </summary>
        static T Invoke<T>(object screen, string name) =>
            (T)screen.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.Invoke(screen, null)!;
    }
}
