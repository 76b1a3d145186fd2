namespace JALSAVEX.Utils
{
    /// <summary>
    /// スタイル（配置や色）が変更できるコントロールのインターフェースで、SubRendererと呼ばれます
    /// </summary>
    public interface IStylableControl
    {
        /// <summary>
        /// サブレンダラの高さ
        /// </summary>
        int OwnHeight { get; }
        /// <summary>
        /// サブレンダラのスタイルを適用
        /// </summary>
        void ApplyStyle();

        /// <summary>
        /// サブレンダラをクリア
        /// </summary>
        void ClearView();

        /// <summary>
        /// 編集モードにする
        /// </summary>
        void SetEditMode();

        /// <summary>
        /// 閲覧モードにする
        /// </summary>
        void SetViewMode();

        /// <summary>
        /// アクティブにする
        /// </summary>
        void SetActive();
    }
}
