/*
 * Runs the menu's sign-in sequence in order: login, user info, customer and contract data, then
 * binding this PC. Each step runs only if the one before it succeeded. SignInAsync returns null
 * when every step passes, an empty string when the user cancels, and a message otherwise.
 */
using Galvetix.Utility;
using Galvetix.Utility.LinkMachine;
using Galvetix.Utility.Login;
using Ns.Common.Exceptions;
using Ns.Common.Interface;
using Ns.Common.User;
using static Ns.Common.NsLog;

namespace NSMENU
{
    /// <summary>
    /// 起動時の処理。設定を読み、サインイン（二段階認証の対象ユーザーは TwoStepUi を通す）、
    /// ユーザー情報と契約（メニュー）を取得し、この PC をユーザーに紐づける。
    /// </summary>
    internal static class Startup
    {
        /// <summary>設定ファイルを読む（接続文字列。LinkMachineManager.json・Environment.json は各クラスが最初に使うときに読む）</summary>
        internal static void LoadSettings()
        {
            DatabaseHelper.LoadSettingFiles();
        }

        /// <summary>
        /// サインインからPC登録まで。利用を始めてよければ null、止めるときは表示する文言（取り消しは ""）を返す。
        /// </summary>
        internal static async Task<string?> SignInAsync(ITwoStepVerificationUi? twoStepUi)
        {
            var status = await EntraLoginHelper.Current.LoginAsync(new LoginExecutionContext { TwoStepUi = twoStepUi });
            // Any status other than the three listed is treated as a failed login.
            switch (status)
            {
                case LoginResultStatus.Success:
                    break;
                case LoginResultStatus.Cancelled:
                    return "";
                case LoginResultStatus.AccountSetting:
                    return "アカウント設定中です。時間をおいてお試しください。";
                default:
                    return "ログイン情報が取得できませんでした。";
            }

            // A missing user record and invalid user info both stop here, before any contract data
            // is fetched.
            if (await UserIdentityAccessor.GetUserInfo() == null || !UserInfo.IsValid)
                return "ログイン情報が取得できませんでした。";
            await UserIdentityAccessor.FetchCustomerData();
            // The contract is checked right after fetching because the menu list is built from it.
            if (UserSetting.UserContract == null)
                return "契約情報が取得できませんでした。";

            return await BindMachineAsync();
        }

        /// <summary>
        /// この PC がユーザーに紐づいているか確かめ、ユーザーに PC が未登録ならこの PC を登録する。
        /// 紐づけられないときは文言を返す。
        /// </summary>
        internal static async Task<string?> BindMachineAsync()
        {
            try
            {
                // A PC not yet registered for the user surfaces as NotRegisteredUser and falls
                // through to registration below. Any other registration error returns its message.
                await LinkMachineManager.EnsureMachineRegistrationAsync(UserInfo.CustomerId, UserInfo.UserId);
                return null;
            }
            catch (MachineRegistrationException ex) when (ex.Error == MachineRegistrationError.NotRegisteredUser)
            {
                NsLogger.Info("PC未登録のため登録します: " + UserInfo.UserId);
            }
            catch (MachineRegistrationException ex)
            {
                return ex.Message;
            }

            var result = await LinkMachineManager.RegisterMachineAsync(UserInfo.CustomerId, UserInfo.UserId);
            // Any status other than Success is reported as the PC belonging to another account.
            return result == LinkMachineRegisterStatus.Success ? null : "この PC は別のアカウントに登録されています。";
        }
    }
}
