/*
 * Reads, updates, inserts and deletes rows of the 事務組合労働保険情報 table, keyed on CustomerId, 事務組合SEQ
 * and 事務組合労働保険末尾区分, by running parameterized SQL through DBCommon. Each data method takes an
 * optional DBCommon. When none is passed, the method creates one and opens it (Search) or begins a
 * transaction on it (the writers), then commits, rolls back and closes it itself. When one is
 * passed, the caller keeps ownership of opening, committing and closing it. SearchForModel feeds
 * Search into GetModelList, which maps rows onto JimuUnionRohoInfoModel objects starting at array
 * index 1, and GetPrimarySearchModel reads that index 1 slot back.
 */
using Ns.Common;
using Galvetix.Utility.Provider.Common;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace TALROTIA.BELMEMEX.Controller
{
    /// <summary>
    /// 事務組合労働保険情報テーブルのデータベース操作用のコントローラ基底クラスです。
    /// テーブルの設計変更があった場合には再生成してください。
    /// </summary>
    public class JimuUnionRohoInfoBaseController
    {
        /// <summary>
        /// 事務組合労働保険情報テーブルを主キーで検索し、DataTableを返します。
        /// </summary>
        /// <param name="model">事務組合労働保険情報の検索キーを含んだモデル</param>
        /// <param name="dbCon">DBCommon</param>
        public async Task<DataTable?> Search(JimuUnionRohoInfoModel model, DBCommon? dbCon = null)
        {

            // Every key column is matched by equality, so each of the three key values in the
            // model must be set; none of them is treated as a wildcard. The ORDER BY only fixes
            // the order of the returned rows.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT * FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分");
            sb.AppendLine("ORDER BY");
            sb.AppendLine(" CustomerId");
            sb.AppendLine(", 事務組合SEQ");
            sb.AppendLine(", 事務組合労働保険末尾区分");

            // Each dictionary key must match an @ placeholder in the SQL text exactly. The key
            // columns are converted with the same ToDB helpers used in Update, Insert and Delete.
            var parameters = new Dictionary<string, object?>{
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
                { "@事務組合労働保険末尾区分", model.事務組合労働保険末尾区分.ToDBString() },
            };

            // flgNull records whether this call created the connection. Only in that case is the
            // connection closed here, so a connection passed in by the caller stays usable after
            // the query.
            var flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                // Search only opens the connection it creates and starts no transaction, unlike
                // Update, Insert and Delete.
                await dbCon.Open(false);
            }

            try
            {
                var result = await dbCon.GetDataAsync(sb.ToString(), parameters);
                // A null result from GetDataAsync becomes an empty DataTable, so SearchForModel
                // can pass the value straight to GetModelList and get a zero-length array.
                return result ?? new DataTable();
            }
            finally
            {
                // This runs whether or not the query throws, and it closes only a connection this
                // call created.
                if (flgNull == true) dbCon.Close();
            }
        }

        /// <summary>
        /// 事務組合労働保険情報テーブルのデータを更新します。
        /// </summary>
        /// <param name="model">更新データを格納したEntity</param>
        /// <param name="dbCon">DBCommon</param>
        public async Task Update(JimuUnionRohoInfoModel model, DBCommon? dbCon = null)
        {
            // The key columns appear in both SET and WHERE, bound to the same parameters, so they
            // are rewritten with their current values. This method therefore cannot move a row to
            // a different key.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("UPDATE 事務組合労働保険情報 SET");
            sb.AppendLine("CustomerId = @CustomerId, ");
            sb.AppendLine("事務組合SEQ = @事務組合SEQ, ");
            sb.AppendLine("事務組合労働保険末尾区分 = @事務組合労働保険末尾区分, ");
            sb.AppendLine("事務組合労働保険設定区分 = @事務組合労働保険設定区分, ");
            sb.AppendLine("労保番号1 = @労保番号1, ");
            sb.AppendLine("労保番号2 = @労保番号2, ");
            sb.AppendLine("労保番号3 = @労保番号3, ");
            sb.AppendLine("労保番号4 = @労保番号4, ");
            sb.AppendLine("労保最終枝番号 = @労保最終枝番号, ");
            sb.AppendLine("保険料延納回数 = @保険料延納回数, ");
            sb.AppendLine("保険料支払口座 = @保険料支払口座, ");
            sb.AppendLine("申告済保険料 = @申告済保険料, ");
            // 作成日時 and 作成者ID are overwritten with whatever the model holds, so the model must
            // carry the row's existing creation values, for example as loaded through
            // SearchForModel, or they are replaced.
            sb.AppendLine("作成日時 = @作成日時, ");
            sb.AppendLine("作成者ID = @作成者ID, ");
            sb.AppendLine("更新日時 = @更新日時, ");
            sb.AppendLine("更新者ID = @更新者ID ");   // ※最終行にカンマ(,)をつけないでください
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分");
            // There are sixteen entries, one per column in the SET list. Adding a column means
            // adding both a SET line and a dictionary entry under the same @ name.
            var parameters = new Dictionary<string, object?>{
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
                { "@事務組合労働保険末尾区分", model.事務組合労働保険末尾区分.ToDBString() },
                { "@事務組合労働保険設定区分", model.事務組合労働保険設定区分.ToDBString() },
                { "@労保番号1", model.労保番号1.ToDBString() },
                { "@労保番号2", model.労保番号2.ToDBString() },
                { "@労保番号3", model.労保番号3.ToDBString() },
                { "@労保番号4", model.労保番号4.ToDBString() },
                { "@労保最終枝番号", model.労保最終枝番号.ToDBInteger() },
                { "@保険料延納回数", model.保険料延納回数.ToDBInteger() },
                { "@保険料支払口座", model.保険料支払口座.ToDBString() },
                { "@申告済保険料", model.申告済保険料.ToDBInteger() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // A connection created here gets its own transaction, which this method commits or
            // rolls back. A caller-supplied connection runs the statement inside whatever
            // transaction the caller began.
            var flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                // The commit happens only after ExecuteAsync completes without throwing, and only
                // for a connection this call owns; a caller-supplied connection is left for the
                // caller to commit.
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Rollback is limited to the connection this call created. With a caller-supplied
                // connection, the caller must roll back its own transaction when the rethrown
                // exception reaches it.
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                // This runs after the commit or the rollback, so a connection created here is
                // closed on both paths.
                if (flgNull == true) dbCon.Close();
            }
        }

        /// <summary>
        /// 事務組合労働保険情報テーブルにデータを挿入します。
        /// </summary>
        /// <param name="model">挿入データを格納したEntity</param>
        /// <param name="dbCon">DBCommon</param>
        public async Task Insert(JimuUnionRohoInfoModel model, DBCommon? dbCon = null)
        {

            // The column list and the VALUES list must keep the same count and order, sixteen
            // entries each. Adding one column takes a line in each list plus a dictionary entry.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("INSERT INTO 事務組合労働保険情報(");
            sb.AppendLine("CustomerId, ");
            sb.AppendLine("事務組合SEQ, ");
            sb.AppendLine("事務組合労働保険末尾区分, ");
            sb.AppendLine("事務組合労働保険設定区分, ");
            sb.AppendLine("労保番号1, ");
            sb.AppendLine("労保番号2, ");
            sb.AppendLine("労保番号3, ");
            sb.AppendLine("労保番号4, ");
            sb.AppendLine("労保最終枝番号, ");
            sb.AppendLine("保険料延納回数, ");
            sb.AppendLine("保険料支払口座, ");
            sb.AppendLine("申告済保険料, ");
            sb.AppendLine("作成日時, ");
            sb.AppendLine("作成者ID, ");
            sb.AppendLine("更新日時, ");
            sb.AppendLine("更新者ID  ");
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId, ");
            sb.AppendLine("@事務組合SEQ, ");
            sb.AppendLine("@事務組合労働保険末尾区分, ");
            sb.AppendLine("@事務組合労働保険設定区分, ");
            sb.AppendLine("@労保番号1, ");
            sb.AppendLine("@労保番号2, ");
            sb.AppendLine("@労保番号3, ");
            sb.AppendLine("@労保番号4, ");
            sb.AppendLine("@労保最終枝番号, ");
            sb.AppendLine("@保険料延納回数, ");
            sb.AppendLine("@保険料支払口座, ");
            sb.AppendLine("@申告済保険料, ");
            sb.AppendLine("@作成日時, ");
            sb.AppendLine("@作成者ID, ");
            sb.AppendLine("@更新日時, ");
            sb.AppendLine("@更新者ID  ");   // ※最終行にカンマ(,)をつけないでください
            sb.AppendLine(")");

            // These conversions are identical to Update's, so a row written by Insert and later
            // rewritten by Update goes through the same ToDB helpers.
            var parameters = new Dictionary<string, object?>{
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
                { "@事務組合労働保険末尾区分", model.事務組合労働保険末尾区分.ToDBString() },
                { "@事務組合労働保険設定区分", model.事務組合労働保険設定区分.ToDBString() },
                { "@労保番号1", model.労保番号1.ToDBString() },
                { "@労保番号2", model.労保番号2.ToDBString() },
                { "@労保番号3", model.労保番号3.ToDBString() },
                { "@労保番号4", model.労保番号4.ToDBString() },
                { "@労保最終枝番号", model.労保最終枝番号.ToDBInteger() },
                { "@保険料延納回数", model.保険料延納回数.ToDBInteger() },
                { "@保険料支払口座", model.保険料支払口座.ToDBString() },
                { "@申告済保険料", model.申告済保険料.ToDBInteger() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };


            // Insert uses the same ownership pattern as Update: create and begin only when dbCon
            // is null, and commit, roll back and close only in that case.
            var flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);

                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    // Only a transaction begun above is rolled back; the exception is then
                    // rethrown unchanged.
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull == true) dbCon.Close();
            }
        }

        /// <summary>
        /// 事務組合労働保険情報テーブルからデータを削除します。
        /// </summary>
        /// <param name="model">削除対象のキーを含んだEntity</param>
        /// <param name="dbCon">DBCommon</param>
        public async Task Delete(JimuUnionRohoInfoModel model, DBCommon? dbCon = null)
        {
            // Rows are removed only where all three key columns match the model's values.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("DELETE FROM 事務組合労働保険情報");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事務組合SEQ = @事務組合SEQ");
            sb.AppendLine("AND   事務組合労働保険末尾区分 = @事務組合労働保険末尾区分");

            var parameters = new Dictionary<string, object?>{
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事務組合SEQ", model.事務組合SEQ.ToDBInteger() },
                { "@事務組合労働保険末尾区分", model.事務組合労働保険末尾区分.ToDBString() },
            };

            // Delete uses the same transaction ownership as Update and Insert.
            var flgNull = false;
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new DBCommon();
                await dbCon.BeginTransaction(false);
            }

            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters);
                if (flgNull == true)
                {
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull == true)
                {
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull == true) dbCon.Close();
            }
        }

        /// <summary>
        /// 配列の二番目の要素を返します。存在しない場合、noneがtrueならnull、falseなら先頭の要素を返します。
        /// </summary>
        /// <param name="models">配列引数</param>
        /// <param name="none">二番目の要素がない場合にnullを返すかどうか</param>
        public object? GetPrimarySearchModel(object?[] models, bool none = true)
        {
            // Index 1 is the first real row in arrays built by GetModelList, because that method
            // leaves index 0 null. For example, a one-row result has length 2 and yields
            // models[1].
            if (models.Length > 1)
            {
                return models[1];
            }
            // Arrays of length 0 or 1 reach this point. With none true the result is null even
            // when models[0] exists.
            if (none)
            {
                return null;
            }
            else
            {
                // With none false, models must hold at least one element, because an empty array
                // throws IndexOutOfRangeException here. A zero-row result from GetModelList is
                // such an empty array.
                return models[0];
            }
        }

        /// <summary>
        /// 事務組合労働保険情報テーブルを主キーで検索し、レスポンスモデルの配列を返します。
        /// </summary>
        /// <param name="model">事務組合労働保険情報の検索キーを含んだモデル</param>
        public async Task<JimuUnionRohoInfoModel[]> SearchForModel(JimuUnionRohoInfoModel model)
        {
            // Search is called without a connection, so it opens and closes its own connection for
            // this lookup.
            var dt = await Search(model);
            return GetModelList(dt);
        }


        /// <summary>
        /// DataTableからJimuUnionRohoInfoModel配列を取得する
        /// </summary>
        /// <param name="dt">DB検索結果のDataTable</param>
        public JimuUnionRohoInfoModel[] GetModelList(DataTable dt)
        {
            // A null or empty table leaves this zero-length array as the result.
            int rowCount = 0;
            JimuUnionRohoInfoModel[] modelList = new JimuUnionRohoInfoModel[rowCount];
            if (dt != null && dt.Rows.Count > 0)
            {
                // rowCount is one-based. Table row rowCount-1 is stored at index rowCount, and the
                // array grows to rowCount+1 each pass, so index 0 stays null. For two rows: the
                // first pass gives length 2 with [1]=row 0, the second gives length 3 with [2]=row
                // 1, and the loop ends when rowCount reaches 3.
                rowCount = 1;
                while (rowCount <= dt.Rows.Count)
                {
                    // Array.Resize copies the entries already stored into a new array one slot
                    // longer on each pass.
                    Array.Resize(ref modelList, rowCount + 1);

                    JimuUnionRohoInfoModel model = new JimuUnionRohoInfoModel();

                    // Each column name must exist in the Search result; a name missing from the
                    // table makes the DataRow indexer throw ArgumentException.
                    model.CustomerId = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["CustomerId"]);
                    model.事務組合SEQ = Ns.Common.NsConvert.toInt(dt.Rows[rowCount - 1]["事務組合SEQ"]);
                    model.事務組合労働保険末尾区分 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["事務組合労働保険末尾区分"]);
                    model.事務組合労働保険設定区分 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["事務組合労働保険設定区分"]);
                    model.労保番号1 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["労保番号1"]);
                    model.労保番号2 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["労保番号2"]);
                    model.労保番号3 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["労保番号3"]);
                    model.労保番号4 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["労保番号4"]);
                    model.労保最終枝番号 = Ns.Common.NsConvert.toInt(dt.Rows[rowCount - 1]["労保最終枝番号"]);
                    model.保険料延納回数 = Ns.Common.NsConvert.toInt(dt.Rows[rowCount - 1]["保険料延納回数"]);
                    model.保険料支払口座 = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["保険料支払口座"]);
                    model.申告済保険料 = Ns.Common.NsConvert.toInt(dt.Rows[rowCount - 1]["申告済保険料"]);
                    model.作成日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[rowCount - 1]["作成日時"], "D");
                    model.作成者ID = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["作成者ID"]);
                    model.更新日時 = Ns.Common.NsConvert.toDateTime(dt.Rows[rowCount - 1]["更新日時"], "D");
                    model.更新者ID = Ns.Common.NsConvert.toString(dt.Rows[rowCount - 1]["更新者ID"]);

                    // The model is stored at rowCount, not rowCount-1, which keeps the index 1
                    // layout that GetPrimarySearchModel relies on.
                    modelList[rowCount] = model;
                    rowCount++;
                }
            }

            // The returned length is the row count plus one, or zero when there are no rows.
            return modelList;
        }

    }
}
