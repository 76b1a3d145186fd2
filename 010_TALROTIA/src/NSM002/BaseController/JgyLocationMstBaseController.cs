/*
 * Reads and writes rows of the 事業場マスタ table, each addressed by CustomerId, 事業所SEQ and 事業場SEQ, and
 * turns query results into JgyLocationMstModel arrays. Every method builds its SQL in a
 * StringBuilder and passes model values as named parameters through a dictionary, so each
 * placeholder in the SQL needs a matching dictionary key. Reads open a fresh DBCommon and close it
 * in finally. Writes begin their own transaction, commit on success, roll back and rethrow on
 * failure, then close. searchForModel feeds search into getModelList, whose arrays start at index
 * 1, the slot getPrimarySearchModel reads.
 */
namespace NSM002.BaseController
{
    using global::NSM002.model;
    using Ns.Common;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Threading.Tasks;

    /// <summary>
    /// 事業場マスタのコントローラクラス
    /// </summary>
    public class JgyLocationMstBaseController
    {
        #region public メソッド(DataBase検索・更新系)

        /// <summary>
        /// 検索を行います。
        /// </summary>
        /// <param name="model">検索条件</param>
        /// <returns>事業場マスタのデータテーブル</returns>
        public async Task<DataTable> search(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // SELECT * means getModelList relies on the table exposing every column it reads by
            // name, so renaming a column breaks the conversion there, not this query.
            sb.AppendLine("SELECT * FROM 事業場マスタ");
            // All three key columns are pinned, so every returned row has the same CustomerId and
            // the ORDER BY below does not change row order.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND   事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND   事業場SEQ = @事業場SEQ");
            // Rows whose 削除フラグ is 1 are logically deleted and hidden. The IS NULL test is needed
            // because in SQL a NULL compared with != 1 is unknown rather than true, so rows never
            // flagged would otherwise be dropped.
            sb.AppendLine("AND   (削除フラグ IS NULL OR 削除フラグ != 1)");
            sb.AppendLine("ORDER BY");
            sb.AppendLine("CustomerId");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
            };

            // 検索処理の実行
            var dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
            // The finally block closes the connection whether GetDataAsync returns or throws; the
            // DataTable is already filled and stays usable after Close.
            try
            {
                await dbCon.Open(false);
                return await dbCon.GetDataAsync(sb.ToString(), parameters);
            }
            finally
            {
                dbCon.Close(true);
            }
        }

        /// <summary>
        /// 更新を行います。
        /// </summary>
        /// <param name="model">対象データのモデル</param>
        public async Task update(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // Every column except the three keys is overwritten with the model's values, including
            // 作成日時 and 作成者ID, so a caller must load the existing row first or the stored creation
            // data is replaced by whatever the model holds.
            sb.AppendLine("UPDATE 事業場マスタ SET");
            sb.AppendLine("事業場コード = @事業場コード,");
            sb.AppendLine("事業場名称 = @事業場名称,");
            sb.AppendLine("事業場カナ名 = @事業場カナ名,");
            sb.AppendLine("郵便番号 = @郵便番号,");
            sb.AppendLine("都道府県コード = @都道府県コード,");
            sb.AppendLine("住所1 = @住所1,");
            sb.AppendLine("住所2 = @住所2,");
            sb.AppendLine("住所3 = @住所3,");
            sb.AppendLine("住所カナ1 = @住所カナ1,");
            sb.AppendLine("住所カナ2 = @住所カナ2,");
            sb.AppendLine("住所カナ3 = @住所カナ3,");
            sb.AppendLine("電話番号 = @電話番号,");
            sb.AppendLine("FAX番号 = @FAX番号,");
            sb.AppendLine("代表者氏名 = @代表者氏名,");
            sb.AppendLine("代表者カナ氏名 = @代表者カナ氏名,");
            sb.AppendLine("代表者職名 = @代表者職名,");
            sb.AppendLine("削除フラグ = @削除フラグ,");
            sb.AppendLine("削除日時 = @削除日時,");
            sb.AppendLine("削除者ID = @削除者ID,");
            sb.AppendLine("作成日時 = @作成日時,");
            sb.AppendLine("作成者ID = @作成者ID,");
            sb.AppendLine("更新日時 = @更新日時,");
            sb.AppendLine("更新者ID = @更新者ID");
            // If no row matches the three keys nothing changes, and ExecuteAsync's result is not
            // checked, so the method still returns normally.
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業場SEQ = @事業場SEQ");
            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
                { "@事業場コード", model.事業場コード.ToDBString() },
                { "@事業場名称", model.事業場名称.ToDBString() },
                { "@事業場カナ名", model.事業場カナ名.ToDBString() },
                { "@郵便番号", model.郵便番号.ToDBString() },
                { "@都道府県コード", model.都道府県コード.ToDBString() },
                { "@住所1", model.住所1.ToDBString() },
                { "@住所2", model.住所2.ToDBString() },
                { "@住所3", model.住所3.ToDBString() },
                { "@住所カナ1", model.住所カナ1.ToDBString() },
                { "@住所カナ2", model.住所カナ2.ToDBString() },
                { "@住所カナ3", model.住所カナ3.ToDBString() },
                { "@電話番号", model.電話番号.ToDBString() },
                { "@FAX番号", model.FAX番号.ToDBString() },
                { "@代表者氏名", model.代表者氏名.ToDBString() },
                { "@代表者カナ氏名", model.代表者カナ氏名.ToDBString() },
                { "@代表者職名", model.代表者職名.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // 更新処理の実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            // flgNull marks that this method created the connection and so owns the transaction;
            // the commit, rollback and close below run only under it.
            var flgNull = false;
            // base側でDB接続をオープンしてトランザクションを開始していない場合は
            // ローカルでDB接続を生成してトランザクションを開始します。
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The change stays uncommitted inside the transaction begun above until
                // TransCommit runs.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はコミットします。
                    dbCon.TransCommit();
                }
            }
            catch
            {
                // Any exception in the try block, including one thrown by TransCommit itself,
                // leads to a rollback before the exception leaves the method.
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はロールバックします。
                    dbCon.TransRollback();
                }
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the database error rather than a new one.
                throw;
            }
            finally
            {
                // finally runs after both the commit and the rollback path, so the connection is
                // closed on every exit.
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はDB接続を閉じます。
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// DBに登録を行います。
        /// </summary>
        /// <param name="model">登録対象のモデル</param>
        public async Task insert(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // The column list and the VALUES list are matched by position, so a new column must be
            // added at the same position in both lists and given a matching key in parameters.
            sb.AppendLine("INSERT INTO 事業場マスタ (");
            sb.AppendLine("CustomerId,");
            sb.AppendLine("事業所SEQ,");
            sb.AppendLine("事業場SEQ,");
            sb.AppendLine("事業場コード,");
            sb.AppendLine("事業場名称,");
            sb.AppendLine("事業場カナ名,");
            sb.AppendLine("郵便番号,");
            sb.AppendLine("都道府県コード,");
            sb.AppendLine("住所1,");
            sb.AppendLine("住所2,");
            sb.AppendLine("住所3,");
            sb.AppendLine("住所カナ1,");
            sb.AppendLine("住所カナ2,");
            sb.AppendLine("住所カナ3,");
            sb.AppendLine("電話番号,");
            sb.AppendLine("FAX番号,");
            sb.AppendLine("代表者氏名,");
            sb.AppendLine("代表者カナ氏名,");
            sb.AppendLine("代表者職名,");
            sb.AppendLine("削除フラグ,");
            sb.AppendLine("削除日時,");
            sb.AppendLine("削除者ID,");
            sb.AppendLine("作成日時,");
            sb.AppendLine("作成者ID,");
            sb.AppendLine("更新日時,");
            sb.AppendLine("更新者ID");
            sb.AppendLine(") VALUES (");
            sb.AppendLine("@CustomerId,");
            sb.AppendLine("@事業所SEQ,");
            sb.AppendLine("@事業場SEQ,");
            sb.AppendLine("@事業場コード,");
            sb.AppendLine("@事業場名称,");
            sb.AppendLine("@事業場カナ名,");
            sb.AppendLine("@郵便番号,");
            sb.AppendLine("@都道府県コード,");
            sb.AppendLine("@住所1,");
            sb.AppendLine("@住所2,");
            sb.AppendLine("@住所3,");
            sb.AppendLine("@住所カナ1,");
            sb.AppendLine("@住所カナ2,");
            sb.AppendLine("@住所カナ3,");
            sb.AppendLine("@電話番号,");
            sb.AppendLine("@FAX番号,");
            sb.AppendLine("@代表者氏名,");
            sb.AppendLine("@代表者カナ氏名,");
            sb.AppendLine("@代表者職名,");
            sb.AppendLine("@削除フラグ,");
            sb.AppendLine("@削除日時,");
            sb.AppendLine("@削除者ID,");
            sb.AppendLine("@作成日時,");
            sb.AppendLine("@作成者ID,");
            sb.AppendLine("@更新日時,");
            sb.AppendLine("@更新者ID");
            sb.AppendLine(")");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
                { "@事業場コード", model.事業場コード.ToDBString() },
                { "@事業場名称", model.事業場名称.ToDBString() },
                { "@事業場カナ名", model.事業場カナ名.ToDBString() },
                { "@郵便番号", model.郵便番号.ToDBString() },
                { "@都道府県コード", model.都道府県コード.ToDBString() },
                { "@住所1", model.住所1.ToDBString() },
                { "@住所2", model.住所2.ToDBString() },
                { "@住所3", model.住所3.ToDBString() },
                { "@住所カナ1", model.住所カナ1.ToDBString() },
                { "@住所カナ2", model.住所カナ2.ToDBString() },
                { "@住所カナ3", model.住所カナ3.ToDBString() },
                { "@電話番号", model.電話番号.ToDBString() },
                { "@FAX番号", model.FAX番号.ToDBString() },
                { "@代表者氏名", model.代表者氏名.ToDBString() },
                { "@代表者カナ氏名", model.代表者カナ氏名.ToDBString() },
                { "@代表者職名", model.代表者職名.ToDBString() },
                { "@削除フラグ", model.削除フラグ.ToDBString() },
                { "@削除日時", model.削除日時.ToDBDate() },
                { "@削除者ID", model.削除者ID.ToDBString() },
                { "@作成日時", model.作成日時.ToDBDate() },
                { "@作成者ID", model.作成者ID.ToDBString() },
                { "@更新日時", model.更新日時.ToDBDate() },
                { "@更新者ID", model.更新者ID.ToDBString() },
            };

            // 登録処理の実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            var flgNull = false;
            // base側でDB接続をオープンしてトランザクションを開始していない場合は
            // ローカルでDB接続を生成してトランザクションを開始します。
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }
            // This uses the same commit, rollback-and-rethrow and close sequence as update, so a
            // failed insert leaves no partial row behind.
            try
            {
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はコミットします。
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はロールバックします。
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はDB接続を閉じます。
                    dbCon.Close(true);
                }
            }
        }

        /// <summary>
        /// 削除を行います。
        /// </summary>
        /// <param name="model">対象データのモデル</param>
        public async Task delete(JgyLocationMstModel model)
        {
            // SQLの作成
            StringBuilder sb = new StringBuilder();
            // This physically removes the row, unlike deleteLogic in the derived controller, which
            // only sets the delete flag. There is no 削除フラグ test here, so a row already flagged as
            // deleted is removed too.
            sb.AppendLine("DELETE FROM 事業場マスタ");
            sb.AppendLine("WHERE CustomerId = @CustomerId");
            sb.AppendLine("AND 事業所SEQ = @事業所SEQ");
            sb.AppendLine("AND 事業場SEQ = @事業場SEQ");

            // パラメータの設定
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "@CustomerId", model.CustomerId.ToDBString() },
                { "@事業所SEQ", model.事業所SEQ.ToDBInteger() },
                { "@事業場SEQ", model.事業場SEQ.ToDBInteger() },
            };

            // 削除処理の実行
            Galvetix.Utility.Provider.Common.DBCommon dbCon = null;
            var flgNull = false;
            // base側でDB接続をオープンしてトランザクションを開始していない場合は
            // ローカルでDB接続を生成してトランザクションを開始します。
            if (dbCon == null)
            {
                flgNull = true;
                dbCon = new Galvetix.Utility.Provider.Common.DBCommon();
                await dbCon.BeginTransaction(false);
            }
            try
            {
                // The delete is committed only if ExecuteAsync finishes without throwing;
                // otherwise the catch block rolls it back.
                await dbCon.ExecuteAsync(sb.ToString(), parameters, true);
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はコミットします。
                    dbCon.TransCommit();
                }
            }
            catch
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はロールバックします。
                    dbCon.TransRollback();
                }
                throw;
            }
            finally
            {
                if (flgNull)
                {
                    // 自身でトランザクションを開始した場合はDB接続を閉じます。
                    dbCon.Close(true);
                }
            }
        }
        #endregion

        #region public メソッド(モデル配列)
        /// <summary>
        /// 検索条件のモデルを取得します。
        /// </summary>
        /// <param name="models">モデルの配列</param>
        /// <returns>検索条件のモデル</returns>
        public object getPrimarySearchModel(object[] models, bool none = true)
        {
            // Index 1 holds the first real model in arrays built by getModelList. Example: one
            // matching row gives [null, model] of length 2, so this returns the model. No rows
            // give an empty array, so the default none of true yields null.
            if (models.Length > 1)
            {
                return models[1];
            }
            else
            {
                // With none false, a one-element array returns element 0, and an empty array makes
                // models[0] throw IndexOutOfRangeException.
                if (none == true)
                {
                    return null;
                }
                else
                {
                    return models[0];
                }
            }
        }
        #endregion

        #region public メソッド(DataBase検索・更新系(モデル戻し値))
        /// <summary>
        /// 検索を行います。
        /// </summary>
        /// <param name="model">検索条件</param>
        /// <returns>事業場マスタのモデル配列</returns>
        public async Task<JgyLocationMstModel[]> searchForModel(JgyLocationMstModel model)
        {
            // データを取得
            DataTable dt = await this.search(model);
            // The DataTable from search goes straight into getModelList, so the result follows its
            // index-1 layout and is an empty array rather than null when nothing matches.
            return this.getModelList(dt);
        }

        /// @cond
        /// <summary>
        /// モデルリストを取得します。
        /// </summary>
        /// <param name="dt">データテーブル</param>
        /// <returns>事業場マスタのモデル配列</returns>
        public JgyLocationMstModel[] getModelList(DataTable dt)
        {
            // 変数宣言
            int cnt = 0;
            // cnt is 0 here, so the array starts empty and is returned unchanged for a null or
            // row-less table.
            JgyLocationMstModel[] rmodels = new JgyLocationMstModel[cnt];

            // データテーブルをモデルクラスに設定
            if (dt != null && dt.Rows.Count > 0)
            {
                // cnt runs from 1 to Rows.Count and row cnt-1 lands in slot cnt, so slot 0 stays
                // null and callers must start reading at index 1. Example with two rows: cnt 1
                // resizes to length 2 and fills slot 1 from row 0; cnt 2 resizes to length 3 and
                // fills slot 2 from row 1, giving [null, row0, row1].
                for (cnt = 1; cnt <= dt.Rows.Count; cnt++)
                {
                    DataRow dr = dt.Rows[cnt - 1];
                    // Array.Resize allocates a new array one slot longer on each pass and copies
                    // the earlier models across.
                    Array.Resize(ref rmodels, cnt + 1);
                    rmodels[cnt] = new JgyLocationMstModel();
                    // Columns are read by name through the Ns.Common converters; a column missing
                    // from the result makes the DataRow indexer throw ArgumentException.
                    rmodels[cnt].CustomerId = dr["CustomerId"].toString();
                    rmodels[cnt].事業所SEQ = dr["事業所SEQ"].toInt();
                    rmodels[cnt].事業場SEQ = dr["事業場SEQ"].toInt();
                    rmodels[cnt].事業場コード = dr["事業場コード"].toString();
                    rmodels[cnt].事業場名称 = dr["事業場名称"].toString();
                    rmodels[cnt].事業場カナ名 = dr["事業場カナ名"].toString();
                    rmodels[cnt].郵便番号 = dr["郵便番号"].toString();
                    rmodels[cnt].都道府県コード = dr["都道府県コード"].toString();
                    rmodels[cnt].住所1 = dr["住所1"].toString();
                    rmodels[cnt].住所2 = dr["住所2"].toString();
                    rmodels[cnt].住所3 = dr["住所3"].toString();
                    rmodels[cnt].住所カナ1 = dr["住所カナ1"].toString();
                    rmodels[cnt].住所カナ2 = dr["住所カナ2"].toString();
                    rmodels[cnt].住所カナ3 = dr["住所カナ3"].toString();
                    rmodels[cnt].電話番号 = dr["電話番号"].toString();
                    rmodels[cnt].FAX番号 = dr["FAX番号"].toString();
                    rmodels[cnt].代表者氏名 = dr["代表者氏名"].toString();
                    rmodels[cnt].代表者カナ氏名 = dr["代表者カナ氏名"].toString();
                    rmodels[cnt].代表者職名 = dr["代表者職名"].toString();
                    rmodels[cnt].削除フラグ = dr["削除フラグ"].toString();
                    rmodels[cnt].削除日時 = dr["削除日時"].toDateTime("D");
                    rmodels[cnt].削除者ID = dr["削除者ID"].toString();
                    rmodels[cnt].作成日時 = dr["作成日時"].toDateTime("D");
                    rmodels[cnt].作成者ID = dr["作成者ID"].toString();
                    rmodels[cnt].更新日時 = dr["更新日時"].toDateTime("D");
                    rmodels[cnt].更新者ID = dr["更新者ID"].toString();
                }
            }

            return rmodels;
        }
        /// @endcond
        #endregion
    }
}
