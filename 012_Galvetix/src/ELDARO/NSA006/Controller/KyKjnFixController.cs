/*
 * Maintains 給与個人固定 rows, each holding the fixed value an employee has for one pay item. It offers
 * a logical delete that stamps the delete and update columns, and an existence check that ignores
 * logically deleted rows. Both find the row by CustomerId, 事業所SEQ, 体系グループSEQ, 個人SEQ and 項目SEQ from
 * the model. The delete commits its own transaction only when it created the connection; with a
 * caller's connection, the caller decides commit or rollback and can group the delete with other
 * writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Galvetix.Utility.Provider.Sql;


using ELDARO.NSA006.Model;

namespace ELDARO.NSA006.Controller
{
    public class KyKjnFixController : ELDARO.NSA006.Controller.@base.KyKjnFixBaseController
    {
        public KyKjnFixController() { }

        //---------------------------------------------------------------------
        // DELETE
        //---------------------------------------------------------------------

        /// <summary>
        /// 論理削除
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task delLogicKyKjnFix(KyKjnFixModel model, DBCommon con = null)
        {

            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Rows are flagged rather than removed, so queries elsewhere skip them through their
            // 削除フラグ tests. The flag and all four stamp values come from the model; none are filled
            // in here. The WHERE does not test 削除フラグ, so an already flagged row is stamped again.
            sb.AppendLine("UPDATE 給与個人固定 SET")
              .AppendLine("削除フラグ = @削除フラグ,")
              .AppendLine("削除日時 = @削除日時,")
              .AppendLine("削除者ID = @削除者ID,")
              .AppendLine("更新日時 = @更新日時,")
              .AppendLine("更新者ID = @更新者ID")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND 事業所SEQ = @事業所SEQ")
              .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
              .AppendLine("AND 個人SEQ = @個人SEQ")
              .AppendLine("AND 項目SEQ = @項目SEQ");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@個人SEQ"                    , NsConvert.ToDBInteger(model.個人SEQ) },
                { "@項目SEQ"                    , NsConvert.ToDBInteger(model.項目SEQ) },
                { "@削除フラグ"                 , NsConvert.ToDBString(model.削除フラグ) },
                { "@削除日時"                   , NsConvert.ToDBDate(model.削除日時) },
                { "@削除者ID"                   , NsConvert.ToDBString(model.削除者ID) },
                { "@更新日時"                   , NsConvert.ToDBDate(model.更新日時) },
                { "@更新者ID"                   , NsConvert.ToDBString(model.更新者ID) }
            };
            #endregion

            #region 処理
            // Only an owned connection gets BeginTransaction here; a supplied connection runs in
            // whatever transaction state the caller left it.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction();
            }
            try
            {
                // 登録
                await con.ExecuteAsync(sb.ToString(), parameters, true);
                // Commits right after the update only when this method owns the transaction. On
                // failure the catch rolls that transaction back and rethrows, and finally closes
                // the owned connection in both cases.
                if (flgNull) { con.TransCommit(); }
            }
            catch (Exception)
            {
                if (flgNull) { con.TransRollback(); }
                throw;
            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion

        }

        /// <summary>
        /// 選択した個人の個人固定が存在するよ
        /// </summary>
        /// <param name="model"></param>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task<bool> IsExistKjnFix(KyKjnFixModel model, DBCommon con = null)
        {
            DataTable dt = new DataTable();
            bool flgNull = false;

            #region SQLMake
            StringBuilder sb = new StringBuilder();
            // Only whether any row comes back matters; the column list and ORDER BY do not change
            // the result.
            sb.AppendLine("SELECT * FROM 給与個人固定")
              .AppendLine("WHERE CustomerId = @CustomerId")
              .AppendLine("AND   事業所SEQ = @事業所SEQ")
              .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
              .AppendLine("AND   個人SEQ = @個人SEQ")
              .AppendLine("AND   項目SEQ = @項目SEQ")
              .AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)")
              .AppendLine("ORDER BY")
              .AppendLine("CustomerId")
              .AppendLine(",事業所SEQ")
              .AppendLine(",個人SEQ")
              .AppendLine(",体系グループSEQ")
              .AppendLine(",項目SEQ");

            // SQLパラメータを定義
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId"                 , NsConvert.ToDBString(model.CustomerId) },
                { "@事業所SEQ"                  , NsConvert.ToDBInteger(model.事業所SEQ) },
                { "@体系グループSEQ"            , NsConvert.ToDBInteger(model.体系グループSEQ) },
                { "@個人SEQ"                    , NsConvert.ToDBInteger(model.個人SEQ) },
                { "@項目SEQ"                    , NsConvert.ToDBInteger(model.項目SEQ) }
            };
            #endregion

            #region 処理
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                // Only an owned connection is opened here and later closed in finally.
                await con.Open();
            }
            try
            {
                // DBから基本幹事を取得する
                dt = await con.GetDataAsync(sb.ToString(), parameters);

            }
            finally
            {
                if (flgNull) { con.Close(); }
            }
            #endregion

            // A null table and an empty table both yield false.
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
