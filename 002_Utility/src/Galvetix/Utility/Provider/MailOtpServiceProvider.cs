/*
 * Names the types the two-step verification screen works with: a provider that adds nothing to
 * MailOtpService, the user being verified, and the outcome.
 */
using Galvetix.Utility.Util.MailOTP;

namespace Galvetix.Utility.Provider
{
    /// <summary>二段階認証のメールOTP（送信・照合）。処理は MailOtpService</summary>
    public class MailOtpServiceProvider : MailOtpService
    {
    }

    /// <summary>二段階認証の対象</summary>
    public class TwoStepVerificationContext
    {
        public string UserId { get; set; } = string.Empty;
    }

    /// <summary>二段階認証の結果（既定値 Success が認証済み）</summary>
    public enum TwoStepVerificationResult
    {
        Success = 0,
        Failed,
        Cancelled,
    }
}
