/*
 * Adds keyed queries and a soft delete over the 給与体系固定 table on top of the inherited CRUD methods,
 * each keyed by CustomerId, 事業所SEQ, 体系グループSEQ and 項目SEQ. Every method takes an optional DBCommon.
 * When the caller passes one, the caller owns its opening, transaction and closing. When it is
 * null, the method opens its own connection and closes it in finally. The two reads differ in
 * whether logically deleted rows appear, while delLogicKyTaikeiFix only marks rows as deleted
 * instead of removing them.
 */
using System.Data;
using System.Text;
using ELDARO.NSA005.Model;
using Galvetix.Utility.Provider.Common;

namespace ELDARO.NSA005.Controller
{

    public class KyTaikeiFixController : @base.KyTaikeiFixBaseController
    {

        /// <summary>
        /// Returns the keyed row joined with its group's code and name. The inner join plus both
        /// 削除フラグ filters drop the row when either the row or its group has flag 1, while a NULL or
        /// any other flag value still counts as live.
        /// </summary>
        public async Task<DataTable> searchDetail(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var dt = new DataTable();

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("SELECT")
            .AppendLine("A.*")
            .AppendLine(",B.体系グループコード")
            .AppendLine(",B.体系グループ名称")
            .AppendLine("FROM 給与体系固定 AS A")
            .AppendLine("INNER JOIN 体系グループ AS B")
            .AppendLine("ON    A.CustomerId = B.CustomerId")
            .AppendLine("AND   A.事業所SEQ = B.事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = B.体系グループSEQ")
            .AppendLine("WHERE A.CustomerId = @CustomerId")
            .AppendLine("AND   A.事業所SEQ = @事業所SEQ")
            .AppendLine("AND   A.体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   A.項目SEQ = @項目SEQ")
            .AppendLine("AND  (A.削除フラグ IS NULL OR A.削除フラグ != 1)")
            .AppendLine("AND  (B.削除フラグ IS NULL OR B.削除フラグ != 1)")

            ;

            // These four parameters form the key shared by every statement on 給与体系固定 here and in
            // the base class; all four must match for a row to be returned.
            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
            };

            #endregion

            // Only a connection created here sets flgNull, so finally closes exactly what this
            // method opened and leaves a caller's connection open.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {

                #region 実行

                dt = await con.GetDataAsync(sb.ToString(), parameters);
                
                return dt;

                #endregion

            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same key lookup as searchDetail but with no join and no 削除フラグ filter, so rows
        /// already marked deleted are still returned and no group columns are added.
        /// </summary>
        public async Task<DataTable> searchDetailIncludeDel(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var dt = new DataTable();

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("SELECT *")
            .AppendLine("FROM 給与体系固定")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND   事業所SEQ = @事業所SEQ")
            .AppendLine("AND   体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND   項目SEQ = @項目SEQ")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
            };
            #endregion

            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try
            {

                #region 実行

                dt = await con.GetDataAsync(sb.ToString(), parameters);
                
                return dt;

                #endregion

            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Marks the keyed row deleted by writing the model's 削除フラグ, deletion stamps and update
        /// stamps. The value column and creation stamps are left untouched, and the row stays
        /// visible to searchDetailIncludeDel.
        /// </summary>
        public async Task delLogicKyTaikeiFix(KyTaikeiFixModel model, DBCommon? con = null)
        {

            var flgNull = false;

            #region SQL

            var sb = new StringBuilder();

            sb.AppendLine("UPDATE 給与体系固定 SET")
            .AppendLine("削除フラグ = @削除フラグ,")
            .AppendLine("削除日時 = @削除日時,")
            .AppendLine("削除者ID = @削除者ID,")
            .AppendLine("更新日時 = @更新日時,")
            .AppendLine("更新者ID = @更新者ID")
            .AppendLine("WHERE CustomerId = @CustomerId")
            .AppendLine("AND 事業所SEQ = @事業所SEQ")
            .AppendLine("AND 体系グループSEQ = @体系グループSEQ")
            .AppendLine("AND 項目SEQ = @項目SEQ")
            ;

            var parameters = new Dictionary<string, Object?>
            {
                {"@CustomerId", Ns.Common.NsConvert.ToDBString(model.CustomerId)}
                ,{"@事業所SEQ", Ns.Common.NsConvert.ToDBInteger(model.事業所SEQ)}
                ,{"@体系グループSEQ", Ns.Common.NsConvert.ToDBInteger(model.体系グループSEQ)}
                ,{"@項目SEQ", Ns.Common.NsConvert.ToDBInteger(model.項目SEQ)}
                ,{"@削除フラグ", Ns.Common.NsConvert.ToDBString(model.削除フラグ)}
                ,{"@削除日時", Ns.Common.NsConvert.ToDBDate(model.削除日時)}
                ,{"@削除者ID", Ns.Common.NsConvert.ToDBString(model.削除者ID)}
                ,{"@更新日時", Ns.Common.NsConvert.ToDBDate(model.更新日時)}
                ,{"@更新者ID", Ns.Common.NsConvert.ToDBString(model.更新者ID)}
            };

            #endregion

            // With its own connection, the statement runs inside a transaction started here; a
            // passed-in connection is used as is, and any commit is up to the caller.
            if (con == null)
            {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try
            {

                #region 実行

                await con.ExecuteAsync(sb.ToString(), parameters, true);
                
                if (flgNull) 
                {
                    con.TransCommit();
                }

                return;

                #endregion

            } 
            catch (Exception)
            {
                // Rollback only covers a transaction this method began, then the exception is
                // rethrown unchanged so callers still see the failure.
                if (flgNull)
                {
                    con.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    con.Close();
                }
            }
        }
    }
}
