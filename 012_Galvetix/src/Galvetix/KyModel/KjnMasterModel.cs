namespace Galvetix.KyModel
{
    /// <summary>
    /// 給与基礎マスタモデル[KjnMasterModel]
    /// </summary>
    public class KjnMasterModel : KjnMasterBaseModel
    {
        /// <summary>
        /// 部門コード
        /// </summary>
        /// <remarks>
        /// 部門コード
        /// </remarks>
        public string 部門コード
        {
            // These are display and join fields added to the base model; the allowance amounts are
            // ints.
            get;
            set;
        }
        /// <summary>
        /// 部門名称
        /// </summary>
        /// <remarks>
        /// 部門名称
        /// </remarks>
        public string 部門名称
        {
            get;
            set;
        }
        /// <summary>
        /// 資格コード
        /// </summary>
        /// <remarks>
        /// 資格コード
        /// </remarks>
        public string 資格コード
        {
            get;
            set;
        }
        /// <summary>
        /// 資格名称
        /// </summary>
        /// <remarks>
        /// 資格名称
        /// </remarks>
        public string 資格名称
        {
            get;
            set;
        }
        /// <summary>
        /// 資格手当
        /// </summary>
        /// <remarks>
        /// 資格手当
        /// </remarks>
        public int 資格手当
        {
            // Allowance amounts are copied from the related master records and held as ints.
            get;
            set;
        }
        /// <summary>
        /// 役職コード
        /// </summary>
        /// <remarks>
        /// 役職コード
        /// </remarks>
        public string 役職コード
        {
            get;
            set;
        }
        /// <summary>
        /// 役職名称
        /// </summary>
        /// <remarks>
        /// 役職名称
        /// </remarks>
        public string 役職名称
        {
            get;
            set;
        }
        /// <summary>
        /// 役職手当
        /// </summary>
        /// <remarks>
        /// 役職手当
        /// </remarks>
        public int 役職手当
        {
            get;
            set;
        }
        /// <summary>
        /// 住居コード
        /// </summary>
        /// <remarks>
        /// 住居コード
        /// </remarks>
        public string 住居コード
        {
            get;
            set;
        }
        /// <summary>
        /// 住居名称
        /// </summary>
        /// <remarks>
        /// 住居名称
        /// </remarks>
        public string 住居名称
        {
            get;
            set;
        }
        /// <summary>
        /// 住居手当
        /// </summary>
        /// <remarks>
        /// 住居手当
        /// </remarks>
        public int 住居手当
        {
            get;
            set;
        }
    }
}
