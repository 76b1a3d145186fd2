/*
 * Base for master-data controllers: it holds a DatabaseHelper and an EntraLoginHelper and forwards
 * transaction calls to the helper. dbOpen creates and opens the helper, and BeginTransaction,
 * TransCommit, TransRollback and dbClose all act on DbHelper, so dbOpen must run first.
 */
using Microsoft.Data.SqlClient;
using Ns.Common;
using Galvetix.Utility;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace WELMERA.Controller.@base
{
    /// <summary>
    /// コントローラ基底クラス マスタ系共通基底
    /// </summary>
    public class MasterBaseController
    {
        //SQL文格納用変数
        public string sql = "";
        //SQLコマンド格納用変数
        public SqlCommand cmd;

        public DatabaseHelper dbHelper;
        public DatabaseHelper DbHelper
        {
            get { return dbHelper; }
            set { dbHelper = value; }
        }

        public EntraLoginHelper loginHelper;
        public EntraLoginHelper LoginHelper
        {
            get { return loginHelper; }
            set { loginHelper = value; }
        }


        public void BeginTransaction()
        {
            DbHelper.BeginTrans();
        }
        public void TransCommit()
        {
            DbHelper.CommitTrans();
        }
        public void TransRollback()
        {
            DbHelper.RollbackTrans();
        }

        #region データベース関連のメソッド

        /// <summary>
        /// ログインチェック
        /// </summary>
        public async Task<bool> loginCheck()
        {

            return true;
        }

        /// <summary>
        /// dbオープン
        /// </summary>
        public async Task dbOpen()
        {
            // Each call replaces whatever DbHelper held with a new instance.
            DbHelper = new DatabaseHelper("", false);
            await DbHelper.OpenConnectionAsync();
        }

        /// <summary>
        /// dbクローズ
        /// </summary>
        public void dbClose()
        {
            // The field keeps pointing at the disposed helper until dbOpen assigns a new one.
            DbHelper.Dispose();
        }

        #endregion
    }
}
