namespace NSA012.View
{
    /// <summary>
    /// 画面アクションのタイプ
    /// </summary>
    public enum DisplayType
    {
        /// <summary>
        /// The members are kept in the same order as the other DisplayType, so their integer values
        /// match.
        /// </summary>
        New,
        Edit,
        View,
    }
}
