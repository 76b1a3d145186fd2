/*
 * Pins the value-conversion rules of NsConvert, NsCheck and NsStringUtil. Blanks, non-numbers and
 * DBNull become 0, and full-width digits and signs are read. Unreadable dates fall to 1800/01/01
 * or 9999/12/31 depending on the kind argument, and IsDBDate rejects both. Empty values become
 * DBNull for DB parameters.
 */
using Ns.Common;
using Xunit;

/// <summary>値変換の規則（画面・DB・旧データの値をジョブが受け取るところ）</summary>
public class NsConvertTests
{
    [Theory]
    [InlineData(null, 0)]
    [InlineData("", 0)]
    [InlineData("　", 0)]
    [InlineData("abc", 0)]
    [InlineData("１２３", 123)]
    [InlineData(" 1,234 ", 1234)]
    [InlineData("－５", -5)]
    [InlineData("12.9", 12)]
    public void ToIntTakesBlanksAsZeroAndFullWidthDigits(string? text, int expected)
    {
        Assert.Equal(expected, NsConvert.toInt(text));
        Assert.Equal(0, NsConvert.toInt(DBNull.Value));
    }

    [Theory]
    [InlineData("20230401", 2023, 4, 1)]
    [InlineData("２０２３/４/１", 2023, 4, 1)]
    [InlineData("R05/04/01", 2023, 4, 1)]
    [InlineData("令和元年5月1日", 2019, 5, 1)]
    [InlineData("H31.04.30", 2019, 4, 30)]
    [InlineData("S64.01.07", 1989, 1, 7)]
    public void ToDateTimeReadsWesternAndJapaneseEraDates(string text, int y, int m, int d)
    {
        Assert.Equal(new DateTime(y, m, d), NsConvert.toDateTime(text, "D"));
    }

    [Fact]
    public void UnreadableDatesFallToTheTypeDefaultWhichIsNoDBDate()
    {
        DateTime low = NsConvert.toDateTime(DBNull.Value, "D");
        // 2023/02/31 is not a real date, so it falls to the "H" default rather than rolling over
        // into March.
        DateTime high = NsConvert.toDateTime("20230231", "H");
        Assert.Equal(new DateTime(1800, 1, 1), low);
        Assert.Equal(new DateTime(9999, 12, 31), high);
        Assert.False(NsCheck.IsDBDate(low));
        Assert.False(NsCheck.IsDBDate(high));
        Assert.False(NsCheck.IsDBDate(DateTime.MinValue));
        Assert.True(NsCheck.IsDBDate(new DateTime(2023, 4, 1)));
    }

    [Fact]
    public void DBParametersTurnEmptyValuesIntoNull()
    {
        Assert.Equal(DBNull.Value, NsConvert.ToDBString(null));
        Assert.Equal(DBNull.Value, "".ToDBString());
        Assert.Equal("0", NsConvert.ToDBString(0));
        Assert.Equal(DBNull.Value, DateTime.MinValue.ToDBDate());
        Assert.Equal(DBNull.Value, NsConvert.ToDBInteger(" "));
        // Galvetix.Common.NsConvert is a second class of the same name, and it also reads the
        // full-width "５".
        Assert.Equal(5, Galvetix.Common.NsConvert.ToDBInteger("５"));
    }

    [Fact]
    public void ListDatesShowInJapaneseEraOrWestern()
    {
        Assert.Equal("R05/04/01", NsConvert.toDispDateForList("20230401"));
        // "1" with true picks the era form and false the western one; the one-argument call gives
        // the era form.
        Assert.Equal("H31/04/30", NsConvert.toDispDateForList("20190430", "1", true));
        Assert.Equal("2023/04/01", NsConvert.toDispDateForList("20230401", "1", false));
    }

    [Fact]
    public void ByteLenSplitCutsShiftJisBytesAtTheSeparator()
    {
        // With Shift_JIS at 2 bytes per full-width character, 東京都千代田区 is 14 bytes and fits in 16,
        // ending at the space. 千代田１－１ is 12 bytes, so a 10-byte cut keeps 千代田１－.
        string[] parts = NsStringUtil.ByteLenSplit("東京都千代田区 千代田１－１", new[] { 16, 10 }, " ");
        Assert.Equal(new[] { "東京都千代田区", "千代田１－" }, parts);
        // Mid is 1-based: start 4, length 2 of "abcdef" gives "de".
        Assert.Equal("de", NsStringUtil.Mid("abcdef", 4, 2));
    }
}
