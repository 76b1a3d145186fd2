/*
 * Checks and records which machine each user of a customer is bound to, using the
 * LinkUserToMachine table on the system database. For ordinary customers the machine identifiers
 * are the local MAC addresses. For ASP customers the identifier is a single string built from the
 * signed-in customer id and the Windows user name. EnsureMachineRegistrationAsync compares the
 * current identifiers with the stored ones and throws MachineRegistrationException when they
 * disagree or no row exists. RegisterMachineAsync stores the first identifier inside a
 * transaction, and a JSON-backed config set up in the static constructor and replaceable through
 * ApplyConfig can turn the check off.
 */
using Ns.Common;
using Ns.Common.Exceptions;
using Ns.Common.Function;
using static Ns.Common.NsLog;
using Ns.Common.User;
using Galvetix.Utility.Database;
using System.Data;
using System.Text;

namespace Galvetix.Utility.LinkMachine
{
    public static class LinkMachineManager
    {
        //--------------------- Config ---------------------//
        /// <summary>
        /// PC登録設定
        /// </summary>
        private class ConfigLinkMachineManager : IConfigInfo
        {
            public string Name { get; set; } = string.Empty;
            /// <summary>
            /// PC登録チェックを省略
            /// </summary>
            public bool IsSkip { get; set; }
        }

        /// <summary>
        /// Assigned in InitializeEnvironment; the IsSkip flag of its Current profile decides
        /// whether the check runs.
        /// </summary>
        private static ConfigProvider<ConfigLinkMachineManager>? _config;  // 設定情報保持

        /// <summary>
        /// 初期化（クラスロード時に自動的に呼ばれる）
        /// </summary>
        static LinkMachineManager()
        {
            InitializeEnvironment();
        }

        /// <summary>
        /// 初期設定
        /// </summary>
        private static void InitializeEnvironment()
        {
            var defConfig = new ConfigLinkMachineManager()
            {
                Name = "prod",
                IsSkip = false
            };
            _config = new("LinkMachineManager.json");
            _config.Initialize(defConfig);
        }

        /// <summary>
        /// Adds a profile under the given name and makes it current, so ApplyConfig("test", true)
        /// makes later EnsureMachineRegistrationAsync calls log a warning and return without
        /// checking.
        /// </summary>
        public static void ApplyConfig(string name, bool isSkip)
        {
            var c = new ConfigLinkMachineManager
            {
                Name = name,
                IsSkip = isSkip
            };
            _config?.Add(c);
            _config?.Switch(name);
        }

        //--------------------- Public Methods ---------------------//
        public static async Task EnsureMachineRegistrationAsync(string customerId, string userId)
        {
            // When the current profile has IsSkip set, the check only logs a warning and runs no
            // database query.
            if (_config != null && _config.Current.IsSkip)
            {
                NsLogger.Warn("PC登録チェックをスキップしました");
                return;
            }

            bool isASP = await IsAspAsync(customerId);
            Dictionary<string, string> regInfos = [];
            List<string> machineInfo = [];
            regInfos = await GetMachineInfo(customerId);
            if (!isASP)
            {
                // Non-ASP customers are identified by the local MAC addresses, and any one of them
                // can match the stored value.
                machineInfo = NsFunctions.GetMacAddressList();
            }
            else
            {
                machineInfo = [];
                // The ASP identifier comes from UserInfo.CustomerId trimmed, not from the
                // customerId argument: a CustomerId of "C001 " and Windows user "user1" give
                // "C001_user1".
                machineInfo.Add(UserInfo.CustomerId.Trim() + "_" + Environment.UserName);
            }
            if (isASP) NsLogger.Info("machineInfo: " + string.Join(",", machineInfo));
            // With no identifier there is nothing to compare, so the check fails before any
            // registration decision.
            if (machineInfo.Count == 0) throw new Exception("端末情報が取得できません。");

            // A row for this user decides the outcome by itself; failing that, an identifier held
            // by another user is rejected, and an empty table or no overlap falls through to
            // NotRegisteredUser.
            if (regInfos.Count > 0)
            {
                // DBにユーザーが登録済みの場合
                if (regInfos.ContainsKey(userId))
                {
                    // Passing requires one current identifier to equal the stored value exactly;
                    // otherwise the machine is treated as unregistered.
                    if (machineInfo.Any(m => m == regInfos[userId]))
                        return;
                    else
                        throw new MachineRegistrationException(MachineRegistrationError.UnregisteredMachine);
                }
                // PCが他アカウントに紐づいていないか（DB上で既に別ユーザーが登録済みならエラー）
                if (machineInfo.Any(machine => regInfos.Any(i => i.Value == machine)))
                    throw new MachineRegistrationException(MachineRegistrationError.MachineAlreadyRegistered);
            }
            // DBにユーザーが未登録の場合
            throw new MachineRegistrationException(MachineRegistrationError.NotRegisteredUser);
        }

        /// <summary>
        /// PC登録処理
        /// </summary>
        /// <returns></returns>
        public static async Task<LinkMachineRegisterStatus> RegisterMachineAsync(string customerId, string userId)
        {
            bool isASP = await IsAspAsync(customerId);
            Dictionary<string, string> regInfo = [];
            regInfo = await GetMachineInfo(customerId);

            List<string> machineInfo;
            if (!isASP)
            {
                machineInfo = NsFunctions.GetMacAddressList();
            }
            else
            {
                machineInfo = [];
                machineInfo.Add(UserInfo.CustomerId.Trim() + "_" + Environment.UserName);
            }
            if (isASP) NsLogger.Info("machineInfo: " + string.Join(",", machineInfo));

            // Non-ASP machines use Environment.MachineName with trailing '$' removed, so "PC01$"
            // becomes "PC01"; ASP uses the Windows user name.
            string machineName = !isASP ? (Environment.MachineName?.TrimEnd('$') ?? string.Empty) : Environment.UserName;
            if (string.IsNullOrEmpty(machineName)) throw new Exception("PC情報を取得できませんでした。");
            // Only the first identifier is stored, so with several network adapters the row holds
            // whichever MAC comes first in the list.
            string macAddress = machineInfo[0];

            return await RegMachineProcess(customerId, userId, macAddress, machineName);
        }

        //--------------------- Private Methods ---------------------//
        /// <summary>
        /// CutomerIdがASPかどうか取得
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        private static async Task<bool> IsAspAsync(string customerId)
        {
            // A loaded contract answers directly; the database is consulted only when
            // UserSetting.UserContract is null.
            if (UserSetting.UserContract != null) return UserSetting.UserContract.ServiceKind == "ASP";
            NsLogger.Warn("UserSetting.UserContract is null");

            // 未設定の場合は個別で該当顧客レコードを取得して確認
            using var dbHelper = new DatabaseHelper(isSystem: true);
            await dbHelper.OpenConnectionAsync();
            var param = new Dictionary<string, object>
            {
                {"@customerId", customerId}
            };
            // The customer row must be in effect today: style 112 turns GETDATE() into an
            // eight-digit yyyymmdd string, which is compared with 適用開始日 and 適用終了日.
            string sql =
                "SELECT ServiceKind " +
                "FROM Customers " +
                "WHERE CustomerId=@customerId " +
                "AND 適用開始日<=CONVERT(VARCHAR(8), GETDATE(), 112) " +
                "AND 適用終了日>=CONVERT(VARCHAR(8), GETDATE(), 112)";

            var dt = await dbHelper.GetDataAsync(sql, param);
            if (dt.Rows.Count == 0) throw new Exception("該当するCustomerIdがありません。");
            // Only the first matching row is read, and any ServiceKind other than exactly "ASP"
            // counts as non-ASP.
            return dt.Rows[0]["ServiceKind"].ToString() == "ASP";
        }

        /// <summary>
        /// DBに登録済みのPC情報一覧を取得
        /// </summary>
        /// <returns></returns>
        /// <param name="customerId">会社ID</param>
        private static async Task<Dictionary<string, string>> GetMachineInfo(string customerId)
        {
            var regInfo = new Dictionary<string, string>();
            using var dbHelper = new DatabaseHelper(isSystem: true);
            await dbHelper.OpenConnectionAsync();

            var param = new Dictionary<string, object>
            {
                {"@customerId", customerId}
            };
            // Rows whose 削除フラグ is '1' are excluded, and a NULL flag counts as '0', meaning active.
            string sql =
                "SELECT * FROM LinkUserToMachine " +
                "WHERE CustomerId=@customerId " +
                "AND COALESCE(削除フラグ, '0') <> '1' " +
                "ORDER BY CustomerId, UserId";
            var dt = await dbHelper.GetDataAsync(sql, param);
            foreach (DataRow row in dt.Rows)
            {
                var userId = row["UserId"]?.ToString();
                var mac = row["MacAddress"]?.ToString();
                // Rows missing either value are skipped; a user with several rows keeps the MAC of
                // the last one read.
                if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(mac))
                    regInfo[userId] = mac;
            }

            return regInfo;
        }

        /// <summary>
        /// PC登録処理
        /// </summary>
        private static async Task<LinkMachineRegisterStatus> RegMachineProcess(string customerId, string userId, string macAddress, string machineName)
        {
            NsLogger.Info($"PC登録処理 開始| CustomerId:{customerId}, UserId:{userId}, MACAddress:{macAddress}, PCName:{machineName}");

            var parameters = new Dictionary<string, object?>
            {
                {"@CustomerId", customerId},
                {"@UserId", userId},
                {"@MacAddress", macAddress},
                {"@MachineName", machineName}
            };
            using var dbHelper = new DatabaseHelper(isSystem: true);
            try
            {
                await dbHelper.OpenConnectionAsync();
                dbHelper.BeginTrans();

                // 他のユーザーに紐づいていないかチェック
                var sb = new StringBuilder();
                // Matches on MacAddress without a CustomerId filter, so an active row for another
                // user under any customer blocks registration.
                sb.AppendLine("SELECT 1 FROM LinkUserToMachine");
                sb.AppendLine("WHERE MacAddress = @MacAddress");
                sb.AppendLine("AND UserId <> @UserId");
                sb.AppendLine("AND 削除フラグ = '0'");
                var others = await dbHelper.GetDataAsync(sb.ToString(), parameters);
                if (others.Rows.Count > 0)
                {
                    NsLogger.Error($"PC/ASPが既に別のアカウントと紐づいています");
                    // This outcome comes back as a status rather than an exception, so the caller
                    // decides how to report it.
                    return LinkMachineRegisterStatus.MachineBoundToOtherAccount;
                }

                // 紐づいていなければINSERT or UPDATE
                sb = new StringBuilder();
                sb.AppendLine("SELECT 1 FROM LinkUserToMachine");
                sb.AppendLine("WHERE CustomerId = @CustomerId");
                sb.AppendLine("AND UserId = @UserId");
                var exist = await dbHelper.GetDataAsync(sb.ToString(), parameters);
                // An existing row for this user, soft-deleted or not, is overwritten with the new
                // machine and reactivated; otherwise a new active row is inserted with the user
                // recorded as creator.
                if (exist.Rows.Count > 0)
                {
                    sb = new StringBuilder();
                    sb.AppendLine("UPDATE LinkUserToMachine SET");
                    sb.AppendLine("MacAddress = @MacAddress,");
                    sb.AppendLine("MachineName = @MachineName,");
                    sb.AppendLine("削除フラグ = '0',");
                    sb.AppendLine("更新者ID = @UserId,");
                    sb.AppendLine("更新日時 = GETDATE()");
                    sb.AppendLine("WHERE CustomerId = @CustomerId");
                    sb.AppendLine("AND UserId = @UserId");
                }
                else
                {
                    sb = new StringBuilder();
                    sb.AppendLine("INSERT INTO LinkUserToMachine");
                    sb.AppendLine("( CustomerId, UserId, MacAddress, MachineName, 作成者Id, 削除フラグ )");
                    sb.AppendLine("VALUES");
                    sb.AppendLine("( @CustomerId, @UserId, @MacAddress, @MachineName, @UserId, '0')");
                }
                await dbHelper.ExecuteAsync(sb.ToString(), parameters);

                dbHelper.CommitTrans();
                return LinkMachineRegisterStatus.Success;
            }
            catch
            {
                // Any exception after BeginTrans rolls back every statement run so far and is
                // rethrown to the caller.
                dbHelper.RollbackTrans();
                throw;
            }
            finally
            {
                dbHelper.Dispose();
                NsLogger.Info($"PC登録チェック: 登録処理終了");
            }
        }

    }
}
