namespace Galvetix.Controls
{
    /// <summary>
    /// パラメータから画面（Control）を生成するファクトリ。ホストが画面を開くときに使う。
    /// </summary>
    public interface IControlFactory
    {
        Control Create(object param);

        Task<Control> CreateAsync(object param);
    }
}
