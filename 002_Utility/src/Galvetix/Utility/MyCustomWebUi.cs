/*
 * Lets MSAL's interactive flow finish without a browser by handing the authorization request
 * straight to LocalTenant.SignInPage.
 */
using Galvetix.Utility.Login;
using Microsoft.Identity.Client.Extensibility;

namespace Galvetix.Utility
{
    /// <summary>
    /// MSAL の対話サインインの画面。ブラウザーを開かず、ローカルのテナント（LocalTenant）のサインイン画面が
    /// サインイン中の利用者で答えたリダイレクト先を返す。
    /// </summary>
    public class MyCustomWebUi : ICustomWebUi
    {
        /// <summary>
        /// Completes synchronously, and the cancellation token is not consulted.
        /// </summary>
        public Task<Uri> AcquireAuthorizationCodeAsync(Uri authorizationUri, Uri redirectUri, CancellationToken cancellationToken)
        {
            return Task.FromResult(LocalTenant.SignInPage(authorizationUri, redirectUri));
        }
    }
}
