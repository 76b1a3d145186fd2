/*
 * Asks a remote function to delete users on the caller's behalf, and checks beforehand that an
 * administrator will remain. DeleteUser gets an access token for the given scope through
 * GetTokenForDeleteAsync, posts {"users": [...]} with a Bearer header, and deserializes the reply
 * into DeleteUsersResponse. Status 200 and 207 are both accepted, so per-user failures arrive as a
 * normal result; ThrowIfAnyFailed turns a nonzero Failed count into an exception.
 * CanRemoveUsersSafely is the only instance method and uses the form given to the constructor as
 * the owner of its error dialog.
 */
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using FarPoint.Win;
using FarPoint.Win.Spread;
using Microsoft.Data.SqlClient;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensibility;
using Ns.Common;
using static Ns.Common.NsLog;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;

namespace MIDATRO.Service
{
    public class UserDeleteRequestService
    {

        #region クラス定義
        /// <summary>
        /// Mirrors the function's reply; JsonPropertyName maps the lowercase JSON keys such as
        /// "succeeded" onto these properties.
        /// </summary>
        public sealed record DeleteUsersResponse(
       [property: JsonPropertyName("total")] int Total,
       [property: JsonPropertyName("succeeded")] int Succeeded,
       [property: JsonPropertyName("failed")] int Failed,
       [property: JsonPropertyName("results")] DeleteUserResult[] Results
   );

        public sealed record DeleteUserResult(
            [property: JsonPropertyName("userId")] string UserId,
            [property: JsonPropertyName("userName")] string UserName,
            [property: JsonPropertyName("mailAddress")] string MailAddress,
            [property: JsonPropertyName("statusCode")] int StatusCode,
            [property: JsonPropertyName("succeeded")] bool Succeeded,
            [property: JsonPropertyName("error")] string? Error
            );
        #endregion

        /// <summary>
        /// Owner window for the message box shown by CanRemoveUsersSafely; the static methods do
        /// not use it.
        /// </summary>
        private readonly System.Windows.Forms.Form _thisForm;
        public UserDeleteRequestService(System.Windows.Forms.Form frm) 
        {
            _thisForm = frm;
        }

        /// <summary>
        /// ユーザー削除代行依頼Azure function 非同期処理
        /// </summary>
        public static async Task<DeleteUsersResponse> DeleteUser(string[] users, string scope, string uri, CancellationToken ct)
        {
            NsLogger.Info("UserDelete: ユーザー削除代行依頼のアクセストークン生成を試行。");
            //アクセストークン生成
            (AuthenticationResult authenticationResult, DateTimeOffset expiresOn) = await GetTokenForDeleteAsync(scope);
            var authResult = authenticationResult;
            var accessToken = authResult.AccessToken;
            var username = authResult.Account.Username;
            var body = new { users = users };

            //アクセストークンを貼付
            HttpClient client = new HttpClient
            {
                DefaultRequestHeaders =
                {
                    Authorization = new AuthenticationHeaderValue("Bearer", accessToken)
                }
            };
            NsLogger.Info("UserDelete: アクセストークンを付加しリクエストを作成。");
            //リクエスト作成と送信
            var response = await client.PostAsJsonAsync(uri, body, ct);

            // 207 is accepted because the body then carries per-user outcomes; any other status
            // throws with the raw body text appended for diagnosis.
            if (!(response.StatusCode == HttpStatusCode.OK || response.StatusCode == (HttpStatusCode)207))
            {
                var raw = await SafeReadAsync(response, ct);
                throw new HttpRequestException($"UserDelete: Function 異常終了 {(int)response.StatusCode} {response.ReasonPhrase}. Body: {raw}");
            }
            // Case-insensitive matching lets keys whose case differs from the declared names still
            // bind.
            var opts = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true          // ← ここがキー
            };

            var result = await response.Content.ReadFromJsonAsync<DeleteUsersResponse>(opts, ct);
            // A literal JSON null body deserializes to null, which is passed back to the caller
            // unchanged, so callers must check for null before using the result.
            if (result == null)
            {
                return null;
            }
            NsLogger.Info("UserDelete: 処理は終了しました。");
            return result;
        }

        /// <summary>
        /// Swallows read errors and returns an empty string, so a failure while reading the body
        /// cannot replace the HTTP error being reported.
        /// </summary>
        private static async Task<string> SafeReadAsync(HttpResponseMessage res, CancellationToken ct)
        {
            try { return await res.Content.ReadAsStringAsync(); }
            catch { return ""; }
        }



        /// <summary>
        /// For Failed=1 with a result for "u1" at status 404, the message becomes "Some deletions
        /// failed:\nu1: status=404, error=" followed by that entry's error text.
        /// </summary>
        public static void ThrowIfAnyFailed(DeleteUsersResponse res)
        {
            if (res.Failed != 0)
            {
                var msg = string.Join("\n", res.Results.Where(r => !r.Succeeded).Select(r => $"{r.UserId}: status={r.StatusCode}, error={r.Error}"));
                throw new InvalidOperationException("Some deletions failed:\n" + msg);
            }
        }


        /// <summary>
        /// ユーザー削除用のトークン取得
        /// </summary>
        private static async Task<(AuthenticationResult Auth, DateTimeOffset ExpiresOn)> GetTokenForDeleteAsync(string scope)
        {
            var app = EnvironmentManager.CreateClientApp();
            AuthenticationResult result;
            try
            {
                // Only the first cached account is used. When there is none, the plain Exception
                // thrown here is not an MsalUiRequiredException, so it goes to the general catch,
                // is logged and rethrown without an interactive login.
                var accounts = (await app.GetAccountsAsync()).FirstOrDefault();
                if (accounts == null)
                {
                    NsLogger.Warn("UserDelete: MSALキャッシュにアカウントが存在しません。");
                    throw new Exception("UserDelete: MSALキャッシュにアカウントが存在しません。");
                }
                NsLogger.Info("UserDelete: ログイン情報とScopeからアクセストークンを要求。");
                result = await app.AcquireTokenSilent(new[] { scope }, accounts)
                    .ExecuteAsync();

            }
            catch (MsalUiRequiredException)
            {
                NsLogger.Info("UserDelete: ログイン情報が正常に得られなかった為、対話ログインを実施。");
                NsMessageBox.Info(NsMessageBox.MainForm ,"アカウント削除には削除用API利用許諾に同意していただく必要があります。\nお手数ですが再度ログインをお願いします。");
                result = await app.AcquireTokenInteractive(new[] { scope })
                    .WithLoginHint("")
                    .WithPrompt(Prompt.ForceLogin)
                    .WithCustomWebUi(new MyCustomWebUi())
                    .ExecuteAsync();
            }
            catch (Exception ex)
            {
                NsLogger.Error(ex, "UserDelete: アクセストークンの取得に失敗。");
                throw;
            }
            return (result, result.ExpiresOn);
        }

        /// <summary>
        /// 削除対象を除いても管理者が残るかを確認する
        /// </summary>
        public async Task<bool> CanRemoveUsersSafely(params string[] users)
        {
            DatabaseHelper DBHelper = new DatabaseHelper("", true);
            await DBHelper.OpenConnectionAsync();
            var para = new Dictionary<string, object>
            {
                { "@CustomerId", UserInfo.CustomerId }
            };
            var userParams = new List<string>();
            // Each user becomes its own parameter in the NOT IN list; two users give "NOT IN
            // (@DeleteUser_0,@DeleteUser_1)".
            for (var idx = 0; idx < users.Length; idx++)
            {
                userParams.Add($"@DeleteUser_{idx}");
                para[$"@DeleteUser_{idx}"] = users[idx];
            }
            var shouldDeleteUsers = string.Join(",", userParams);
            var remainingAdminQuery =
                "SELECT COUNT(*) FROM AdminList" +
                " WHERE CustomerId = @CustomerId" +
                " AND COALESCE(削除フラグ,'0') <> '1'" +
                $" AND UserId NOT IN ({shouldDeleteUsers})";
            DataTable dt = await DBHelper.GetDataAsync(remainingAdminQuery, para);
            // COUNT(*) returns a row even when nothing matches, so a missing row is treated as a
            // database error.
            if (dt.Rows.Count < 1)
            {
                NsLogger.Error("DBエラー");
                throw new Exception();
            }

            //管理者全員がいなくなる場合は失敗させる
            if (Convert.ToInt32(dt.Rows[0][0]) <1)
            {
                var msg = "管理者がいなくなるため、管理者権限を外せません。";
                NsMessageBox.Error(_thisForm, msg);
                NsLogger.Error(msg);
                throw new Exception();
            }
            return true;
        }

        
    }
}
