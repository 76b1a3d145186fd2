/*
 * Wraps an access token that has already been obtained as an Azure TokenCredential, returning the
 * same token and expiry for every request whatever scopes the context asks for.
 */
using Azure.Core;

namespace MIDATRO.Service
{
    public class SimpleTokenCredential : TokenCredential
    {
        private readonly string _accessToken;
        private readonly DateTimeOffset _expiresOn;

        public SimpleTokenCredential(string accessToken, DateTimeOffset expiresOn)
        {
            _accessToken = accessToken;
            _expiresOn = expiresOn;
        }

        public override AccessToken GetToken(TokenRequestContext context, CancellationToken cancellationToken)
        {
            // Nothing is refreshed here, so after _expiresOn callers still receive this same
            // token.
            return new AccessToken(_accessToken, _expiresOn);
        }

        public override ValueTask<AccessToken> GetTokenAsync(TokenRequestContext context, CancellationToken cancellationToken)
        {
            // Completes synchronously with a ValueTask, because no I/O is needed.
            return new ValueTask<AccessToken>(new AccessToken(_accessToken, _expiresOn));
        }
    }
}
