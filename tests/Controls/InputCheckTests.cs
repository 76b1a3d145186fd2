using System.Data;
using Galvetix.Controls;
using GrapeCity.Win.Editors;
using Xunit;

// DataCheck of the input controls: mandatory, length and range errors, the message shown and the
// error state cleared again once the input is right.
public class InputCheckTests
{
    [Fact]
    public void TextBoxChecksMandatoryAndByteLength()
    {
        var txt = new ucTextBox { Mandatory = true, MaxLength = 6, MaxLengthUnit = LengthUnit.Byte };

        Assert.False(txt.DataCheck());
        Assert.Equal("入力は必須です。", txt.ErrorMessage);
        Assert.True(txt.errorState);

        txt.InputText = "事業所名";   // 4 full-width characters = 8 bytes
        Assert.False(txt.DataCheck());
        Assert.Equal("6文字以内（全角文字は最大3文字）で入力してください。", txt.ErrorMessage);

        txt.InputText = "事業ab";     // 6 bytes
        Assert.True(txt.DataCheck());
        Assert.False(txt.errorState);
        Assert.Equal("", txt.ErrorMessage);
    }

    [Fact]
    public void TextBoxCountsCharactersUnlessByteUnit()
    {
        var txt = new ucTextBox { MaxLength = 3, MaxLengthUnit = LengthUnit.Char, InputText = "事業所" };
        Assert.True(txt.DataCheck());
        txt.InputText = "事業所名";
        Assert.False(txt.DataCheck());
        Assert.Equal("3文字以内で入力してください。", txt.ErrorMessage);
    }

    [Fact]
    public void NumberChecksMandatoryAndRange()
    {
        var num = new ucNumber { Mandatory = true, MinValue = 1, MaxValue = 31 };

        Assert.False(num.DataCheck());
        Assert.Equal("入力は必須です。", num.ErrorMessage);

        num.InputValue = 32;
        Assert.False(num.DataCheck());
        Assert.Equal("1～31の範囲で入力してください。", num.ErrorMessage);

        num.InputValue = 31;
        Assert.True(num.DataCheck());
        Assert.False(num.errorState);
    }

    [Fact]
    public void DateChecksMandatoryAndRange()
    {
        var dt = new ucDate { Mandatory = true, MinDate = new DateTime(2020, 1, 1), MaxDate = new DateTime(2030, 12, 31) };

        Assert.False(dt.DataCheck());
        Assert.Equal("入力は必須です。", dt.ErrorMessage);

        dt.ValueYmd = "20190430";
        Assert.False(dt.DataCheck());
        Assert.Equal("2020/01/01～2030/12/31の範囲で入力してください。", dt.ErrorMessage);

        dt.ValueYmd = "20250207";
        Assert.True(dt.DataCheck());
        Assert.Equal(new DateTime(2025, 2, 7), dt.Value);
    }

    [Fact]
    public void ComboBoxSelectsByValueAfterShowControl()
    {
        var dt = new DataTable();
        dt.Columns.Add("Value");
        dt.Columns.Add("Text");
        dt.Columns.Add("Kana");
        dt.Rows.Add("01", "東京", "トウキョウ");
        dt.Rows.Add("27", "大阪", "オオサカ");
        var cmb = new ucComboBox { MultiColumnDispIndex = "0,1", Mandatory = true };

        cmb.ShowControl(dt);
        cmb.SelectValue = "27";

        Assert.Equal(1, cmb.SelectIndex);
        Assert.Equal("27:大阪", cmb.SelectText);

        cmb.SelectValue = "99";   // no such row: nothing selected, and the mandatory check fails
        Assert.Equal(-1, cmb.SelectIndex);
        Assert.Equal("", cmb.SelectValue);
        Assert.False(cmb.DataCheck());
    }
}
