using System;

namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与月次手当マスタ[KjnTsukinAllowModel]
    /// </summary>
    public class KjnTsukinAllowModel : KjnTsukinAllowBaseModel
    {
        /// <summary>
        /// 基準日
        /// </summary>
        /// <remarks>
        /// 基準日
        /// </remarks>
        public DateTime 基準日
        {
            // Non-nullable; if not set it reads as DateTime.MinValue.
            get;
            set;
        }
    }
}
