/*
 * Lists by name the tables a transfer works with. Each TransTableDataSet property is a
 * ResultDataSet built from one name, which becomes a single ResultTable in its Tables list.
 * Info_事業所単位_DataSet holds three ADO.NET DataSets for results gathered per 事業所. Nothing here
 * touches a database.
 */
using System.Data;

namespace Galvetix.ResultModel
{
    /// <summary>
    /// 旧DBの参照テーブル（各 Tables[0].Name が旧DBのテーブル名）
    /// </summary>
    public class TransTableDataSet
    {
        public ResultDataSet 事業所情報 { get; set; } = new ResultDataSet("事業所情報");
        public ResultDataSet KJN_MASTER { get; set; } = new ResultDataSet("KJN_MASTER");
        public ResultDataSet 本体収支項目分類 { get; set; } = new ResultDataSet("本体収支項目分類");
        public ResultDataSet 本体収支項目基本種類要素区分マスタ { get; set; } = new ResultDataSet("本体収支項目基本種類要素区分マスタ");
    }

    /// <summary>
    /// 読込対象テーブルの組（Tables[n].Name がテーブル名）
    /// </summary>
    public class ResultDataSet
    {
        /// <summary>
        /// Each name becomes one ResultTable, in argument order. With no arguments Tables is an
        /// empty list.
        /// </summary>
        public ResultDataSet(params string[] names) => Tables = names.Select(n => new ResultTable(n)).ToList();

        public List<ResultTable> Tables { get; }
    }

    /// <summary>
    /// 読込対象テーブル
    /// </summary>
    public class ResultTable
    {
        public ResultTable(string name) => Name = name;

        public string Name { get; }
    }

    /// <summary>
    /// 事業所単位の読込結果
    /// </summary>
    public class Info_事業所単位_DataSet
    {
        public DataSet set事業所情報 { get; set; } = new DataSet();
        public DataSet Set明細コメント { get; set; } = new DataSet();
        public DataSet setKJN_MASTER { get; set; } = new DataSet();
    }
}
