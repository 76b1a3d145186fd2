using ELDARO.NSA005.Model.@base;

namespace ELDARO.NSA005.Model
{
    /// <summary>
    /// 給与項目
    /// </summary>
    /// <remarks>
    /// ViewModel
    /// </remarks>
    public class KyItemModel : KyItemBaseModel
    {

        #region 個人SEQ
        /// <summary>
        /// 個人SEQ
        /// </summary>        
        public int 個人SEQ { get; set; }
        #endregion

    }
}
