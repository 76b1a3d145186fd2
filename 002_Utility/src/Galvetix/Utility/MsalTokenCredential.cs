/*
 * Presents an access token that was already obtained, together with its real expiry, to the Azure
 * SDK as a TokenCredential. Synchronous and asynchronous requests both return the same token and
 * expiry and ignore the scopes asked for, so the SDK sees the token expire at the time the
 * constructor was given.
 */
using System;
using System.Threading.Tasks;
using Azure.Core;

namespace Galvetix.Utility;

public class MsalTokenCredential : TokenCredential
{
    private readonly string _accessToken;
    private readonly DateTimeOffset _expiresOn;

    public MsalTokenCredential(string accessToken, DateTimeOffset expiresOn)
    {
        _accessToken = accessToken;
        _expiresOn = expiresOn;
    }

    // Azure SDK がアクセストークンを要求するときに呼び出す同期メソッド
    public override AccessToken GetToken(TokenRequestContext requestContext, CancellationToken cancellationToken)
    {
        return new AccessToken(_accessToken, _expiresOn);
    }

    // 非同期でアクセストークンを要求するときに呼び出す非同期メソッド
    public override ValueTask<AccessToken> GetTokenAsync(TokenRequestContext requestContext, CancellationToken cancellationToken)
    {
        return new ValueTask<AccessToken>(new AccessToken(_accessToken, _expiresOn));
    }
}
