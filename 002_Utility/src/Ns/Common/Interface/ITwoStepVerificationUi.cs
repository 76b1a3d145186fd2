/*
 * Contract for the screen that runs mail OTP verification for the given user through the provider,
 * returning the outcome synchronously.
 */
using Galvetix.Utility.Provider;

namespace Ns.Common.Interface
{
    /// <summary>二段階認証の画面（MailOtpVerificationUi）。ログイン処理が対象ユーザーのときに呼ぶ</summary>
    public interface ITwoStepVerificationUi
    {
        TwoStepVerificationResult Execute(MailOtpServiceProvider provider, TwoStepVerificationContext context);
    }
}
