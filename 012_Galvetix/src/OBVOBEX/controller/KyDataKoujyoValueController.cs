/*
 * Maps and stores rows of the 給与データ控除値 table, keyed by CustomerId, 事業所SEQ, 支給月度, 個人SEQ, 体系グループSEQ
 * and 項目SEQ. The base class turns a DataTable into a list of models and picks one model from such
 * a list, while the derived class issues the SQL. Its list queries return DataTables joined with
 * 給与項目 whose A.* columns match what GetKyDataKoujyoValueModelList reads. Insert and Update write a
 * model back through named parameters. Each query method accepts an optional DBCommon, and when
 * none is given it opens and closes its own connection and wraps writes in a transaction of their
 * own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Ns.Common;
using Galvetix.Utility.Provider.Common;

namespace OBVOBEX.controller {
    /// <summary>
    /// Holds the conversion helpers shared by the controller below; it has no fields, so one
    /// instance can serve any number of calls.
    /// </summary>
    internal class KyDataKoujyoValueBaseController {
        /// <summary>
        /// Returns the first model of the list. An empty list gives null when none is true and a
        /// new blank model otherwise, so a caller that must tell "not found" apart passes true.
        /// models itself must not be null, since Count is read first.
        /// </summary>
        public OBVOBEX.model.KyDataKoujyoValueModel GetKyDataKoujyoValueModel(List<OBVOBEX.model.KyDataKoujyoValueModel> models, bool none = false) {
            if (models.Count >= 1) { return models[0]; }
            if (none) { return null; }
            return new OBVOBEX.model.KyDataKoujyoValueModel();
        }
        /// <summary>
        /// Builds one model per DataTable row, in row order. A null or row-less table yields an
        /// empty list rather than null. Every column read below must be present in the table or the
        /// DataRow indexer throws; the list queries supply them through A.*, and their extra 給与項目
        /// columns are not read.
        /// </summary>
        public List<OBVOBEX.model.KyDataKoujyoValueModel> GetKyDataKoujyoValueModelList(DataTable dt) {
            List<OBVOBEX.model.KyDataKoujyoValueModel> models = new List<OBVOBEX.model.KyDataKoujyoValueModel>();

            if ((dt == null) || (dt.Rows.Count <= 0)) { return models; }
            // Exactly one model is added per pass, so models[i] is always the model for the
            // current row.
            for (int i = 0; i <= dt.Rows.Count - 1; i++) {
                models.Add(new OBVOBEX.model.KyDataKoujyoValueModel());
                models[i].CustomerId = NsConvert.toString(dt.Rows[i]["CustomerId"]);
                models[i].事業所SEQ = NsConvert.toInt(dt.Rows[i]["事業所SEQ"]);
                models[i].支給月度 = NsConvert.toString(dt.Rows[i]["支給月度"]);
                models[i].個人SEQ = NsConvert.toInt(dt.Rows[i]["個人SEQ"]);
                models[i].体系グループSEQ = NsConvert.toInt(dt.Rows[i]["体系グループSEQ"]);
                models[i].項目SEQ = NsConvert.toInt(dt.Rows[i]["項目SEQ"]);
                models[i].項目値 = NsConvert.toDecimal(dt.Rows[i]["項目値"]);
                models[i].項目手入力有無 = NsConvert.toString(dt.Rows[i]["項目手入力有無"]);
                models[i].日割り計算有無 = NsConvert.toString(dt.Rows[i]["日割り計算有無"]);
                models[i].作成日時 = NsConvert.toDateTime(dt.Rows[i]["作成日時"], "D");
                models[i].作成者ID = NsConvert.toString(dt.Rows[i]["作成者ID"]);
                models[i].更新日時 = NsConvert.toDateTime(dt.Rows[i]["更新日時"], "D");
                models[i].更新者ID = NsConvert.toString(dt.Rows[i]["更新者ID"]);
            }
            return models;
        }
    }

    /// <summary>
    /// 給与データ控除値
    /// </summary>
    internal class KyDataKoujyoValueController : KyDataKoujyoValueBaseController {
        /// <summary>
        /// Returns every 控除値 row for one CustomerId, 事業所SEQ, 支給月度 and 体系グループSEQ across all 個人SEQ,
        /// with 項目名称 and the input categories from 給与項目. Unlike the 勤怠値 list query, this join has
        /// no 削除フラグ condition, so items flagged '1' still appear. In effect rows come back in 項目SEQ
        /// order, since the other sort keys are fixed by the WHERE clause.
        /// </summary>
        public async Task<DataTable> GetKyDataKoujyoValueList(OBVOBEX.model.KyDataKoujyoValueModel param, DBCommon con = null) {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            #region SQL

            sql = "SELECT A.* ,B.項目名称,入力区分,標準入力区分 "
                + " FROM 給与データ控除値 AS A INNER JOIN 給与項目 AS B ON A.CustomerId = B.CustomerId AND A.事業所SEQ = B.事業所SEQ AND A.項目SEQ = B.項目SEQ AND A.体系グループSEQ = B.体系グループSEQ "
                + "WHERE A.CustomerId = @CustomerId AND A.事業所SEQ = @事業所SEQ AND A.支給月度 = @支給月度 AND A.体系グループSEQ = @体系グループSEQ ORDER BY A.事業所SEQ,A.体系グループSEQ,A.支給月度, A.項目SEQ";

            dicParam["@CustomerId"] = NsConvert.ToDBString(param.CustomerId);
            dicParam["@事業所SEQ"] = NsConvert.ToDBInteger(param.事業所SEQ);
            dicParam["@支給月度"] = NsConvert.ToDBString(param.支給月度);
            dicParam["@体系グループSEQ"] = NsConvert.ToDBInteger(param.体系グループSEQ);

            #endregion

            // A connection created here is closed in the finally block even when the query throws,
            // and one passed in stays open.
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
        /// Narrows the list to items where 入力区分 is '2', or is '1' with 標準入力区分 '2', and adds 入力単位.
        /// For instance, 入力区分 '3' never qualifies, whatever 標準入力区分 holds. No 削除フラグ filter applies
        /// here either.
        /// </summary>
        public async Task<DataTable> GetKyDataKoujyoValueManualInputList(OBVOBEX.model.KyDataKoujyoValueModel param, DBCommon con = null) {
            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            DataTable dt = new DataTable();
            string sql = "";
            bool flgNull = false;

            #region SQL

            sql = "SELECT A.* ,B.項目名称,B.入力区分,B.標準入力区分,B.入力単位 FROM 給与データ控除値 AS A INNER JOIN 給与項目 AS B ON A.CustomerId = B.CustomerId AND A.事業所SEQ = B.事業所SEQ AND A.項目SEQ = B.項目SEQ AND A.体系グループSEQ = B.体系グループSEQ "
                + "AND (B.入力区分 = '2' OR (B.入力区分 = '1' AND B.標準入力区分 = '2')) "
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
        /// Inserts one 控除値 row and, unlike the 勤怠値 insert, also stores 日割り計算有無. The stamp fields
        /// come only from the model.
        /// </summary>
        public async Task Insert(OBVOBEX.model.KyDataKoujyoValueModel model, DBCommon con = null) {

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;

            #region SQL

            sql.AppendLine("INSERT INTO 給与データ控除値 (")
                .AppendLine(" CustomerId")
                .AppendLine(",事業所SEQ")
                .AppendLine(",支給月度")
                .AppendLine(",個人SEQ")
                .AppendLine(",体系グループSEQ")
                .AppendLine(",項目SEQ")
                .AppendLine(",項目値")
                .AppendLine(",項目手入力有無")
                .AppendLine(",日割り計算有無")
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
                .AppendLine(",@日割り計算有無")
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
            dicParam["@日割り計算有無"] = NsConvert.ToDBString(model.日割り計算有無);
            dicParam["@作成日時"] = NsConvert.ToDBDate(model.作成日時);
            dicParam["@作成者ID"] = NsConvert.ToDBString(model.作成者ID);
            dicParam["@更新日時"] = NsConvert.ToDBDate(model.更新日時);
            dicParam["@更新者ID"] = NsConvert.ToDBString(model.更新者ID);

            #endregion

            // With no caller connection, the insert gets its own transaction, committed on success
            // and rolled back before the exception is rethrown. A caller's connection gets
            // neither, so the caller decides when the work commits.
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
        /// Updates the row matching all six key fields, overwriting 項目値, 項目手入力有無, 日割り計算有無 and both
        /// the creation and update stamps. The caller must carry over the original 作成日時 and 作成者ID
        /// to keep them. A missing row leaves the table unchanged, and the code does not check the
        /// affected count.
        /// </summary>
        public async Task Update(OBVOBEX.model.KyDataKoujyoValueModel model, DBCommon con = null) {

            Dictionary<string, object> dicParam = new Dictionary<string, object>();
            StringBuilder sql = new StringBuilder();
            bool flgNull = false;

            #region SQL

            sql.AppendLine("UPDATE 給与データ控除値 SET")
                .AppendLine(" 項目値 = @項目値")
                .AppendLine(",項目手入力有無 = @項目手入力有無")
                .AppendLine(",日割り計算有無 = @日割り計算有無")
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
            dicParam["@日割り計算有無"] = NsConvert.ToDBString(model.日割り計算有無);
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
