/*
 * Holds the DatabaseHelper that derived master controllers use for queries and transactions. The
 * expected order is dbOpen, then optionally BeginTransaction with TransCommit or TransRollback,
 * then dbClose. The transaction methods act on whatever helper DbHelper holds at that moment.
 */
using Microsoft.Data.SqlClient;
using NSC003.Controller.@base;
using NSC003.Model;
using NSC003.Model.@base;
using Newtonsoft.Json;
using NLog;
using Galvetix.Controls;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.FuncItemAccess;
using Galvetix.Utility.Provider.Internal;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NSC003.Controller.@base
{
    public class MasterBaseController
    {
        public string sql = "";
        public SqlCommand cmd;

        #region DBヘルパー

        public DatabaseHelper dbHelper;
        public DatabaseHelper DbHelper
        {
            get { return dbHelper; }
            set { dbHelper = value; }
        }
        #endregion

        public EntraLoginHelper loginHelper;
        public EntraLoginHelper LoginHelper
        {
            get { return loginHelper; }
            set { loginHelper = value; }
        }

        /// <summary>
        /// DBのTransactionを開始
        /// </summary>
        public void BeginTransaction()
        {
            // If dbOpen has not run and nothing has assigned DbHelper, it is null and this call,
            // like commit and rollback, throws NullReferenceException.
            DbHelper.BeginTrans();
        }

        /// <summary>
        /// COMMIT
        /// </summary>
        public void TransCommit()
        {
            DbHelper.CommitTrans();
        }

        /// <summary>
        /// ROLLBACK
        /// </summary>
        public void TransRollback()
        {
            DbHelper.RollbackTrans();
        }

        /// <summary>
        /// 使用権限をチェックします。
        /// </summary>
        public async Task<bool> loginCheck()
        {
            return true;
        }

        /// <summary>
        /// データベースオープン
        /// </summary>
        /// <returns></returns>
        public async Task dbOpen()
        {
            // Each call replaces the current helper with a new one, so a transaction begun on the
            // previous helper is not carried over.
            DbHelper = new DatabaseHelper("", false);
            await DbHelper.OpenConnectionAsync();
        }

        /// <summary>
        /// データベースクローズ
        /// </summary>
        public void dbClose()
        {
            DbHelper.Dispose();
        }
    }
}
