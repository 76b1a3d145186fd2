/*
 * Records a user-deletion request in the database and then announces it on an Azure Storage queue.
 * DeleteUserAddToDB inserts one header row into DeleteRequestQueue for the signed-in user and
 * reads back the new RequestQueueId. It then inserts one DeleteRequestQueueTarget row per target
 * user ID, in the same transaction, and returns that ID. SendMessageUserDeleteQueueStorage puts
 * that ID in a UserDeletionMessage, serializes it to JSON, Base64-encodes it as UTF-8 and sends
 * it, so the queue message points back to the database rows.
 */
using System.Text;
using System.Text.Json;
using Azure.Storage.Queues;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using Ns.Common;
using static Ns.Common.NsLog;
using Galvetix.Controls;
using Ns.Spread;
using Galvetix.Utility;

namespace MIDATRO.Service
{
    public class UltimateUserPhuckinDeleteService
    {
        public static async Task<int> DeleteUserAddToDB(string[] userIds, DateTime reqNow, CancellationToken ct)
        {
            DatabaseHelper dbHelper = new DatabaseHelper("", false);
            int queueNo = 0;
            try
            {
                //一括で追加
                await dbHelper.OpenConnectionAsync();
                // Both inserts run inside one transaction, so if the target insert fails the
                // header row is rolled back too and no request is left without targets.
                dbHelper.BeginTrans();

                //ID取得用
                var para = new Dictionary<string, object>
                {
                    ["@CustomerId"] = NsConvert.ToDBString(UserInfo.CustomerId),
                    ["@UserId"] = NsConvert.ToDBString(UserInfo.UserId),
                    ["@Mail"] = NsConvert.ToDBString(UserInfo.Mail),
                    ["@RequestedAt"] = NsConvert.ToDBDate(reqNow),
                };
                var sb = new StringBuilder();
                sb.AppendLine("INSERT INTO DeleteRequestQueue (")
                  .AppendLine("  CustomerId")
                  .AppendLine(" ,UserId")
                  .AppendLine(" ,Mail")
                  .AppendLine(" ,RequestedAt")
                  .AppendLine(" )OUTPUT INSERTED.RequestQueueId")
                  .AppendLine(" VALUES(")
                  .AppendLine("  @CustomerId")
                  .AppendLine(" ,@UserId")
                  .AppendLine(" ,@Mail")
                  .AppendLine(" ,@RequestedAt")
                  .AppendLine(")");

                // The query is run with GetDataAsync rather than ExecuteAsync because OUTPUT
                // INSERTED.RequestQueueId returns the generated key as a one-row result set.
                var result = await dbHelper.GetDataAsync(sb.ToString(), para);

                // An empty result means no key came back; throwing here lands in the catch below,
                // which rolls back the header insert.
                if (result.Rows.Count <= 0)
                {
                    throw new Exception("Id取得エラー");
                }


                //ターゲットユーザーの追加
                sb = new StringBuilder();
                sb.AppendLine("INSERT INTO DeleteRequestQueueTarget (")
                  .AppendLine("  RequestQueueId")
                  .AppendLine(" ,TargetUserId ) VALUES ");
                para = new Dictionary<string, object>();
                // The key is bound once as @RequestQueueId and reused by every value tuple built
                // below.
                para["@RequestQueueId"] = Convert.ToInt32(result.Rows[0][0]);
                queueNo = Convert.ToInt32(result.Rows[0][0]);

                var vals = new List<string>();

                var i = 0;
                // Builds a multi-row VALUES list with one parameter per user; for userIds
                // {"a","b"} it yields "(@RequestQueueId, @UserId_0)," and "(@RequestQueueId,
                // @UserId_1)" with @UserId_0="a" and @UserId_1="b", so IDs are never concatenated
                // into the SQL.
                foreach (var userId in userIds)
                {
                    vals.Add($" (@RequestQueueId, @UserId_{i})");
                    para[$"@UserId_{i}"] = userId;
                    i++;
                }
                sb.AppendLine(string.Join("," + Environment.NewLine, vals));
                await dbHelper.ExecuteAsync(sb.ToString(), para);

                dbHelper.CommitTrans();
                return queueNo;
            }
            catch
            {
                // Rolls back, logs, then rethrows with plain throw so the caller sees the original
                // exception; the finally block disposes the helper on both the success and failure
                // paths.
                dbHelper.RollbackTrans();
                NsLogger.Error($"ユーザー削除Queueの追加に失敗しました。");
                throw;
            }
            finally
            {
                dbHelper.Dispose();
            }
        }
        
        /// <summary>
        /// JSON payload sent to the queue; with default serializer options the keys are the
        /// property names as written, e.g. "RequestQueueId".
        /// </summary>
        public class UserDeletionMessage
        {
            public int RequestQueueId { get; set; } 
            public string[] UserIds { get; set; }
            public DateTime DeletedAt { get; set; }
            public string RequestedBy { get; set; }
            public string RequestedByEmail { get; set; }
        }
        /// <summary>
        /// Converts text to and from Base64 through the encoding named at construction, e.g.
        /// "UTF-8" turns "a" into "YQ==".
        /// </summary>
        public class MyBase64str
        {
            private Encoding enc;
            public MyBase64str(string encStr)
            {
                enc = Encoding.GetEncoding(encStr);
            }
            public string Encode(string str)
            {
                return Convert.ToBase64String(enc.GetBytes(str));
            }
            public string Decode(string str)
            {
                return enc.GetString(Convert.FromBase64String(str));
            }
        }
        public static async Task SendMessageUserDeleteQueueStorage(string[] userIds, int queueNo, DateTime reqNow, string conString, CancellationToken ct)
        {
            const string queueName = "user-delete-queue"; // 環境に合わせて
            var client = new QueueClient(conString, queueName);
            // Creates the queue on first use so the send below does not fail against a missing
            // queue.
            await client.CreateIfNotExistsAsync(null, ct);



            var payload = new UserDeletionMessage
            {
                RequestQueueId = queueNo,
                UserIds = userIds,
                DeletedAt = reqNow,
                RequestedBy = Galvetix.Utility.UserInfo.UserId,
                RequestedByEmail = Galvetix.Utility.UserInfo.Mail
            };
            string json = JsonSerializer.Serialize(payload);
            MyBase64str conv = new MyBase64str("UTF-8");
            // The message body is Base64 of UTF-8 JSON, so a consumer must Base64-decode it before
            // parsing the JSON.
            await client.SendMessageAsync(conv.Encode(json), ct);
            Ns.Common.NsLog.NsLogger.Info("UserDeleteQueue: 削除列への追加を行いました。");
        }
    }
}
