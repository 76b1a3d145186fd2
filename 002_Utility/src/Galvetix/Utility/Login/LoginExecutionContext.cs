namespace Galvetix.Utility.Login
{
    /// <summary>
    /// ログイン処理に渡す画面側の部品。WaitForm（待機表示）はログインが終われば閉じる（Dispose）。
    /// Waiter と TwoStepUi（二段階認証の画面）はそのまま持つ。
    /// </summary>
    public class LoginExecutionContext
    {
        public object? Waiter { get; set; }
        public IDisposable? WaitForm { get; set; }
        public object? TwoStepUi { get; set; }
    }
}
