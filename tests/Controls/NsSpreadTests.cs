/*
 * Tests the static NsSpread helpers. SearchFuzzy filters a DataTable on the named columns,
 * matching text regardless of character width, letter case and hiragana versus katakana. The sheet
 * helpers are called in order on a one-sheet FpSpread: column setting, then data, then sort.
 */
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using Ns.Spread;
using Xunit;

// Ns.Spread: the list screens' fuzzy search and header sort.
public class NsSpreadTests
{
    [Fact]
    public void FuzzySearchIgnoresWidthCaseAndKanaThenSortsByTwoKeys()
    {
        var dt = new DataTable();
        dt.Columns.Add("コード");
        dt.Columns.Add("名称");
        dt.Rows.Add("002", "ｶﾌﾞｼｷｶﾞｲｼｬ ABC");
        dt.Rows.Add("001", "株式会社abc");
        dt.Rows.Add("003", "かぶしきがいしゃＡＢＣ");
        dt.Rows.Add("004", "その他");

        // Rows 002 and 003 match the mixed full-width katakana and lower-case search text, while
        // 001, spelled in kanji, is not found.
        var found = NsSpread.SearchFuzzy(dt, new List<string> { "名称" }, "カブシキガイシャabc");
        Assert.Equal(new[] { "002", "003" }, found.Rows.Cast<DataRow>().Select(r => (string)r["コード"]));
        // An empty search text returns all 4 rows.
        Assert.Equal(4, NsSpread.SearchFuzzy(dt, new List<string> { "名称" }, "").Rows.Count);

        var spread = new FpSpread();
        spread.Sheets.Add(new SheetView());
        spread.ActiveSheet.ColumnCount = 2;
        spread.ActiveSheet.Columns[0].Label = "名称";
        spread.ActiveSheet.Columns[1].Label = "コード";
        // The assertions read コード from sheet column 1, where its label puts it, not from data
        // column 0.
        NsSpread.SetSpreadColumnSetting(ref spread);
        var data = new DataTable();
        data.Columns.Add("コード");
        data.Columns.Add("名称");
        data.Rows.Add("1", "B"); data.Rows.Add("2", "A"); data.Rows.Add("3", "B");
        NsSpread.SetSpreadData(ref spread, data, 30);
        // 名称 ascending first, then コード descending
        NsSpread.setSpreadColumnSort(ref spread, new Dictionary<int, SortIndicator> { { 0, SortIndicator.Ascending }, { 1, SortIndicator.Descending } });
        var sheet = spread.ActiveSheet;
        // Trace: 名称 ascending puts A (code 2) first, then the two B rows, which コード descending
        // orders 3, 1.
        Assert.Equal(new[] { "2", "3", "1" }, Enumerable.Range(0, 3).Select(r => sheet.Cells[r, 1].Text));
        Assert.Equal(SortIndicator.Descending, sheet.Columns[1].SortIndicator);
    }
}
