// Stands in for the Entra ID tenant as MSAL reaches it (sign-in page and token endpoint); see README "Stand-ins".
// Nothing leaves the process: MSAL's HTTP goes to an in-process handler. The tenant knows only the user signed in
// by the sign-in stand-in (EntraLoginHelper / UserInfo); its tokens read "local.api.<userId>.<random>", the form
// of the sign-in stand-in's own tokens, and last an hour.
using System.Net;
using System.Net.Http;
using System.Text;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Extensibility;

namespace Galvetix.Utility.Login
{
    /// <summary>
    /// Plays the token service for MSAL entirely in memory. Attach routes an app's HTTP through
    /// Handler, the interactive step reaches SignInPage through MyCustomWebUi, and Handler forwards
    /// token POSTs to Token. All static state is process-wide and guarded by the single lock on
    /// _codes.
    /// </summary>
    public static class LocalTenant
    {
        /// <summary>
        /// Used as the tid and utid claims and inside the iss URL, so every cached account carries
        /// one consistent tenant.
        /// </summary>
        private const string TenantId = "local-tenant";
        /// <summary>
        /// One-time authorization codes mapped to the user ID they were issued for. Token removes a
        /// code on its first redemption, so replaying it ends in invalid_grant.
        /// </summary>
        private static readonly Dictionary<string, string> _codes = new();
        /// <summary>
        /// Refresh tokens mapped to user IDs. Entries are not removed here, so a refresh token
        /// stays redeemable for as long as its user is still the signed-in one.
        /// </summary>
        private static readonly Dictionary<string, string> _refreshTokens = new();
        /// <summary>MSAL のトークンキャッシュ（アプリの間で共有、プロセス内だけ）</summary>
        private static byte[]? _cache;
        /// <summary>
        /// One factory, and so one HttpClient with one Handler, is shared by every attached app.
        /// </summary>
        private static readonly HttpClientFactory _httpClientFactory = new();

        /// <summary>
        /// MSAL のアプリをこのテナントにつなぎ、キャッシュを共有する。サインイン中の利用者がキャッシュに
        /// 無ければ、その利用者でサインインしたアカウントを置く（サインイン済みの状態を MSAL にも見せる）。
        /// </summary>
        public static IPublicClientApplication Attach(PublicClientApplicationBuilder builder)
        {
            // Instance discovery is turned off so MSAL does not query instance metadata, which
            // Handler would answer with 404.
            var app = builder.WithHttpClientFactory(_httpClientFactory).WithInstanceDiscovery(false).Build();
            // The _codes lock also guards _cache, so one app's serialize cannot interleave with
            // another's deserialize. Passing true makes the snapshot replace whatever the app's
            // cache held.
            app.UserTokenCache.SetBeforeAccess(args => { lock (_codes) if (_cache != null) args.TokenCache.DeserializeMsalV3(_cache, true); });
            // Writes back only when MSAL reports a change, so a read-only access leaves the shared
            // snapshot untouched.
            app.UserTokenCache.SetAfterAccess(args => { if (args.HasStateChanged) lock (_codes) _cache = args.TokenCache.SerializeMsalV3(); });

            // GetAccountsAsync runs through Task.Run so its continuation does not need the
            // caller's synchronization context. The match is on Username against UserInfo.Mail,
            // which Token writes as preferred_username.
            if (EntraLoginHelper.TryRestoreSessionAsync().Result
                && !Task.Run(() => app.GetAccountsAsync()).Result.Any(a => a.Username == UserInfo.Mail))
            {
                // The whole flow stays in process. MyCustomWebUi obtains a code from SignInPage,
                // MSAL posts it to the token endpoint, Handler passes it to Token, and the tokens
                // land in the shared cache through the after-access hook. Wait rethrows any
                // failure wrapped in an AggregateException.
                Task.Run(() => app.AcquireTokenInteractive(new[] { "User.Read" }).WithCustomWebUi(new MyCustomWebUi()).ExecuteAsync()).Wait();
            }
            return app;
        }

        /// <summary>
        /// サインイン画面: サインイン中の利用者で認可し、認可コードを付けたリダイレクト先を返す。
        /// サインインしていなければ access_denied を返す。
        /// </summary>
        public static Uri SignInPage(Uri authorizationUri, Uri redirectUri)
        {
            // A request without state gets an empty state parameter back.
            var state = Query(authorizationUri.Query).TryGetValue("state", out var s) ? s : "";
            string answer;
            if (!EntraLoginHelper.TryRestoreSessionAsync().Result)
            {
                answer = "error=access_denied";
            }
            else
            {
                // The N format gives 32 hex digits with no hyphens, so the code needs no escaping
                // in the query.
                var code = Guid.NewGuid().ToString("N");
                // Records who is signed in at this moment; Token later rejects the code if a
                // different user is signed in by then.
                lock (_codes) _codes[code] = UserInfo.UserId;
                answer = "code=" + code;
            }
            return new Uri(redirectUri.GetLeftPart(UriPartial.Path) + "?" + answer + "&state=" + Uri.EscapeDataString(state));
        }

        private static Dictionary<string, string> Query(string query)
        {
            // Each pair splits on its first '='. A key without '=' maps to "", and '+' becomes a
            // space in values only. Example: "?a=1&b=x+y&c" gives a=1, b="x y" and c="". A
            // repeated key makes ToDictionary throw.
            return query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Split(new[] { '=' }, 2))
                .ToDictionary(p => Uri.UnescapeDataString(p[0]), p => p.Length > 1 ? Uri.UnescapeDataString(p[1].Replace('+', ' ')) : "");
        }

        /// <summary>
        /// Produces unpadded base64url as JWT segments use: the text is UTF-8 encoded, trailing '='
        /// is trimmed, '+' becomes '-' and '/' becomes '_'.
        /// </summary>
        private static string Base64Url(string text)
            => Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        /// <summary>トークンエンドポイント（認可コード・リフレッシュトークン）</summary>
        private static HttpResponseMessage Token(Dictionary<string, string> form)
        {
            // Stays null unless one of the grants below resolves to a user, and null ends in
            // invalid_grant.
            string? userId = null;
            lock (_codes)
            {
                // The code is looked up and removed under one lock, so two concurrent redemptions
                // of the same code cannot both succeed. If grant_type is missing, grant is null
                // and neither branch matches.
                if (form.TryGetValue("grant_type", out var grant) && grant == "authorization_code" && form.TryGetValue("code", out var code) && _codes.TryGetValue(code, out userId))
                    _codes.Remove(code);
                else if (grant == "refresh_token" && form.TryGetValue("refresh_token", out var rt))
                    _refreshTokens.TryGetValue(rt, out userId);
            }
            // 別の利用者に替わった・サインアウトした後のコードやリフレッシュトークンは通さない
            if (userId == null || userId != UserInfo.UserId || !EntraLoginHelper.TryRestoreSessionAsync().Result)
            {
                // The OAuth error shape lets MSAL report invalid_grant to its caller.
                return Json(HttpStatusCode.BadRequest, "{\"error\":\"invalid_grant\",\"error_description\":\"The user is not signed in.\"}");
            }

            // Every successful exchange, a refresh_token grant included, issues a fresh refresh
            // token and records it for the same user.
            var refreshToken = "local.rt." + Guid.NewGuid().ToString("N");
            lock (_codes) _refreshTokens[refreshToken] = userId;
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            // The id token is unsigned: an alg none header, then the payload, then an empty
            // signature after the final dot. exp is iat plus 3600, matching expires_in.
            var idToken = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url(Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                aud = form.TryGetValue("client_id", out var clientId) ? clientId : "",
                iss = $"https://login.microsoftonline.com/{TenantId}/v2.0",
                iat = now,
                nbf = now,
                exp = now + 3600,
                name = UserInfo.UserName,
                oid = userId,
                sub = userId,
                tid = TenantId,
                preferred_username = UserInfo.Mail,
                ver = "2.0",
            })) + ".";
            // Drops the OpenID scopes MSAL adds, along with empty entries from doubled spaces.
            // Example: "User.Read openid profile offline_access" returns "User.Read".
            var scope = string.Join(" ", (form.TryGetValue("scope", out var s) ? s : "").Split(' ')
                .Where(x => x != "" && x != "openid" && x != "profile" && x != "offline_access"));
            // client_info carries uid and utid, from which MSAL forms the account identifier.
            // expires_in and ext_expires_in are in seconds, matching the hour in exp.
            return Json(HttpStatusCode.OK, Newtonsoft.Json.JsonConvert.SerializeObject(new Dictionary<string, object>
            {
                ["token_type"] = "Bearer",
                ["scope"] = scope,
                ["expires_in"] = 3600,
                ["ext_expires_in"] = 3600,
                ["access_token"] = $"local.api.{userId}.{Guid.NewGuid():N}",
                ["refresh_token"] = refreshToken,
                ["id_token"] = idToken,
                ["client_info"] = Base64Url(Newtonsoft.Json.JsonConvert.SerializeObject(new { uid = userId, utid = TenantId })),
            }));
        }

        private static HttpResponseMessage Json(HttpStatusCode status, string json)
            => new(status) { Content = new StringContent(json, Encoding.UTF8, "application/json") };

        private sealed class HttpClientFactory : IMsalHttpClientFactory
        {
            /// <summary>
            /// Created once and reused for every MSAL request.
            /// </summary>
            private readonly HttpClient _client = new(new Handler());
            public HttpClient GetHttpClient() => _client;
        }

        private sealed class Handler : HttpMessageHandler
        {
            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // Any host is accepted; only the method and the path suffix decide. The form body
                // is parsed with Query.
                if (request.Method == HttpMethod.Post && request.RequestUri.AbsolutePath.EndsWith("/oauth2/v2.0/token", StringComparison.OrdinalIgnoreCase))
                {
                    return Token(Query(await request.Content.ReadAsStringAsync()));
                }
                // Every other request, GETs included, gets a 404 with an OAuth-style error body.
                return Json(HttpStatusCode.NotFound, "{\"error\":\"invalid_request\",\"error_description\":\"Not served by the local tenant.\"}");
            }
        }
    }
}
