/*
 * Runs a mail-based one-time-password flow against an HTTP service and the database, keyed on the
 * values held in UserInfo. CreateOTP posts the current UserId to the service's CreateOTP endpoint,
 * and VerifyOtpAsync posts the UserId together with the entered code. Both return the success flag
 * parsed from the JSON reply. GetAlreadySendOTP instead queries TwoStepOtps directly, to tell
 * whether a Status 0 row was created within the last given minutes. UserInfo must be filled before
 * any call, because every request and query is built from it.
 */
using Microsoft.Data.SqlClient;
using Galvetix.Common;
using static Ns.Common.NsLog;
using Galvetix.Utility.Provider.Common;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Galvetix.Utility.Util.MailOTP
{
    public class MailOtpService
    {
        /// <summary>
        /// OTP(ワンタイムパスワード)を作成する
        /// </summary>
        /// <param name="expiresSec">有効期限(秒)</param>
        /// <returns>作成成功/失敗</returns>
        public async Task<bool> CreateOTP(int expiresSec)
        {
            NsLogger.Info($"TOP作成 -- {EnvironmentManager.Current.Name} --");
            Uri apiEndPoint = new Uri("https://" + EnvironmentManager.Current.MailOTP + "/api/CreateOTP");
                using HttpClient httpClient = new HttpClient();
            var options = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                Converters = { new JsonStringEnumConverter() }
            };

            // JSON化
            string json = JsonSerializer.Serialize(new { UserInfo.UserId });

            // HTTPコンテンツに変換
            using var content = new StringContent(json, Encoding.UTF8, "application/json");
            // The body sent is {"UserId":"…"}, since System.Text.Json keeps the anonymous member
            // name as written by default.
            try
            {
                //POST送信
                HttpResponseMessage response = await httpClient.PostAsync(apiEndPoint, content);
                // A non-2xx status throws here. The exception is logged and rethrown, so callers
                // see an exception for HTTP or transport failures and false only when the service
                // replies with success false.
                response.EnsureSuccessStatusCode();//異常終了なら例外

                // A body of literal null would leave result null and throw on the next line, which
                // is also logged and rethrown.
                OtpResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<OtpResponse>(await response.Content.ReadAsStringAsync())!;
                return result.success;
            }
            catch (Exception ex)
            {
                NsLogger.Error(ex);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }
        /// <summary>
        /// OTP認証を行う
        /// </summary>
            /// <param name="inputOtp">入力したOTP</param>
            /// <returns>認証成功/失敗</returns>
        public async Task<bool> VerifyOtpAsync(string inputOtp)
        {
            NsLogger.Info($"TOP認証 -- {EnvironmentManager.Current.Name} --");
            Uri apiEndPoint = new Uri("https://" + EnvironmentManager.Current.MailOTP + "/api/VerifyOtpAsync");

            using HttpClient httpClient = new HttpClient();
            var options = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
                Converters = { new JsonStringEnumConverter() }
            };

            // JSON化
            string json = JsonSerializer.Serialize(new { UserInfo.UserId, inputOtp });

            // HTTPコンテンツに変換
            using var content = new StringContent(json, Encoding.UTF8, "application/json");
            // The body is {"UserId":"…","inputOtp":"…"}, with member names kept as written.
            try
            {
                //POST送信
                HttpResponseMessage response = await httpClient.PostAsync(apiEndPoint, content);
                response.EnsureSuccessStatusCode();//異常終了なら例外

                OtpResponse result = Newtonsoft.Json.JsonConvert.DeserializeObject<OtpResponse>(await response.Content.ReadAsStringAsync())!;

                return result.success;
            }
            catch (Exception ex)
            {
                NsLogger.Error(ex);
                throw;
            }
        }
        /// <summary>
        /// OTPの作成状況を取得する
        /// </summary>
        /// <returns>送信済み、未送信</returns>
        public async Task<bool> GetAlreadySendOTP(int minute)
        {
            string sql = "";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            DBCommon con = new DBCommon();
            DataTable? dataTable = new DataTable();

            // CreatedAt is compared with the database server's clock. With minute 5 at 10:00, rows
            // created from 09:55 onward match.
            sql = "SELECT * FROM TwoStepOtps " +
                " WHERE CustomerId = @CustomerId " +
                " AND UserId = @UserId " +
                " AND Status = @Status" +
                " AND CreatedAt >= DATEADD(MINUTE, -@Minute, GETDATE()) ";
            parameters = new Dictionary<string, object>();
            parameters["@CustomerId"] = NsConvert.ToDBString(UserInfo.CustomerId);
            parameters["@UserId"] = NsConvert.ToDBString(UserInfo.UserId);
            parameters["@Status"] = NsConvert.ToDBString(0);
            parameters["@Minute"] = minute;

            await con.Open();
            try
            {
                dataTable = await con.GetDataAsync(sql, parameters);
            }
            finally
            {
                // Close runs even when the query throws.
                con.Close();
            }

            // Only a non-null table with zero rows means "not sent". One or more rows, or a null
            // table, return true.
            if (dataTable != null && dataTable.Rows.Count < 1)
            {
                return false;//未送信
            }
            return true;//送信済み
        }
    }
    /// <summary>
    /// /OTP認証情報Dto
    /// </summary>
    internal class OtpResponse
    {
        /// <summary>
        /// Bound from the reply's success field; this flag is what both HTTP methods return.
        /// </summary>
        public bool success { get; set; }
    }
}
