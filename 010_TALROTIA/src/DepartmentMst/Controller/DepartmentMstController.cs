/*
 * Reads and soft-deletes rows of the 部門マスタ table for one CustomerId and 事業所SEQ, adding to what
 * DepartmentMstBaseController provides. Each read method builds parameterized SQL with a
 * StringBuilder and binds its values through NsConvert. It then opens a new DBCommon for that one
 * query and closes it in finally. searchDepInfoList returns the department tree flattened in
 * parent-before-child order, with a depth level and a path string, while searchList returns a flat
 * list with each row's parent code and name beside it. The two write methods take an optional
 * DBCommon, so a caller can run several updates inside one transaction that the caller owns;
 * without one, each write opens, commits or rolls back, and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using DepartmentMst.Model;
using DepartmentMst.BaseController;
using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Common;
using Galvetix.Utility.Controller;

namespace DepartmentMst.Controller
{
    /// <summary>
    ///     部門マスタコントローラ
    /// </summary>
    public class DepartmentMstController : DepartmentMstBaseController
    {
        /// <summary>
        ///     検索一覧を取得(部門情報含む)
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchDepInfoList(DepartmentMstModel model)
        {
            // The query is a recursive CTE. The anchor takes live top-level departments, where
            // 親部門SEQ is 0, at level 1, with ソート set to their own 部門SEQ. Each recursive step joins
            // live rows whose 親部門SEQ matches a row already found, adds 1 to the level and appends
            // "." plus the child's SEQ to the parent's path. For example, root 3 gives "3", its
            // child 12 gives "3.12", and that child's child 5 gives "3.12.5". A child of a deleted
            // or missing parent never joins, so its whole subtree is left out.
            StringBuilder sb = new StringBuilder();

            // The anchor casts its empty parent code and name to CHAR(6) and VARCHAR(20), and
            // casts ソート to VARCHAR(MAX), because SQL Server requires the anchor and recursive
            // columns of a CTE to have matching types. ORDER BY on the path string puts each
            // parent before its children, but it compares text, so "3.12" sorts before "3.5". In
            // the tie-break, codes that parse as integers are left-padded to ten digits, so "7"
            // becomes "0000000007" and sorts before "12"; other codes compare as they are.
            sb.AppendLine("WITH 部門ネストテーブル AS (")
              .AppendLine("SELECT")
              .AppendLine(" CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",部門SEQ")
              .AppendLine(",部門コード")
              .AppendLine(",部門名称")
              .AppendLine(",CAST('' AS CHAR(6)) AS 親部門コード")
              .AppendLine(",CAST('' AS VARCHAR(20)) AS 親部門名称")
              .AppendLine(",1 AS レベル")
              .AppendLine(",CAST(部門SEQ AS VARCHAR(MAX)) AS ソート")
              .AppendLine("FROM   部門マスタ")
              .AppendLine("WHERE  CustomerId = @CustomerId")
              .AppendLine("AND    事業所SEQ = @事業所SEQ")
              .AppendLine("AND    親部門SEQ = 0")
              .AppendLine("AND    (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("UNION ALL")
              .AppendLine("SELECT")
              .AppendLine(" A.CustomerId")
              .AppendLine(",A.事業所SEQ")
              .AppendLine(",A.部門SEQ")
              .AppendLine(",A.部門コード")
              .AppendLine(",A.部門名称")
              .AppendLine(",B.部門コード AS 親部門コード")
              .AppendLine(",B.部門名称 AS 親部門名称")
              .AppendLine(",B.レベル + 1")
              .AppendLine(",CAST(B.ソート + '.' + CAST(A.部門SEQ AS VARCHAR) AS VARCHAR(MAX))")
              .AppendLine("FROM   部門マスタ AS A")
              .AppendLine("INNER JOIN 部門ネストテーブル B")
              .AppendLine("ON      A.親部門SEQ = B.部門SEQ")
              .AppendLine("WHERE  A.CustomerId = @CustomerId")
              .AppendLine("AND    A.事業所SEQ = @事業所SEQ")
              .AppendLine("AND    (A.削除フラグ IS NULL OR A.削除フラグ != 1))")
              .AppendLine("SELECT CustomerId, 事業所SEQ, 部門SEQ, 部門コード, 部門名称, 親部門コード, 親部門名称, レベル, ソート")
              .AppendLine("FROM   部門ネストテーブル")
              .AppendLine("ORDER BY")
              .AppendLine("ソート,")
              .AppendLine("CASE")
              .AppendLine(" WHEN TRY_CAST(部門コード AS INT) IS NOT NULL THEN ")
              .AppendLine("  RIGHT(REPLICATE('0', 10) + 部門コード, 10)")
              .AppendLine(" ELSE")
              .AppendLine("  部門コード")
              .AppendLine("END");

            // Both halves of the CTE use the same two parameters, so every level of the tree stays
            // within one customer and office.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
            };
            DBCommon dbCon = new DBCommon();
            // The connection exists only for this query; finally closes it whether GetDataAsync
            // returns or throws.
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        ///     検索一覧を取得
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchList(DepartmentMstModel model)
        {
            StringBuilder sb = new StringBuilder();

            // A self LEFT JOIN on the same customer, office and 親部門SEQ = 部門SEQ adds the parent's
            // code and name. Top-level rows, or rows whose parent is not found, still appear with
            // NULL parent columns. The join does not check the parent's deletion flag, so a
            // deleted parent's name is still shown. The IS NULL test is needed because a NULL flag
            // makes "!= 1" unknown, which would drop the row.
            sb.AppendLine("SELECT")
              .AppendLine("A. *,")
              .AppendLine("B.部門コード AS 親部門コード,")
              .AppendLine("B.部門名称 AS 親部門名称")
              .AppendLine("FROM 部門マスタ AS A")
              .AppendLine("LEFT OUTER JOIN 部門マスタ AS B")
              .AppendLine("ON    A.CustomerId = B.CustomerId")
              .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
              .AppendLine("AND   A.親部門SEQ = B.部門SEQ")
              .AppendLine("WHERE A.CustomerId = @CustomerId")
              .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
              .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("A.CustomerId")
              .AppendLine(",A.事業所SEQ")
              .AppendLine(",A.部門コード");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
            };
            // One connection per call, closed in finally even if the query fails.
            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        ///     部門コードで検索
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchForCode(DepartmentMstModel model)
        {
            string addQuery = "";
            // When 部門SEQ is nonzero, as it is when an existing record is edited, that record
            // itself is excluded. The query then finds only other live departments that already
            // use the code. When 部門SEQ is 0, any live match counts, so a non-empty result means
            // the code is taken.
            if (NsConvert.toInt(model.部門SEQ) != 0)
            {
                addQuery = "AND   部門SEQ <> @部門SEQ";
            }

            StringBuilder sb = new StringBuilder();
            // When addQuery is empty, AppendLine adds only a blank line, and the SQL stays valid.
            sb.AppendLine("SELECT * FROM 部門マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine(addQuery)
              .AppendLine("AND   部門コード = @部門コード")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              ;

            // @部門SEQ is bound even when addQuery is empty; the SQL then simply does not reference
            // it.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
                { "@部門コード", NsConvert.ToDBString(model.部門コード) },
            };
            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }
        }

        /// <summary>
        ///     子部門を検索
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<DataTable> searchChildDep(DepartmentMstModel model)
        {
            StringBuilder sb = new StringBuilder();
            // Finds only direct, live children of the department given by 部門SEQ, one level down,
            // not the whole subtree.
            sb.AppendLine("SELECT *")
              .AppendLine("FROM 部門マスタ")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   親部門SEQ = @部門SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");

            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
            };

            DBCommon dbCon = new DBCommon();
            try
            {
                await dbCon.Open();
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            } finally
            {
                dbCon.Close();
            }

        }

        /// <summary>
        ///     親SEQ更新
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        public async Task updateParentSeq(DepartmentMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            // Moves one department under a new parent by rewriting its 親部門SEQ; setting it to 0
            // makes it top-level for searchDepInfoList. Nothing here checks that the new parent
            // exists or that the move does not create a cycle.
            sb.AppendLine("UPDATE 部門マスタ SET")
              .AppendLine("親部門SEQ = @親部門SEQ,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 部門SEQ = @部門SEQ")
              ;

            // 更新日時 and 更新者ID come from the model, so the caller must set them before calling.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
                { "@親部門SEQ", NsConvert.ToDBInteger(model.親部門SEQ) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            bool flgNull = false;
            // With no connection from the caller, the method creates its own DBCommon, begins a
            // transaction on it, and records ownership in flgNull. With a caller's connection, it
            // only executes the statement and leaves commit, rollback and closing to the caller,
            // so several statements can succeed or fail together.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // The statement changes no row when the key does not match.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                // フラグが立っている場合は呼ばれた初回であるので、コミットを行う
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            } catch (Exception e)
            {
                // The method rolls back only a transaction it began itself; a caller's transaction
                // is left for the caller to handle.
                if (flgNull)
                {
                    dbCon.TransRollback();
                }
                // "throw;" rethrows the original exception with its stack trace, so the caller
                // still sees the failure after any rollback.
                throw;
            } finally
            {
                // Only a connection this method created is closed; a caller's connection stays
                // open for the next statement in its transaction.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }

        /// <summary>
        ///    論理削除
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        public async Task delLogicDepartmentMst(DepartmentMstModel model, DBCommon dbCon = null)
        {
            StringBuilder sb = new StringBuilder();
            // A logical delete marks the row instead of removing it, using whatever 削除フラグ value
            // the model carries. The searches in this class drop the row only when that value is
            // 1. Child departments are not touched, and searchDepInfoList stops showing them once
            // their parent is flagged.
            sb.AppendLine("UPDATE 部門マスタ SET")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 部門SEQ = @部門SEQ")
              ;

            // Every deletion and update column is taken from the model as it is; the caller must
            // fill them in before calling.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ", NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@部門SEQ", NsConvert.ToDBInteger(model.部門SEQ) },
                { "@削除フラグ", NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時", NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID", NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時", NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID", NsConvert.ToDBString(model.更新者ID) },
            };

            // dbConが呼出し元からnullで来た場合は、フラグを建てて、自分でdbConをインスタンスと
            // トランザクション開始を行う
            bool flgNull = false;
            // Ownership works the same way as in updateParentSeq: a connection created here gets
            // its own transaction, while a caller's connection is used as it is.
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction();
            }
            try
            {
                // Commit happens only after the update succeeds, and only when this method owns
                // the transaction.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                // フラグが立っている場合は呼ばれた初回であるので、コミットを行う
                if (flgNull)
                {
                    dbCon.TransCommit();
                }
            } catch (Exception e)
            {
                if (flgNull)
                {
                    // The rollback runs only on an owned transaction; then "throw;" passes the
                    // original error up.
                    dbCon.TransRollback();
                }
                throw;
            } finally
            {
                // A caller-supplied connection is not closed here, so the caller can go on using
                // it.
                if (flgNull)
                {
                    dbCon.Close();
                }
            }
        }    
    }
}
