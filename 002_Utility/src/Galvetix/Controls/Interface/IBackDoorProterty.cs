namespace Galvetix.Controls.Interface
{
    /// <summary>
    /// 画面が外部（ホスト）に渡す値。
    /// </summary>
    public interface IBackDoorProterty<T>
    {
        T Value { get; }
    }
}
