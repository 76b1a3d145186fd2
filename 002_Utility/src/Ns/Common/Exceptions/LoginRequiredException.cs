/*
 * An exception type that signals that sign-in is required; it carries only a message.
 */
namespace Ns.Common.Exceptions
{
    /// <summary>サインインが必要（未サインイン・期限切れ）。実行コンテキストは再ログインへ進む</summary>
    public class LoginRequiredException : Exception
    {
        public LoginRequiredException(string message) : base(message) { }
    }
}
