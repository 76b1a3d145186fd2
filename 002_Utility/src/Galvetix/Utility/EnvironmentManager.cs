/*
 * Holds the connection settings for the current environment and builds the MSAL sign-in client
 * from them. EnvironmentInfo is one named entry, and its property initializers are the defaults.
 * EnvironmentManager passes a fresh EnvironmentInfo to the shared ConfigProvider the first time
 * the class is touched. Entries read from Environment.json go through the same constructor, so
 * fields the JSON omits keep these initializer values. Current and Switch forward to that
 * provider. CreateClientApp reads Current.ClientId, so switching first changes which ID the client
 * gets.
 */
using Microsoft.Identity.Client;
using Ns.Common.Function;

namespace Galvetix.Utility;

/// <summary>接続先環境の設定（Environment.json の一件）</summary>
public class EnvironmentInfo : IConfigInfo
{
    public string Name { get; set; } = "local";
    /// <summary>メールOTP API のホスト（"localhost:7071" など。Mono の TLS は証明書を IP アドレスでは照合しないので名前で）</summary>
    public string MailOTP { get; set; } = "localhost:7071";
    public string StorageName { get; set; } = "devstoreaccount1";
    public string ContainerName { get; set; } = "galvetix";
    /// <summary>BLOB のエンドポイント（Azurite は "https://localhost:10100/devstoreaccount1"）。空なら https://{StorageName}.blob.core.windows.net</summary>
    public string BlobEndpoint { get; set; } = "https://localhost:10100/devstoreaccount1";
    /// <summary>Microsoft Graph のホスト（/v1.0/me。"localhost:7071" は HTTP の代役）</summary>
    public string Graph { get; set; } = "localhost:7071";
    public string SystemDbName { get; set; } = "galvetix";
    public string ServerAddress { get; set; } = "127.0.0.1";
    /// <summary>Graph の拡張属性名（利用者ID を持つ）</summary>
    public string CustomPropertyKey { get; set; } = "customerId";
    /// <summary>サインインのアプリ（クライアント）ID</summary>
    public string ClientId { get; set; } = "00000000-0000-0000-0000-000000000000";
    /// <summary>サインインの代わりに使うローカルの利用者（ユーザーID・名前・利用者ID・メール）</summary>
    public string SignInUserId { get; set; } = "local-user";
    public string SignInUserName { get; set; } = "ローカル ユーザー";
    public string SignInCustomerId { get; set; } = "C0001";
    public string SignInMail { get; set; } = "user@localhost";
}

/// <summary>
/// 接続先環境。実行フォルダなどの Environment.json（EnvironmentInfo の JSON 配列）から読み、
/// 無ければ既定（このマシン 127.0.0.1 の "local"）を使う。
/// </summary>
public static class EnvironmentManager
{
    private static readonly ConfigProvider<EnvironmentInfo> _config = new("Environment.json");

    /// <summary>
    /// Runs once, before the first use of Current, Switch or CreateClientApp. Environment.json is
    /// therefore read once per process, and later edits to the file are not picked up.
    /// </summary>
    static EnvironmentManager()
    {
        _config.Initialize(new EnvironmentInfo());
    }

    public static EnvironmentInfo Current => _config.Current;

    /// <summary>環境を名前で切り替える</summary>
    public static void Switch(string name) => _config.Switch(name);

    /// <summary>現在の環境のサインイン用クライアント（作るだけでは外部に接続しない）</summary>
    public static IPublicClientApplication CreateClientApp()
    {
        // Attach routes the app's HTTP to the in-process tenant. When a session can be restored
        // and the cache lacks that user, it also completes a sign-in into the shared cache before
        // returning. The redirect URI is what SignInPage later builds its answer on.
        return Login.LocalTenant.Attach(PublicClientApplicationBuilder.Create(Current.ClientId)
            .WithRedirectUri("http://localhost"));
    }
}
