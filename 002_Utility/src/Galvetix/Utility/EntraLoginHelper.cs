using Galvetix.Utility.Login;
using Ns.Common;

namespace Galvetix.Utility;

/// <summary>
/// サインイン。Entra ID の代わりに、Environment.json のローカル利用者（SignIn*）でサインインし、
/// UserInfo を設定してトークンを払い出す。外部のテナントには接続しない。
/// トークンは「local.{対象}.{ユーザーID}.{乱数}」で、払い出しから 1 時間有効。
/// </summary>
public class EntraLoginHelper
{
    public static EntraLoginHelper Current { get; } = new EntraLoginHelper();

    private static readonly Dictionary<CledentialStoreTarget, (string AccessToken, DateTimeOffset ExpiresOn)> _tokens = new();
    private static bool _signedIn;

    /// <summary>サインインする。ローカル利用者が設定に無ければ LoginError</summary>
    public Task<LoginStatus> LoginAsync(LoginExecutionContext context)
    {
        try
        {
            return Task.FromResult(SignIn() ? LoginStatus.Success : LoginStatus.LoginError);
        }
        finally
        {
            context?.WaitForm?.Dispose();
        }
    }

    /// <summary>前回のサインインが続いていれば true</summary>
    public static Task<bool> TryRestoreSessionAsync() => Task.FromResult(_signedIn && UserInfo.IsValid);

    /// <summary>サインインし直す。成功で true</summary>
    public static async Task<bool> RetryLoginAsync(LoginExecutionContext context)
        => await new EntraLoginHelper().LoginAsync(context) == LoginStatus.Success;

    /// <summary>サインインしていなければサインインする。できなければ例外</summary>
    public static Task EnsureAuthenticated()
    {
        if (!(_signedIn && UserInfo.IsValid) && !SignIn())
            throw new InvalidOperationException("ログイン情報が取得できませんでした。");
        return Task.CompletedTask;
    }

    /// <summary>対象のアクセストークン（サインインしていなければ null）。期限切れなら払い出し直す</summary>
    public Task<(string AccessToken, DateTimeOffset ExpiresOn)?> GetTokenAsync(CledentialStoreTarget target)
    {
        if (!_signedIn) return Task.FromResult<(string, DateTimeOffset)?>(null);
        lock (_tokens)
        {
            if (!_tokens.TryGetValue(target, out var token) || token.ExpiresOn <= DateTimeOffset.UtcNow.AddMinutes(5))
            {
                token = ($"local.{target}.{UserInfo.UserId}.{Guid.NewGuid():N}", DateTimeOffset.UtcNow.AddHours(1));
                _tokens[target] = token;
            }
            return Task.FromResult<(string, DateTimeOffset)?>(token);
        }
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
        if (info.Any(string.IsNullOrWhiteSpace))
        {
            NsLog.NsLogger.Error("サインインするローカル利用者が設定されていません。");
            return false;
        }
        UserInfo.SetUserInfo(info);
        lock (_tokens) _tokens.Clear();
        _signedIn = true;
        return true;
    }
}
