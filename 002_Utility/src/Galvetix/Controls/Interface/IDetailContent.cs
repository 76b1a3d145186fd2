namespace Galvetix.Controls.Interface
{
    /// <summary>
    /// 詳細画面・内容画面。ホストはサイズ・倍率が変わったときに ApplyLayout() を呼ぶ。
    /// </summary>
    public interface IDetailContent
    {
        /// <summary>画面レイアウトの再計算</summary>
        void ApplyLayout();
    }
}
