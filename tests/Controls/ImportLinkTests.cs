using System.Data;
using System.Text;
using Ns.Spread;
using Xunit;

// ucImportLinkToItem: the columns of an imported CSV are linked to the screen's items by header name.
public class ImportLinkTests
{
    [Fact]
    public void MapsFileColumnsToItemsByHeader()
    {
        var items = new DataTable();
        foreach (var c in new[] { "項目", "設定", "親子", "区分" }) items.Columns.Add(c);
        items.Rows.Add("個人コード", "2", "", "");
        items.Rows.Add("氏名", "2", "", "");
        items.Rows.Add("部門", "0", "", "");
        // Shift_JIS file, columns in another order, a quoted field with a comma
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
        File.WriteAllText(path, "氏名,メモ,個人コード\r\n\"山田, 太郎\",x,0001\r\n佐藤花子,,0002\r\n", Encoding.GetEncoding(932));
        var link = new ucImportLinkToItem();
        bool closed = false;
        link.ucClose += (s, e) => closed = true;

        Assert.True(link.ShowImportLinkToItem(ImportItemType.EditableGrid, items, path));
        link.ImportButton.PerformClick();

        Assert.True(closed && link.LinkResult);
        var dt = link.DtLinkImportData;
        Assert.Equal(new[] { "個人コード", "氏名", "部門" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        Assert.Equal(new object[] { "0001", "山田, 太郎", "" }, dt.Rows[0].ItemArray);
        Assert.Equal(new object[] { 2, "0002", "佐藤花子", "" }, link.DtLinkImportIndexData.Rows[1].ItemArray);
        File.Delete(path);
    }
}
