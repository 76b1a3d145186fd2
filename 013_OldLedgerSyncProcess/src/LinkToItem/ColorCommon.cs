namespace OldLedgerSyncProcess.LinkToItem
{
    /// <summary>
    /// Holds one light background and one deep text colour per category, in the same order as codes
    /// "1" to "4".
    /// </summary>
    public static class ColorCommon
    {
        #region [初期化]
        #region [背景]
        /// <summary>
        /// kintaiColor
        /// </summary>
        public static System.Drawing.Color kintaiColor = System.Drawing.ColorTranslator.FromHtml("#DEF5E8");//DEF5E8 -- 緑色
        /// <summary>
        /// tankaColor
        /// </summary>
        public static System.Drawing.Color tankaColor = System.Drawing.ColorTranslator.FromHtml("#F8F8DC");//F8F8DC -- 黄色
        /// <summary>
        /// shikyuColor
        /// </summary>
        public static System.Drawing.Color shikyuColor = System.Drawing.ColorTranslator.FromHtml("#DCE6F5");//DCE6F5 -- 青色
        /// <summary>
        /// koujyoColor
        /// </summary>
        public static System.Drawing.Color koujyoColor = System.Drawing.ColorTranslator.FromHtml("#F6DEE8");//F6DEE8 -- 紫色
        #endregion

        #region [フォント]
        /// <summary>
        /// kintaiDeepColor
        /// </summary>
        public static System.Drawing.Color kintaiDeepColor = System.Drawing.ColorTranslator.FromHtml("#387D39");
        /// <summary>
        /// tankaDeepColor
        /// </summary>
        public static System.Drawing.Color tankaDeepColor = System.Drawing.ColorTranslator.FromHtml("#FFF462");
        /// <summary>
        /// shikyuDeepColor
        /// </summary>
        public static System.Drawing.Color shikyuDeepColor = System.Drawing.ColorTranslator.FromHtml("#4753A2");
        /// <summary>
        /// koujyoDeepColor
        /// </summary>
        public static System.Drawing.Color koujyoDeepColor = System.Drawing.ColorTranslator.FromHtml("#800000");
        #endregion

        #endregion
    }
}
