/*
 * Loads delimited files into database tables with BULK INSERT and clears a customer's rows before
 * a reload. Each public operation of TransferController first calls DbOpen to open or borrow a
 * connection, then builds one statement into sql and parameters, runs it through
 * dbCon.ExecuteAsync, and calls DbClose in a finally block. sql, parameters, dbCon and bolDbOpen
 * are instance properties that each call overwrites, so they hold only the latest call's values.
 * TransferUserModel supplies the CustomerId used by Delete, and TransferTableModel supplies the
 * table name and file format options used by BulkInsert.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using System.IO;
using System.Data.Common;

using Ns.Common;
using Galvetix.Utility;
using Galvetix.Utility.Provider;
using Galvetix.Utility.Provider.Common;

using NLog;

namespace TalteNix
{
    public class TransferController
    {
        /// <summary>
        /// SQL文
        /// </summary>
        public string sql { get; set; }

        /// <summary>
        /// DBCommon
        /// </summary>
        public DBCommon dbCon { get; set; }

        /// <summary>
        /// DB接続状態
        /// </summary>
        public bool bolDbOpen { get; set; }

        /// <summary>
        /// 条件要素
        /// </summary>
        public Dictionary<string, object> parameters { get; set; }

        /// <summary>
        /// DBオープン
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public async Task DbOpen(DBCommon con)
        {
            // With no connection passed, a new one is opened and bolDbOpen records that this
            // instance owns it, so DbClose will close it at the end of the call.
            if (con is null)
            {
                //DBをオープン
                dbCon = new DBCommon();
                await dbCon.Open(false);
                bolDbOpen = true;
            }
            else
            {
                dbCon = con;
                // A borrowed connection is marked as not owned, so DbClose leaves it open and the
                // caller keeps control of its lifetime, for example to run several loads on one
                // connection.
                bolDbOpen = false;
            }
        }

        /// <summary>
        /// DBクローズ
        /// </summary>
        public void DbClose()
        {
            //自身でDBをオープンした場合はクローズする。
            if(bolDbOpen && dbCon is not null)
            {
                dbCon.Close(true);
                // Clearing the reference makes a second DbClose call do nothing instead of closing
                // the same connection twice.
                dbCon = null;
            }
        }

        /// <summary>
        /// SQL文字列リテラル用のエスケープ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeLiteral(string value)
        {
            // Doubling single quotes keeps the value inside a T-SQL string literal, and null
            // becomes an empty literal; for example a path C:\data\o'k.csv becomes
            // C:\data\o''k.csv.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// BULKインサート
        /// 
        /// 将来的にSQLクライアントだけでを実現するため、
        /// インサートではなくBULKインサートを採用しました。
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<bool> BulkInsert(TransferTableModel model, DBCommon? con = null)
        {
            //エラーファイルパス取得
            string errorpath = NsConvert.toString(model.エラーファイルパス);

            //行区切り文字取得
            string linebreaks = NsConvert.toString(model.改行コード);

            //テーブル名
            string tableName = NsConvert.toString(model.テーブル名);

            // The catch only rethrows; the finally is what matters, because it closes an owned
            // connection even when opening, file deletion or the insert throws.
            try
            {
                await DbOpen(con);

                //設定にあわせて保険者マスタ、社保料率パターンというテーブルは、
                //保険者マスタ、社保料率パターンとして取得
                if (NsConvert.toString(model.テーブル名) == "保険者マスタ_固定")
                {
                    // The two names ending in _固定 are loaded into the real tables of the same name
                    // without the suffix; any other name is used as given.
                    tableName = "保険者マスタ";
                }
                else if (NsConvert.toString(model.テーブル名) == "社保料率パターン_固定")
                {
                    tableName = "社保料率パターン";
                }

                //BULK文の作成
                sql = "BULK INSERT " + tableName
                    + " FROM '" + EscapeLiteral(NsConvert.toString(model.ファイルパス)) + "'"
                    + " WITH ( FIRSTROW = " + (model.ヘッダー行 ? "2" : "1")
                    + ",DATAFILETYPE = 'char',FIELDTERMINATOR = '" + EscapeLiteral(NsConvert.toString(model.区切り文字)) + "',ROWTERMINATOR = '" + EscapeLiteral(linebreaks) + "'";

                //エラーファイルパスがあれば出力
                if (errorpath != "")
                {
                    //ファイルが存在する場合は削除
                    if (System.IO.File.Exists(errorpath))
                    {
                        // Any error file left from an earlier run is removed first, because SQL
                        // Server will not start a BULK INSERT whose ERRORFILE already exists.
                        System.IO.File.Delete(errorpath);
                    }
                    // SQL Server writes a companion file named after the error file plus
                    // .Error.Txt, so that one is removed too.
                    if (System.IO.File.Exists(errorpath + ".Error.Txt"))
                    {
                        System.IO.File.Delete(errorpath + ".Error.Txt");
                    }
                    // ERRORFILE is added only when a path was given; rows rejected by the load are
                    // then written to that file instead of being lost.
                    sql += ",ERRORFILE = '" + EscapeLiteral(NsConvert.toString(model.エラーファイルパス)) + "'";
                }

                //文字コードが存在すればインサート可能に。でなければ日本語になってないと不具合発生
                if (NsConvert.toString(model.文字コード) != "" && NsConvert.toString(model.文字コード) != "shift-jis")
                {
                    // CODEPAGE is added only when 文字コード is non-empty and not exactly "shift-jis"
                    // (the comparison is case-sensitive), so the default empty value and
                    // "shift-jis" both leave the server's default code page in place; for example
                    // "65001" adds CODEPAGE = '65001'.
                    sql += ",CODEPAGE = '" + EscapeLiteral(NsConvert.toString(model.文字コード)) + "'";
                }

                // This closes the WITH clause opened in the base statement; with the model
                // defaults and no error file or code page, the result is WITH ( FIRSTROW =
                // 2,DATAFILETYPE = 'char',FIELDTERMINATOR = ',',ROWTERMINATOR = followed by the CR
                // LF characters and a closing quote and parenthesis.
                sql += ")";

                // The statement carries no placeholders, since the file path and options are
                // embedded as escaped literals, so an empty parameter set is passed.
                parameters = new Dictionary<string, object>();

                await dbCon.ExecuteAsync(sql, parameters, false);

                // Only success is reported here; any failure surfaces as an exception, so callers
                // never see false.
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                //DBクローズ
                DbClose();
            }
        }

        /// <summary>
        /// テーブルの削除
        /// 
        /// 1native利用前はシステム的にCustomerIdを使わなかったテーブルもあったが、
        /// 1nativeではシステム的にCustomerIdが使われたため、
        /// 移行対象外のTRANSFERをCustomerIdに採用した。
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <returns>成功or失敗の真偽値</returns>
        public async Task<bool> Delete(TransferUserModel userModel, TransferTableModel tableModel, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                #region まずは該当のテーブルデータを削除

                // When the table has no CustomerId column (お客様番号有無 false), no WHERE clause is
                // added and every row in the table is deleted.
                sql = "DELETE FROM " + NsConvert.toString(tableModel.テーブル名);

                if (tableModel.お客様番号有無)
                {
                    // Rows tagged with the placeholder CustomerId 'TRANSFER' are removed together
                    // with the given customer's rows, so neither survives into the reload.
                    sql += " WHERE CustomerId IN('TRANSFER',@CustomerId)";
                }

                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(userModel.CustomerId);

                await dbCon.ExecuteAsync(sql, parameters, false);

                #endregion

                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                //DBクローズ
                DbClose();
            }
        }

        /// <summary>
        /// テーブルの削除
        /// 
        /// テーブルモデルはある時（例えば子テーブル先削除の際の）
        /// 子テーブルリストに含まれてなくとも、テーブルなしだとエラーになるため、
        /// そういった意味で利便性のためにオーバーロードを提供
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableName"></param>
        /// <returns>成功or失敗の真偽値</returns>
        public async Task<bool> Delete(TransferUserModel userModel, string tableName, DBCommon con = null)
        {
            try
            {
                await DbOpen(con);

                #region まずは該当のテーブルデータを削除

                // This overload always filters by CustomerId, so the named table must have that
                // column or the statement fails.
                sql = "DELETE FROM " + NsConvert.toString(tableName);
                
                sql += " WHERE CustomerId IN('TRANSFER',@CustomerId)";

                parameters = new Dictionary<string, object>();

                parameters["@CustomerId"] = NsConvert.ToDBString(userModel.CustomerId);

                await dbCon.ExecuteAsync(sql, parameters, false);

                #endregion

                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                //DBクローズ
                DbClose();
            }
        }
    }

    public class TransferUserModel
    {
        /// <summary>
        /// CustomerId
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 実際のCustomerId
        /// </summary>
        public string RealCustomerId { get; set; }

        /// <summary>
        /// 事務所名称
        /// </summary>
        public string 事務所名称 { get; set; }

        /// <summary>
        /// データベースフォルダ
        /// </summary>
        public string データベースフォルダ { get; set; }

        /// <summary>
        /// 指定フォルダ下にcustomeridディレクトリを作成してそこを起点とする
        /// </summary>
        public string 出力先フォルダ { get; set; }

        public string Error { get; set; }

        public bool エラー { get; set; }
        /// <summary>
        /// 移行対象の事業所ID（1 行 1 件、事業所情報の読込時に設定）
        /// </summary>
        public System.Text.StringBuilder TransOfficeId { get; set; } = new System.Text.StringBuilder();
    }

    /// <summary>
    /// Describes one table to load or clear; with the defaults, BulkInsert skips a header row,
    /// splits fields on commas and rows on CR LF, adds no CODEPAGE, and Delete filters by
    /// CustomerId.
    /// </summary>
    public class TransferTableModel
    {
        /// <summary>
        /// テーブル名
        /// </summary>
        public string テーブル名 { get; set; }

        /// <summary>
        /// テーブル論理名
        /// </summary>
        public string テーブル論理名 { get; set; }

        /// <summary>
        /// お客様番号有無
        /// </summary>
        public bool お客様番号有無 { get; set; } = true;

        /// <summary>
        /// エクスポート有無
        /// </summary>
        public bool エクスポート有無 { get; set; } = true;

        /// <summary>
        /// レコード件数
        /// </summary>
        public int レコード件数 { get; set; }

        /// <summary>
        /// 固定ファイル有無
        /// </summary>
        public bool 固定ファイル有無 { get; set; } = true;

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string ファイルパス { get; set; }

        /// <summary>
        /// ヘッダー行
        /// </summary>
        public bool ヘッダー行 { get; set; } = true;

        /// <summary>
        /// 区切り文字
        /// </summary>
        public string 区切り文字 { get; set; } = ",";

        /// <summary>
        /// 改行コード
        /// </summary>
        public string 改行コード { get; set; } = "\r\n";

        /// <summary>
        /// 文字コード
        /// </summary>
        public string 文字コード { get; set; } = "";

        /// <summary>
        /// エラーファイルパス
        /// </summary>
        public string エラーファイルパス { get; set; }

        /// <summary>
        /// 事業所未存在件数
        /// </summary>
        public int 事業所未存在件数 { get; set; }

        /// <summary>
        /// 個人未存在件数
        /// </summary>
        public int 個人未存在件数 { get; set; }

        /// <summary>
        /// その他未存在件数
        /// </summary>
        public int その他未存在件数 { get; set; }

        public string Error { get; set; }

        public bool エラー { get; set; }
        /// <summary>
        /// 旧DBの参照テーブル（事業所情報・KJN_MASTER・本体収支項目分類・本体収支項目基本種類要素区分マスタ）
        /// </summary>
        public Galvetix.ResultModel.TransTableDataSet table { get; set; } = new Galvetix.ResultModel.TransTableDataSet();
        /// <summary>
        /// 旧DBの蓄積データヘッダテーブル
        /// </summary>
        public Galvetix.ResultModel.ResultDataSet 蓄積データヘッダ { get; set; } = new Galvetix.ResultModel.ResultDataSet("蓄積データヘッダ");
    }
}
