/*
 * Builds and fills the in-memory item-set table used by the basic-item import, and caches a pale
 * background color for each of the four item categories. A caller first gets an empty
 * twelve-column table from CreateItemSetTable. It then passes that table, with a source table, to
 * SetItemSetTable, which appends copies of the source rows. The colors are parsed from hex strings
 * once, when the static fields are initialized.
 */
using System.Data;
using System.Drawing;

namespace CALVERIA.View.InsertBasicItem
{
    /// <summary>
    /// 基本項目取込処理
    /// </summary>
    internal static class clsInsertBasicItem
    {
        /// <summary>
        /// 基本項目取込数
        /// </summary>
        public const int INSERT_USER_NEW = 0;

        /// <summary>
        /// 個別データ作成数
        /// </summary>
        public const int INSERT_SET_NEW = 1;

        /// <summary>
        /// 取消
        /// </summary>
        public const int INSERT_CANCEL = 2;

        /// <summary>
        /// 基本項目取込(項目セット情報テーブル作成)
        /// </summary>
        public static DataTable CreateItemSetTable()
        {
            // Adding a column by name alone gives it the string data type, so all twelve columns
            // are string columns.
            return new DataTable()
            {
                Columns =
                {
                    "項目セットID",
                    "項目分類",
                    "並び順",
                    "項目セット連番",
                    "項目セット名称",
                    "項目選択可否",
                    "デフォルト有無",
                    "勤怠",
                    "単価",
                    "支給",
                    "控除",
					"賃金管理データ移送先",
                }
            };
        }

        /// <summary>
        /// 基本項目取込(項目セット情報取得)
        /// </summary>
        /// <param name="dt">格納先テーブル</param>
        /// <param name="data">取得したデータ</param>
        /// <returns>項目セット情報リスト</returns>
        public static DataTable SetItemSetTable(DataTable dt, DataTable data)
        {
            // Rows are appended to whatever dt already holds and nothing is cleared first, so two
            // calls with the same data leave every row in the table twice.
            foreach (DataRow row in data.Rows)
            {
                DataRow newRow = dt.NewRow();
                // Values are read and written by column name, so both tables need all twelve
                // names; a missing name throws ArgumentException.
                newRow["項目セットID"] = row["項目セットID"];
                newRow["項目分類"] = row["項目分類"];
                newRow["並び順"] = row["並び順"];
                newRow["項目セット連番"] = row["項目セット連番"];
                newRow["項目セット名称"] = row["項目セット名称"];
                newRow["項目選択可否"] = row["項目選択可否"];
                newRow["デフォルト有無"] = row["デフォルト有無"];
                newRow["勤怠"] = row["勤怠"];
                newRow["単価"] = row["単価"];
                newRow["支給"] = row["支給"];
                newRow["控除"] = row["控除"];
				newRow["賃金管理データ移送先"] = row["賃金管理データ移送先"];
                dt.Rows.Add(newRow);
            }
            // The table passed in is filled in place and the same instance is returned.
            return dt;
        }

        /// <summary>
        /// 項目分類毎のカラーは、new Color()で戻し値を返すのが望ましいが、
        /// タイトルバーで使用しパフォーマンスに影響するのでフィールドでキャッシュして使用
        /// </summary>
        public static Color kintaiLightColor = ColorTranslator.FromHtml("#DEF5E8");     // 勤怠は、綺麗な緑色
        public static Color tankaLightColor = ColorTranslator.FromHtml("#F8F8DC");      // 単価は、クリーム
        public static Color shikyuLightColor = ColorTranslator.FromHtml("#DCE6F5");     // 支給は、水色
        public static Color koujyoLightColor = ColorTranslator.FromHtml("#F6DEE8");     // 控除は、ピンク

    }
}
