namespace NSA001.View
{
    /// <summary>
    /// 画面アクションのタイプ
    /// </summary>
    public enum DisplayType
    {
        /// <summary>
        /// The declaration order sets the values 0, 1 and 2; reordering changes any stored or
        /// compared integer.
        /// </summary>
        New,
        Edit,
        View,
    }
}
