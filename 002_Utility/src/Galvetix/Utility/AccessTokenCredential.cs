/*
 * Presents a fixed bearer token string to the Azure SDK as a TokenCredential, so any client built
 * with it sends that token whatever scopes it asks for.
 */
using Azure.Core;
using System;
using System.Threading.Tasks;

namespace Galvetix.Utility;

internal class AccessTokenCredential : TokenCredential
{
    private readonly string _token;

    public AccessTokenCredential(string token)
    {
        _token = token;
    }

    public override AccessToken GetToken(
    TokenRequestContext requestContext,
    CancellationToken cancellationToken)
    {
        // The expiry is always reported as one hour after this call, not the token's real expiry.
        return new AccessToken(_token, DateTimeOffset.UtcNow.AddHours(1));
    }

    public override ValueTask<AccessToken> GetTokenAsync(
        TokenRequestContext requestContext,
        CancellationToken cancellationToken)
    {
        return new ValueTask<AccessToken>(
            new AccessToken(_token, DateTimeOffset.UtcNow.AddHours(1)));
    }
}
