/*
 * Carries the UI pieces a login run is given and names its possible outcomes. The context only
 * holds references and does no work of its own.
 */
using Ns.Common.Interface;

namespace Galvetix.Utility.Login
{
    /// <summary>
    /// ログイン処理に渡す画面側の部品。WaitForm（待機表示）はログインが終われば閉じる（Dispose）。
    /// TwoStepUi は二段階認証が必要なユーザーのときに呼ぶ。Waiter はそのまま持つ。
    /// </summary>
    public class LoginExecutionContext
    {
        public object? Waiter { get; set; }
        public IDisposable? WaitForm { get; set; }
        public ITwoStepVerificationUi? TwoStepUi { get; set; }
    }

    /// <summary>LoginAsync の結果</summary>
    public enum LoginResultStatus
    {
        /// <summary>
        /// Being 0, Success is also the value of an unset LoginResultStatus.
        /// </summary>
        Success = 0,
        /// <summary>サインイン情報・トークンが得られない</summary>
        TokenError,
        /// <summary>二段階認証などで取り消された</summary>
        Cancelled,
        /// <summary>アカウントの設定中（利用者IDが付いていない）</summary>
        AccountSetting,
    }
}
