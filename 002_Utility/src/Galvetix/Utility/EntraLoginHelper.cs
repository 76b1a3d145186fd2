/*
 * Signs in from the local user fields of EnvironmentManager.Current and keeps all session state in
 * static fields, so Current and every other instance share one session. SignIn fills UserInfo,
 * empties the token cache and marks the session signed in. LoginAsync may then hold the session
 * closed during two-step verification. GetTokenAsync issues and caches one token per target while
 * signed in, and SignOut clears everything.
 */
using Galvetix.Utility.Database.Repository;
using Galvetix.Utility.Login;
using Galvetix.Utility.Provider;
using Ns.Common;
using Ns.Common.Exceptions;

namespace Galvetix.Utility;

/// <summary>
/// サインイン。Entra ID の代わりに、Environment.json のローカル利用者（SignIn*）でサインインし、
/// UserInfo を設定してトークンを払い出す。外部のテナントには接続しない。
/// 二段階認証の対象ユーザー（RequireTwoStepVerification）は、LoginExecutionContext.TwoStepUi を通ってから確定する。
/// トークンは「local.{対象}.{ユーザーID}.{乱数}」（ストレージ用は署名の無い JWT）で、払い出しから 1 時間有効。
/// </summary>
public class EntraLoginHelper
{
    public static EntraLoginHelper Current { get; } = new EntraLoginHelper();

    /// <summary>
    /// Holds one token per target, locked on itself because SignIn and SignOut clear it.
    /// </summary>
    private static readonly Dictionary<CledentialStoreTarget, (string AccessToken, DateTimeOffset ExpiresOn)> _tokens = new();
    private static bool _signedIn;

    /// <summary>サインインする（利用者IDが無ければ AccountSetting、二段階認証を通らなければ Cancelled）</summary>
    public async Task<LoginResultStatus> LoginAsync(LoginExecutionContext context)
    {
        try
        {
            var env = EnvironmentManager.Current;
            // A missing user ID or mail returns TokenError; only a missing customer ID returns
            // AccountSetting.
            if (string.IsNullOrWhiteSpace(env.SignInUserId) || string.IsNullOrWhiteSpace(env.SignInMail)) return LoginResultStatus.TokenError;
            if (string.IsNullOrWhiteSpace(env.SignInCustomerId)) return LoginResultStatus.AccountSetting;

            // UserInfo is set first (as the sign-in's id token gives it): the one-time code is sent to UserInfo.UserId.
            if (!SignIn()) return LoginResultStatus.TokenError;
            // Two-step verification runs only when a context with TwoStepUi is given and the
            // repository requires it for this customer and user.
            if (context?.TwoStepUi != null
                && await new RequireTwoStepVerificationRepository().IsRequireTwoStepVerification(env.SignInCustomerId, env.SignInUserId))
            {
                // Cleared during verification, so tokens and EnsureAuthenticated are refused until
                // the code is accepted.
                _signedIn = false;
                var verification = context.TwoStepUi.Execute(new MailOtpServiceProvider(), new TwoStepVerificationContext { UserId = env.SignInUserId });
                if (verification != TwoStepVerificationResult.Success)
                {
                    // A failed or abandoned check drops the tokens and UserInfo before returning
                    // Cancelled.
                    SignOut();
                    return LoginResultStatus.Cancelled;
                }
                _signedIn = true;
            }
            return LoginResultStatus.Success;
        }
        finally
        {
            // The wait form is disposed on every exit, including exceptions.
            context?.WaitForm?.Dispose();
        }
    }

    /// <summary>前回のサインインが続いていれば true（トークンキャッシュに当たる設定のローカル利用者を黙って戻す）</summary>
    public static Task<bool> TryRestoreSessionAsync() => Task.FromResult((_signedIn && UserInfo.IsValid) || SignIn());

    /// <summary>サインインし直す。成功で true</summary>
    public static async Task<bool> RetryLoginAsync(LoginExecutionContext context)
        => await new EntraLoginHelper().LoginAsync(context) == LoginResultStatus.Success;

    /// <summary>サインインが続いているか確かめる。続いていなければ LoginRequiredException（再ログインへ）</summary>
    public static Task EnsureAuthenticated()
    {
        // Throws at call time instead of returning a faulted task.
        if (!(_signedIn && UserInfo.IsValid))
            throw new LoginRequiredException("ログインが必要です。");
        return Task.CompletedTask;
    }

    /// <summary>対象のアクセストークン（サインインしていなければ null）。期限切れなら払い出し直す</summary>
    public Task<(string AccessToken, DateTimeOffset ExpiresOn)?> GetTokenAsync(CledentialStoreTarget target)
    {
        if (!_signedIn) return Task.FromResult<(string, DateTimeOffset)?>(null);
        lock (_tokens)
        {
            // A token is reissued when missing or within 5 minutes of expiry, so a 60-minute token
            // requested at minute 56 is replaced.
            if (!_tokens.TryGetValue(target, out var token) || token.ExpiresOn <= DateTimeOffset.UtcNow.AddMinutes(5))
            {
                var expiresOn = DateTimeOffset.UtcNow.AddHours(1);
                // Blob gets the JWT form; every other target gets the local string with a fresh
                // GUID.
                token = (target == CledentialStoreTarget.Blob ? StorageToken(expiresOn) : $"local.{target}.{UserInfo.UserId}.{Guid.NewGuid():N}", expiresOn);
                _tokens[target] = token;
            }
            return Task.FromResult<(string, DateTimeOffset)?>(token);
        }
    }

    /// <summary>
    /// ストレージ用のトークン。ストレージ（Azurite の OAuth basic）は Entra のトークンと同じ JWT の形
    /// （発行者・対象・有効期間）だけを確かめるので、署名の無い JWT にする。
    /// </summary>
    private static string StorageToken(DateTimeOffset expiresOn)
    {
        // Base64url without padding: '=' is trimmed and '+' and '/' are replaced.
        static string B64(string json) => Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        // iat and nbf are set 5 minutes back, so a verifier whose clock runs slightly behind
        // already accepts the token.
        long now = DateTimeOffset.UtcNow.AddMinutes(-5).ToUnixTimeSeconds();
        string claims = Newtonsoft.Json.JsonConvert.SerializeObject(new
        {
            aud = "https://storage.azure.com",
            iss = "https://sts.windows.net/" + UserInfo.CustomerId + "/",
            iat = now,
            nbf = now,
            exp = expiresOn.ToUnixTimeSeconds(),
            oid = UserInfo.UserId,
            upn = UserInfo.Mail,
        });
        return B64("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + B64(claims) + ".";
    }

    /// <summary>サインアウト（トークンと UserInfo を捨てる）</summary>
    public static void SignOut()
    {
        lock (_tokens) _tokens.Clear();
        _signedIn = false;
        UserInfo.Reset();
    }

    private static bool SignIn()
    {
        var env = EnvironmentManager.Current;
        var info = new List<string> { env.SignInUserId, env.SignInUserName, env.SignInCustomerId, env.SignInMail };
        // All four fields are required. SetUserInfo receives them in the order ID, name, customer
        // ID, mail.
        if (info.Any(string.IsNullOrWhiteSpace))
        {
            NsLog.NsLogger.Error("サインインするローカル利用者が設定されていません。");
            return false;
        }
        UserInfo.SetUserInfo(info);
        // Cached tokens carry the previous UserInfo.UserId, so the cache is emptied on each
        // sign-in.
        lock (_tokens) _tokens.Clear();
        _signedIn = true;
        return true;
    }
}
