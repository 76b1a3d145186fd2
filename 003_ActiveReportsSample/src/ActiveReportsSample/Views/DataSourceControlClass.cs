/*
 * Keeps DataTables in a shared static dictionary keyed by dataset name so reports can pick them up
 * later. Callers store tables first, then either assign a section report's DataSource directly or
 * hook a page report's LocateDataSource event so each dataset is resolved by name when the report
 * asks for it. keyList names the key columns that both conversion methods read.
 * ConvertDataTableForReport pads each key group so all tables get the same row count per group,
 * and ConvertDataTableForReportEdit ignores key columns to find and delete rows with empty values.
 * DisposeDatasetData resets both shared fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ActiveReportsSample.Views
{
    /// <summary>
    /// ナビゲーションフォームから各画面への値の受渡し用クラス
    /// </summary>
    public static class DataSourceControlClass
    {
        /// <summary>
        /// 動的なデータセットの取得・保持用のコレクション
        /// </summary>
        public static Dictionary<string, System.Data.DataTable> dicDataControl = new Dictionary<string, System.Data.DataTable>();

        /// <summary>
        /// データソースクラスでの使用可三
        /// </summary>
        /// <param name="dataSetName"></param>
        /// <param name="dt"></param>
        public static void SetDatasetList(string dataSetName, System.Data.DataTable dt)
        {
            // 渡されたデータテーブルを保持する
            dicDataControl[dataSetName] = dt;
        }

        /// <summary>
        /// Key column names shared by the conversion methods; replaced, not merged, by each call to
        /// SetSubReportDatasetList.
        /// </summary>
        public static string[] keyList = new string[0];

        /// <summary>
        /// dataSetName and dt are parallel arrays, so dt needs at least as many elements as
        /// dataSetName; an existing name is overwritten with the new table.
        /// </summary>
        public static void SetSubReportDatasetList(string[] dataSetName, System.Data.DataTable[] dt, string[] keys)
        {
            keyList = keys;
            for (int loop = 0; loop < dataSetName.Length; loop++)
            {
                dicDataControl[dataSetName[loop]] = dt[loop];
            }
        }

        /// <summary>
        /// ページレポートでのデータソース
        /// </summary>
        /// <param name="report"></param>
        public static void SetPageReportDatasource(GrapeCity.ActiveReports.PageReport report)
        {
            // The handler fills each dataset from dicDataControl when the report requests it, so
            // tables stored after this call are still found.
            report.Document.LocateDataSource += OnLocateDataSource;
        }

        /// <summary>
        /// セクションレポートでのデータソース
        /// </summary>
        /// <param name="report"></param>
        /// <param name="name"></param>
        public static void SetSectionReportDatasource(GrapeCity.ActiveReports.SectionReport report, string name)
        {
            // An unknown name leaves the report's DataSource unchanged.
            if (dicDataControl.ContainsKey(name))
            {
                report.DataSource = dicDataControl[name];
            }
        }

        private static void OnLocateDataSource(object sender, GrapeCity.ActiveReports.LocateDataSourceEventArgs args)
        {
            // With no matching entry, args.Data is left as it was.
            if (dicDataControl.ContainsKey(args.DataSet.Name))
            {
                args.Data = dicDataControl[args.DataSet.Name];
            }
        }

        /// <summary>
        /// データ消去
        /// </summary>
        public static void DisposeDatasetData()
        {
            dicDataControl.Clear();
            keyList = [];
        }

        /// <summary>
        /// Returns cloned-schema tables in which, for each group of rows with equal key values,
        /// every table gets the same number of rows, padding short groups with rows that carry only
        /// the keys.
        /// </summary>
        public static System.Data.DataTable[] ConvertDataTableForReport(System.Data.DataTable[] tables)
        {
            var retTables = new System.Data.DataTable[tables.Length];

            int[] nowPoint = new int[tables.Length];    //前回から明細数で使用した行数
            int[] withOutHeaderCount = new int[tables.Length];     //ヘッダー明細数で使用した明細数
            int maxHeaderCount = 0;
            bool keyFlg = false;

            for (int i = 0; i < tables.Length; i++)
            {
                retTables[i] = tables[i].Clone();
                nowPoint[i] = 0;
                withOutHeaderCount[i] = 0;
            }
            // Each pass handles one key group, and the loop ends when the first table's position
            // passes its last row.
            while (nowPoint[0] < tables[0].Rows.Count)
            {
                var index = 0;
                withOutHeaderCount = new int[tables.Length];

                //ヘッダーにいくつ追加が必要か調べる
                foreach (System.Data.DataTable data in tables)
                {
                    System.Data.DataView target = data.DefaultView;
                    // This sort stays on each input table's DefaultView after the method returns.
                    target.Sort = string.Join(",", keyList) + " ASC";
                    System.Data.DataTable dataTable = target.ToTable();
                    // Counts how many rows after nowPoint share its key values. Example: group at
                    // rows 3 to 5, j=4 and 5 match so the count is 2, and j=6 differs so nowPoint
                    // becomes 6.
                    for (int j = nowPoint[index] + 1; j <= dataTable.Rows.Count; j++)
                    {
                        foreach (string key in keyList)
                        {
                            //あるとき
                            if (j != dataTable.Rows.Count && (string)dataTable.Rows[nowPoint[index]][key] == (string)dataTable.Rows[j][key])
                            {
                                keyFlg = true;
                            }
                            //ないとき
                            else
                            {
                                keyFlg = false;
                                // j equal to the row count also lands here, which closes the last
                                // group.
                                nowPoint[index] = j;
                                break;
                            }
                        }

                        if (keyFlg == false)
                        {
                            break;
                        }
                        withOutHeaderCount[index]++;

                    }
                    // maxHeaderCount keeps the largest extra-row count seen so far and sets how
                    // many rows each table gets in this pass.
                    if (maxHeaderCount < withOutHeaderCount[index])
                    {
                        maxHeaderCount = withOutHeaderCount[index];
                    }
                    index++;

                }
                index = 0;
                foreach (System.Data.DataTable data in tables)
                {
                    System.Data.DataView target = data.DefaultView;
                    target.Sort = string.Join(",", keyList) + " ASC";
                    System.Data.DataTable dataTable = target.ToTable();
                    // Adds maxHeaderCount + 1 rows per table: real rows while the group lasts,
                    // padding rows after.
                    for (int loop = 0; loop <= maxHeaderCount; loop++)
                    {
                        if (withOutHeaderCount[index] >= loop)
                        {

                            System.Data.DataRow newRow = retTables[index].NewRow();
                            // Index is the group start plus loop. Example: nowPoint 6 and count 2
                            // give rows 3, 4 and 5.
                            newRow.ItemArray = dataTable.Rows[nowPoint[index] - (withOutHeaderCount[index] + 1) + loop].ItemArray;
                            retTables[index].Rows.Add(newRow);
                        }
                        else
                        {
                            System.Data.DataRow newRow = retTables[index].NewRow();
                            foreach (string key in keyList)
                            {
                                // Padding rows copy only the key values from the row added just
                                // before and leave other columns empty.
                                newRow[key] = retTables[index].Rows[retTables[index].Rows.Count-1][key];
                            }
                            retTables[index].Rows.Add(newRow);
                        }
                    }
                    index++;
                }

            }
            return retTables;
        }

        /// <summary>
        /// 編集画面伝達用のデータテーブルの加工
        /// </summary>
        public static System.Data.DataTable[] ConvertDataTableForReportEdit(System.Data.DataTable[] tables)
        {
            // Processes each table in place, and the returned array holds the same table objects,
            // not copies.
            var retTables = new System.Data.DataTable[tables.Length];
            //input_meisaiで入っているかもしれないキーカラムを無視するため
            List<string> listUseTableCols = [];
            bool resultFlg = false;
            int cnt = 0;
            foreach (System.Data.DataTable table in tables)
            {
                listUseTableCols = [];
                for (int i = 0; i <= table.Columns.Count - 1; i++)
                {
                    resultFlg = false;
                    for (int loop = 0; loop <= keyList.Length - 1; loop++)
                    {
                        if (keyList[loop] == table.Columns[i].ColumnName)
                        {
                            resultFlg = true;
                            break;
                        }

                    }
                    if (resultFlg == false)
                    {
                        listUseTableCols.Add(table.Columns[i].ColumnName);
                    }
                }
                // Projection without key columns, used only to decide which rows are empty.
                System.Data.DataTable orderByTable = table.DefaultView.ToTable(false, listUseTableCols.ToArray());
                List<int> removeLineAddress = [];
                resultFlg = false;
                //空白行の削除
                for (int i = 0; i <= orderByTable.Rows.Count - 1; i++)
                {
                    for (int loop = 0; loop <= orderByTable.Columns.Count - 1; loop++)
                    {
                        // A row is marked when any non-key column is null or DBNull.
                        if (orderByTable.Rows[i][loop] == null | orderByTable.Rows[i][loop] is DBNull)
                        {
                            resultFlg = true;
                            break;
                        }
                    }
                    if (resultFlg == true)
                    {
                        removeLineAddress.Add(i);
                        resultFlg = false;
                    }
                }
                // Deleting from the highest index down keeps lower indexes valid; rows are matched
                // to the original table by position.
                foreach (int removeLine in removeLineAddress.OrderByDescending(x => x))
                {
                    if (removeLine >= 0 && removeLine <= table.Rows.Count - 1)
                        table.Rows[removeLine].Delete();
                }
                // AcceptChanges removes the rows marked deleted above.
                table.AcceptChanges();
                retTables[cnt] = table;
                cnt++;
            }

            return retTables;

        }
    }
}
