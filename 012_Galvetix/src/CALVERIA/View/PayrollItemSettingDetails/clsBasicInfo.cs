/*
 * Holds the numbering key constant for the payroll information table and a database access object,
 * with no methods of its own.
 */
using Galvetix.Utility.Provider.Common;
using CALVERIA.Common;
using Ns.Common;

namespace CALVERIA.View.PayrollItemSettingDetails
{
    internal class clsBasicInfo
    {
        #region 採番用定数
        /// <summary>
        /// 給与情報テーブル(KY_PERSONAL_INFO)
        /// </summary>
        public const string NUMBERID_KY_ITEMSEQ = "KY01";
        #endregion

        /// <summary>
        /// データベースアクセス
        /// </summary>
        private DBCommon dbCon = new DBCommon();
    }
}
