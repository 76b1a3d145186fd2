namespace NSM002.model
{
    using global::NSM002.model.@base;

    /// <summary>
    /// 事業場マスタのデータモデルクラス
    /// </summary>
    public class JgyLocationMstModel : JgyLocationMstBaseModel
    {

        #region コンストラクタ
        /// <summary>
        /// JgyLocationMstModel コンストラクタ
        /// </summary>
        public JgyLocationMstModel() : base()
        {
            // 何もしません
        }
        #endregion

    }
}
