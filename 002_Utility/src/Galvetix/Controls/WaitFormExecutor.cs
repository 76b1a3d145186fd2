namespace Galvetix.Controls
{
    /// <summary>
    /// 生成時に処理中表示（WaitForm）を出し、Dispose で閉じる。LoginExecutionContext.WaitForm に渡すと、
    /// サインインが終わったところで閉じられる。
    /// </summary>
    public class WaitFormExecutor : IDisposable
    {
        private readonly TaskCompletionSource<bool> _finished = new TaskCompletionSource<bool>();

        public WaitFormExecutor()
        {
            // WaitForm は AsyncOperation が終わると自分で閉じるので、Dispose まで終わらない処理を渡す
            new WaitForm { AsyncOperation = () => _finished.Task }.Show();
        }

        public void Dispose() => _finished.TrySetResult(true);
    }
}
