using CALVERIA.View.PayrollItemSettings;
using Galvetix.Utility;
using NSA012.Controller;
using NSA012.Model;
using Ns.Common.User;
using Xunit;

namespace Tests.Ky
{
    /// <summary>
    /// Masters behind the payroll screens on the local PostgreSQL: the health / pension item sets of every pay group
    /// follow the office's social-insurance status, and a payslip remark is saved and read back by code.
    /// </summary>
    public class PayrollMasterTests
    {
        [Fact]
        public async Task ItemSetsFollowTheOfficesInsuranceStatus()
        {
            using var db = new KyDb();
            // 健保 none (保険者区分 9), 厚年 applies (適用区分 1) → 健保 items off, 厚年 on, 基金 off
            await db.Insert("事業所社保情報", new() { ["事業所SEQ"] = 1, ["健保_保険者区分"] = "9", ["厚年_適用区分"] = "1" });
            foreach (var (set, flag) in new[] { ("MA40", "1"), ("MD40", "1"), ("MB40", "0"), ("MC40", "1") })
                await db.Insert("給与項目体系", new() { ["事業所SEQ"] = 1, ["体系グループSEQ"] = 1, ["項目セットID"] = set, ["項目セット連番"] = 1, ["有効フラグ"] = flag });
            UserInfo.SetUserInfo(new List<string> { "ky-user", "給与 担当", db.CustomerId, "ky@example.invalid" });
            UserSetting.SelectedJgy = 1;

            Assert.True(await PayrollItemSettingsController.UpdateByInsuranceStatus(CancellationToken.None));

            var flags = (await db.Select("SELECT 項目セットID, 有効フラグ FROM 給与項目体系 WHERE CustomerId = @CustomerId")).Rows
                .Cast<System.Data.DataRow>().ToDictionary(r => (string)r[0], r => (string)r[1]);
            Assert.Equal("0", flags["MA40"]);
            Assert.Equal("0", flags["MD40"]);
            Assert.Equal("1", flags["MB40"]);
            Assert.Equal("0", flags["MC40"]);
        }

        [Fact]
        public async Task PayslipRemarkIsSavedAndFoundByCode()
        {
            using var db = new KyDb();
            var con = new KyMeisaiCommentController();
            await con.Insert(new KyMeisaiCommentModel { CustomerId = db.CustomerId, 給与明細備考SEQ = 7, 給与明細備考コード = "12", 給与明細備考 = "賞与は7月に支給します",
                削除フラグ = "0", 作成日時 = DateTime.Now, 作成者ID = "ky", 更新日時 = DateTime.Now, 更新者ID = "ky" });

            var found = await con.GetTargetKyMeisaiCommentListFromCode(new KyMeisaiCommentModel { CustomerId = db.CustomerId, 給与明細備考コード = "12" });
            var model = con.GetPrimaryKyMeisaiCommentModel(con.GetKyMeisaiCommentModelList(found), true);
            Assert.Equal(7, model.給与明細備考SEQ);
            Assert.Equal("賞与は7月に支給します", model.給与明細備考);
        }
    }
}
