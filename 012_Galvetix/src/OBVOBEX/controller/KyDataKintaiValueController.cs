/*
 * Reads and writes rows of the 給与データ勤怠値 table, keyed by CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ
 * and 項目SEQ. The two list methods join each row to its 給与項目 entry and return a DataTable for one
 * CustomerId, 事業所SEQ, 支給月度 and 体系グループSEQ. The second of them also narrows the result by the item's
 * input categories and adds 入力単位. Insert and Update turn a model into named parameters and run one
 * statement. Each method takes an optional DBCommon: when it is null the method opens, uses and
 * closes a connection of its own (and, for writes, a transaction), and when one is given the
 * caller keeps control of committing and closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace OBVOBEX.controller {
    internal class KyDataKintaiValueController : KyDataKintaiValueBaseController {
        /// <summary>
        /// Returns the 勤怠値 rows of one group and month across every 個人SEQ, with the item's 項目名称 and
        /// input categories from 給与項目. The inner join drops any row whose item has 削除フラグ '1', and
        /// also any row with no matching 給与項目 row. All sort keys except 項目SEQ are fixed by the
        /// WHERE clause, so rows come back in 項目SEQ order, and rows of different 個人SEQ that share
        /// one 項目SEQ have no set order between them.
        /// </summary>
        public async Task<DataTable> GetKyDataKintaiValueList(OBVOBEX.model.KyDataKintaiValueModel param, DBCommon con = null) {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            #region SQL

            sql = "SELECT A.* ,B.項目名称,入力区分,標準入力区分 FROM 給与データ勤怠値 AS A INNER JOIN 給与項目 AS B ON A.CustomerId = B.CustomerId AND A.事業所SEQ = B.事業所SEQ AND A.項目SEQ = B.項目SEQ AND A.体系グループSEQ = B.体系グループSEQ AND (B.削除フラグ IS NULL OR B.削除フラグ != '1')"
                + "WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度 AND A.体系グループSEQ = @体系グループSEQ ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ";

            // Only these four filter keys are read from param; 個人SEQ and 項目SEQ on the model play
            // no part here.
            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            #endregion

            // A null con means this call opens a connection of its own. flgNull marks that case so
            // the finally block closes only that connection, and a connection passed in stays open
            // for the caller.
            if (con == null) {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try {
                return await con.GetDataAsync(sql, dicParam);
            } finally {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// Same shape as GetKyDataKintaiValueList, but it adds 入力単位 and keeps only items where 入力区分
        /// is '2', or 入力区分 is '1' with 標準入力区分 '2'. For example, an item with 入力区分 '1' and 標準入力区分
        /// '1' is left out, while '1' with '2' is kept. The conditions sit in the ON clause of an
        /// inner join, so an item that fails them removes its value rows just as a WHERE condition
        /// would.
        /// </summary>
        public async Task<DataTable> GetKyDataKintaiValueManualInputList(OBVOBEX.model.KyDataKintaiValueModel param, DBCommon con = null) {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            #region SQL

            sql = "SELECT A.* ,B.項目名称,B.入力区分,B.標準入力区分,B.入力単位 "
                + "FROM 給与データ勤怠値 AS A INNER JOIN 給与項目 AS B ON A.CustomerId = B.CustomerId AND A.事業所SEQ = B.事業所SEQ AND A.項目SEQ = B.項目SEQ AND A.体系グループSEQ = B.体系グループSEQ "
                + "AND (B.削除フラグ IS NULL OR B.削除フラグ != '1') AND (B.入力区分 = '2' OR (B.入力区分 = '1' AND B.標準入力区分 = '2')) "
                + "WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度 AND A.体系グループSEQ = @体系グループSEQ ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            #endregion

            if (con == null) {
                flgNull = true;
                con = new DBCommon();
                await con.Open(false);
            }

            try {
                return await con.GetDataAsync(sql, dicParam);
            } finally {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// Adds one 勤怠値 row from every field of the model, including the creation and update
        /// stamps, which the caller must fill in because nothing here sets them.
        /// </summary>
        public async Task Insert(OBVOBEX.model.KyDataKintaiValueModel model, DBCommon con = null) {

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;

            #region SQL

            sql.AppendLine("INSERT INTO 給与データ勤怠値 (")
                .AppendLine(" CustomerId")
                .AppendLine(",事業所SEQ")
                .AppendLine(",支給月度")
                .AppendLine(",個人SEQ")
                .AppendLine(",体系グループSEQ")
                .AppendLine(",項目SEQ")
                .AppendLine(",項目値")
                .AppendLine(",項目手入力有無")
                .AppendLine(",作成日時")
                .AppendLine(",作成者ID")
                .AppendLine(",更新日時")
                .AppendLine(",更新者ID")
                .AppendLine(") VALUES(")
                .AppendLine(" @CustomerId")
                .AppendLine(",@事業所SEQ")
                .AppendLine(",@支給月度")
                .AppendLine(",@個人SEQ")
                .AppendLine(",@体系グループSEQ")
                .AppendLine(",@項目SEQ")
                .AppendLine(",@項目値")
                .AppendLine(",@項目手入力有無")
                .AppendLine(",@作成日時")
                .AppendLine(",@作成者ID")
                .AppendLine(",@更新日時")
                .AppendLine(",@更新者ID")
                .AppendLine(")");

            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(model.支給月度);
            dicParam["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(model.項目SEQ);
            dicParam["@項目値"] = NsConvert.ToDBDecimal(model.項目値);
            dicParam["@項目手入力有無"] = NsConvert.ToDBString(model.項目手入力有無);
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

            #endregion

            // Without a caller connection, the insert runs in a transaction begun here. It is
            // committed on success, rolled back before the exception is rethrown on failure, and
            // its connection is closed in either case. With a caller connection there is no commit
            // or rollback here, so the insert becomes permanent only when the caller commits.
            if (con == null) {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);
                if (flgNull) { con.TransCommit(); }
            } catch (Exception) {
                if (flgNull) { con.TransRollback(); }
                throw;
            } finally {
                if (flgNull) { con.Close(true); }
            }
        }
        /// <summary>
        /// Overwrites 項目値, 項目手入力有無 and both stamp pairs of the row that matches all six key fields.
        /// 作成日時 and 作成者ID are written too, so a model that does not carry the original creation
        /// values replaces them. When no row matches, the statement changes nothing and the code
        /// does not check the affected count.
        /// </summary>
        public async Task Update(OBVOBEX.model.KyDataKintaiValueModel model, DBCommon con = null) {

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;

            #region SQL

            sql.AppendLine("UPDATE 給与データ勤怠値 SET")
                .AppendLine(" 項目値 = @項目値")
                .AppendLine(",項目手入力有無 = @項目手入力有無")
                .AppendLine(",作成日時 = @作成日時")
                .AppendLine(",作成者ID = @作成者ID")
                .AppendLine(",更新日時 = @更新日時")
                .AppendLine(",更新者ID = @更新者ID")
                .AppendLine(" WHERE CustomerId = @CustomerId")
                .AppendLine(" AND 事業所SEQ = @事業所SEQ")
                .AppendLine(" AND 支給月度 = @支給月度")
                .AppendLine(" AND 個人SEQ = @個人SEQ")
                .AppendLine(" AND 体系グループSEQ = @体系グループSEQ")
                .AppendLine(" AND 項目SEQ = @項目SEQ");

            dicParam = new Dictionary<string, object>();
            dicParam["@CustomerId"] = NsConvert.ToDBString(model.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(model.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(model.支給月度);
            dicParam["@個人SEQ"] = NsConvert.ToDBInteger(model.個人SEQ);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(model.体系グループSEQ);
            dicParam["@項目SEQ"] = NsConvert.ToDBInteger(model.項目SEQ);
            dicParam["@項目値"] = NsConvert.ToDBDecimal(model.項目値);
            dicParam["@項目手入力有無"] = NsConvert.ToDBString(model.項目手入力有無);
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

            #endregion

            // Same connection and transaction ownership as Insert.
            if (con == null) {
                flgNull = true;
                con = new DBCommon();
                await con.BeginTransaction(false);
            }

            try {
                await con.ExecuteAsync(sql.ToString(), dicParam, true);
                if (flgNull) { con.TransCommit(); }
            } catch (Exception) {
                if (flgNull) { con.TransRollback(); }
                throw;
            } finally {
                if (flgNull) { con.Close(true); }
            }
        }
    }
}
