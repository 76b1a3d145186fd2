namespace Galvetix.Controls
{
    /// <summary>
    /// メニューの内容領域に置かれる画面（UserControl）。
    /// ホストは生成して内容パネルに追加し、Initialize() を待つ。
    /// </summary>
    public interface ISubContent
    {
        /// <summary>画面の初期表示処理</summary>
        Task Initialize();
    }
}
