using Galvetix.TransModel;
namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与項目計算根拠データ[KyItemCalcBasisModel]
    /// </summary>
    public class KyItemCalcBasisModel : KyItemCalcBasisBaseModel
    {
        /// <summary>
        /// 契約先ID
        /// </summary>
        /// <remarks>
        /// 契約先ID
        /// </remarks>
        public string CustomerId
        {
            // These fields have no JSON keys, so they serialize under their C# names.
            get;
            set;
        }
        /// <summary>
        /// 事業所SEQ
        /// </summary>
        /// <remarks>
        /// 事業所SEQ
        /// </remarks>
        public int 事業所SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 支給月度
        /// </summary>
        /// <remarks>
        /// 支給月度
        /// </remarks>
        public string 支給月度
        {
            get;
            set;
        }
        /// <summary>
        /// 体系グループSEQ
        /// </summary>
        /// <remarks>
        /// 体系グループSEQ
        /// </remarks>
        public int 体系グループSEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 給与設定SEQ
        /// </summary>
        /// <remarks>
        /// 給与設定SEQ
        /// </remarks>
        public int 給与設定SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 項目SEQ
        /// </summary>
        /// <remarks>
        /// 項目SEQ
        /// </remarks>
        public int 項目SEQ
        {
            get;
            set;
        }
        /// <summary>
        /// 項目名称
        /// </summary>
        /// <remarks>
        /// 項目名称
        /// </remarks>
        public string 項目名称
        {
            get;
            set;
        }
        /// <summary>
        /// 計算根拠項目SEQ
        /// </summary>
        /// <remarks>
        /// 計算根拠項目SEQ
        /// </remarks>
        public int 計算根拠項目SEQ
        {
            // Links the item to the item its calculation is based on.
            get;
            set;
        }
        /// <summary>
        /// 計算根拠項目名称
        /// </summary>
        /// <remarks>
        /// 計算根拠項目名称
        /// </remarks>
        public string 計算根拠項目名称
        {
            get;
            set;
        }
    }
}
