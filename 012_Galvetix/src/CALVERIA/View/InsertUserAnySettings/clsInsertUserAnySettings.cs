using Ns.Common;
using Galvetix.Controls;
using Ns.Exceptions;
using Galvetix.Utility.Provider.Common;
using CALVERIA.Common;
using CALVERIA.Model;
using System.Data.Common;
using System.Windows.Forms;

namespace CALVERIA.View.InsertUserAnySettings
{
    /// <summary>
    /// クラス：clsInsertUserAnySettings
    /// 概要　：clsInsertUserAnySettings
    /// </summary>
    internal class clsInsertUserAnySettings
    {
        #region メンバ変数定義


        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>       
        public clsInsertUserAnySettings()
        {
        }

        #endregion


        #region メイン処理

        #endregion
    }
}
