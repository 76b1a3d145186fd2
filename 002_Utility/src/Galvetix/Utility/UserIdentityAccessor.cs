/*
 * Loads the signed-in user's identity from Microsoft Graph and their contract data from the
 * database into shared static state. GetUserInfo calls Graph /me with a bearer token and builds a
 * four-item list of id, display name, customer id and mail, where the customer id comes from a
 * configurable extension property. It may replace the name with a value from GetAspId, then stores
 * the list through UserInfo.SetUserInfo. FetchCustomerData reads UserInfo, so it does nothing
 * until all four fields are non-empty; it then writes the service kind and the enabled menu ids
 * into UserSetting.UserContract.
 */
using static Ns.Common.NsLog;
using Ns.Common.User;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime;
using System.Security.Principal;

namespace Galvetix.Utility;

public static class UserIdentityAccessor
{
    public async static Task FetchCustomerData()
    {
        // IsValid needs all four UserInfo fields to be non-empty; otherwise UserContract is left
        // untouched.
        if (!UserInfo.IsValid)
        {
            return;
        }

        if (UserSetting.UserContract == null)
        {
            UserSetting.UserContract = new UserContract();
        }

        // This connection is disposed when the method exits, on every path.
        using DatabaseHelper dbHealper = new DatabaseHelper("",true);
        await dbHealper.OpenConnectionAsync();

        // Style 112 turns today into a yyyyMMdd string, so a row matches only while today lies
        // between 適用開始日 and 適用終了日, both inclusive. Only the first returned row is used.
        string sql = "SELECT ServiceKind FROM Customers where CustomerId=@CustomerId and 適用開始日 <= CONVERT(char(8), GETDATE(), 112) and CONVERT(char(8), GETDATE(), 112) <= 適用終了日 ";
        var param1 = new Dictionary<string, object>
        {
            {"@CustomerId", UserInfo.CustomerId}
        };
        var dataTable = await dbHealper.GetDataAsync(sql, param1);
        // Returning here skips the menu query, so ActivatedMenuIds keeps whatever value it had
        // before.
        if (dataTable == null || dataTable.Rows.Count == 0)
        {
            NsLogger.Error("システムデータ取得に失敗しました。");
            return;
        }
        // An empty result returns above; a DBNull value becomes an empty string.
        UserSetting.UserContract.ServiceKind = dataTable.Rows[0]["ServiceKind"].ToString() ?? string.Empty;
        // Menu ids come from the customer's usage type and from each of its options; UNION removes
        // ids that appear in both. An end date of NULL counts as open-ended.
        var sql2 = new System.Text.StringBuilder();
        sql2.AppendLine("SELECT DISTINCT UM.MenuId");
        sql2.AppendLine("FROM Customers C");
        sql2.AppendLine("INNER JOIN UsageTypeMenu UM");
        sql2.AppendLine("    ON C.UsageTypeId = UM.UsageTypeId");
        sql2.AppendLine("WHERE C.CustomerId = @CustomerId");
        sql2.AppendLine("  AND (C.適用終了日 IS NULL OR C.適用終了日 >= CONVERT(CHAR(8), GETDATE(), 112))");
        sql2.AppendLine("UNION");
        sql2.AppendLine("SELECT DISTINCT OM.MenuId");
        sql2.AppendLine("FROM CustomersUsageOption CO");
        sql2.AppendLine("INNER JOIN UsageOptionMenu OM");
        sql2.AppendLine("    ON CO.OptionId = OM.OptionId");
        sql2.AppendLine("WHERE CO.CustomerId = @CustomerId");
        sql2.AppendLine("  AND (CO.適用終了日 IS NULL OR CO.適用終了日 >= CONVERT(CHAR(8), GETDATE(), 112));");

        sql = sql2.ToString();
        // The same parameter dictionary is reused because this query needs only @CustomerId.
        dataTable = await dbHealper.GetDataAsync(sql, param1);
        // Only a null table is treated as failure; zero rows produce an empty menu list.
        if (dataTable == null)
        {
            NsLogger.Error("システムデータ取得に失敗しました。");
            return;
        }
        // Rows with a NULL MenuId are skipped, and Field<int> expects the column to hold int
        // values.
        UserSetting.UserContract.ActivatedMenuIds = dataTable.AsEnumerable()
            .Where(r => r["MenuId"] != DBNull.Value)
            .Select(r => r.Field<int>("MenuId"))
            .ToList();
    }
    /// <summary>
    /// ユーザー情報を取得する
    /// </summary>
    /// <returns></returns>
    public static async Task<List<string>> GetUserInfo()
    {
        // When no token tuple is returned, the request still goes out with an empty bearer value.
        var accessToken = (await EntraLoginHelper.Current.GetTokenAsync(CledentialStoreTarget.Graph))?.Item1 ?? "";

        //エクステンション属性取得用のクレデンシャルから同じくGraphAPIのクレデンシャルを取得する

        List<string> UserInfoList = new List<string>();

        // The key is both appended to $select and used below as the JSON property that holds the
        // customer id.
        var key = EnvironmentManager.Current.CustomPropertyKey;

        //GraphAPIを呼び出し情報取得
        try
        {
            using var httpClient= new HttpClient();
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            var response = await httpClient.GetAsync("https://" + EnvironmentManager.Current.Graph + "/v1.0/me?$select=mail,displayName,id," + key);

            if (response.IsSuccessStatusCode)
            {
                // Values read through the dynamic object fall back to empty strings when they are
                // null.
                dynamic? userData = Newtonsoft.Json.JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync());
                string userId = (userData?.id) ?? string.Empty;
                string userName = (userData?.displayName) ?? string.Empty;
                string mail = (userData?.mail) ?? string.Empty;
                string customerId = (userData?[key]) ?? string.Empty;

                // The order id, name, customer id, mail must match the indexes used for GetAspId
                // below and in UserInfo.SetUserInfo.
                UserInfoList.Add(userId);
                UserInfoList.Add(userName);
                UserInfoList.Add(customerId);
                UserInfoList.Add(mail);
            }
            else
            {
                // A non-success status yields null, which also skips the storing step below.
                UserInfoList = null;
            }
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex.Message);
            UserInfoList = null;
        }

        try
        {
            // GetAspId takes the customer id (index 2) and user id (index 0). A non-empty result
            // replaces the display name at index 1 before the list is stored.
            if (UserInfoList != null)
            {
                //ユーザー情報をサービス種別ごとに取得方法を変える
                string userName = await GetAspId(UserInfoList[2], UserInfoList[0]);
                if (!string.IsNullOrEmpty(userName))
                {
                    UserInfoList[1] = userName;
                }
                //取得したリストを格納
                Galvetix.Utility.UserInfo.SetUserInfo(UserInfoList);
            }

        }
        catch (Exception ex)
        {
            // A failure here returns null even though Graph answered, and SetUserInfo may not have
            // run.
            NsLogger.Error(ex.Message);
            UserInfoList = null;
        }

        return UserInfoList;
    }
    /// <summary>
    /// Returns the MacAddress of the first LinkUserToMachine row for this user, but only when the
    /// customer's ServiceKind is 'ASP'. Otherwise it returns an empty string.
    /// </summary>
    private async static Task<string> GetAspId(string customerId, string userId)
    {
        DatabaseHelper dbHealper = new DatabaseHelper("", true);
        await dbHealper.OpenConnectionAsync();

        string sql = "SELECT TOP 1 L.MacAddress FROM Customers C JOIN LinkUserToMachine L ON C.CustomerId = L.CustomerId WHERE C.CustomerId=@CustomerId AND L.UserId=@UserId AND C.ServiceKind='ASP'";
        var param1 = new Dictionary<string, object>
        {
            {"@CustomerId", customerId},
            {"@UserId", userId}
        };
        var dataTable = await dbHealper.GetDataAsync(sql, param1);
        if (dataTable == null)
        {
            return string.Empty;
        }

        dbHealper.Dispose();

        string MacAddress = string.Empty;
        if (dataTable.Rows.Count != 0)
        {
            // A DBNull value converts to an empty string, which the caller treats as "no
            // replacement".
            MacAddress = dataTable.Rows[0][0].ToString() ?? "";
        }

        return MacAddress;
    }



}
