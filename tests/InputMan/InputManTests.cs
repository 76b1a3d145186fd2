/*
 * Checks the value rules of GcNumber, GcDate, GcTextBox and GcComboBox and the focus moves of
 * GcShortcut. Each test builds one editor with its settings, feeds input through Type or
 * BeginEdit, InsertInput and EndEdit, and compares Value and Text with what the screens expect.
 */
using System.Data;
using GrapeCity.Win.Editors;
using Xunit;

// The input rules of the InputMan stand-in that the screens rely on, driven through the editors' own
// input path (typed/pasted text → InsertInput, leaving the field → EndEdit).
public class InputManTests
{
    /// <summary>
    /// SelectAll comes first, so the text replaces the whole field as a paste over a selection
    /// would.
    /// </summary>
    private static void Type(EditBase editor, string text)
    {
        editor.SelectAll();
        editor.InsertInput(text);
    }

    [Theory]
    [InlineData(RoundPattern.AwayFromZero, "1.235", "1.24")]
    [InlineData(RoundPattern.ToEven, "1.225", "1.22")]
    [InlineData(RoundPattern.Truncate, "-1.239", "-1.23")]
    [InlineData(RoundPattern.Floor, "-1.231", "-1.24")]
    [InlineData(RoundPattern.Up, "1.231", "1.24")]
    [InlineData(RoundPattern.Internal, "1.235", "1.235")]
    public void NumberRoundsToItsDecimalDigits(RoundPattern pattern, string given, string kept)
    {
        // NegativeLength holds the decimal digits here (0 in the digit-count test refuses "1.5").
        // For example, Floor takes -1.231 down to -1.24, while Truncate takes -1.239 toward zero
        // to -1.23.
        var num = new GcNumber { NegativeLength = 2, RoundPattern = pattern, Value = decimal.Parse(given) };
        Assert.Equal(decimal.Parse(kept), num.Value);
        // Text always shows two decimals rounded away from zero, so the Internal case keeps Value
        // 1.235 but shows "1.24".
        Assert.Equal(Math.Round(decimal.Parse(kept), 2, MidpointRounding.AwayFromZero).ToString("0.00"), num.Text);
    }

    [Theory]
    [InlineData(MaxMinBehavior.AdjustToMaxMin, "150", 100)]
    [InlineData(MaxMinBehavior.AdjustToMaxMin, "5", 10)]
    [InlineData(MaxMinBehavior.CancelInput, "150", 50)]
    [InlineData(MaxMinBehavior.RejectValue, "5", 50)]
    [InlineData(MaxMinBehavior.RollOver, "150", 10)]
    [InlineData(MaxMinBehavior.Nullable, "5", null)]
    public void NumberOutsideMinMaxFollowsMaxMinBehavior(MaxMinBehavior behavior, string typed, int? expected)
    {
        // Value starts at 50, which CancelInput and RejectValue leave in place. For example,
        // RollOver turns 150 into MinValue 10, and Nullable turns 5 into null.
        var num = new GcNumber { MinValue = 10, MaxValue = 100, MaxMinBehavior = behavior, Value = 50 };
        num.BeginEdit();
        Type(num, typed);
        num.EndEdit();
        Assert.Equal(expected, (int?)num.Value);
    }

    [Fact]
    public void NumberKeysKeepDigitCountsAndSignAndShowFieldFormat()
    {
        // PositiveLength 3 allows three integer digits, and the 00 in FieldFormat pads, so 7 shows
        // as "07" and -5 as "-05".
        var num = new GcNumber { PositiveLength = 3, NegativeLength = 0, ValueSign = ValueSignControl.Positive, FieldFormat = "00,,,-," };
        num.BeginEdit();
        Assert.False(num.InsertInput("1234"));   // 4 integer digits
        Assert.False(num.InsertInput("1.5"));    // no decimal digits
        Assert.True(num.InsertInput("-７"));     // minus refused, full-width digit taken
        num.EndEdit();
        Assert.Equal(7m, num.Value);
        Assert.Equal("07", num.Text);
        // Assigning Value directly is not refused by ValueSign, as the typed minus was.
        num.Value = -5;
        Assert.Equal("-05", num.Text);
        num.FieldFormat = "#,##0,,,▲,";           // the format's own grouping comma stays
        num.Value = -12345;
        Assert.Equal("▲12,345", num.Text);
    }

    [Fact]
    public void DateReadsTypedTextAndShowsItsFormat()
    {
        // MinDate is the bound the S630101 case is raised to; each case types over the whole field
        // and commits with EndEdit.
        var date = new GcDate { Format = "ggg ee年MM月dd日", MinDate = new DateTime(1989, 1, 8), MaxDate = new DateTime(2099, 12, 31) };
        Type(date, "20250207");
        date.EndEdit();
        Assert.Equal(new DateTime(2025, 2, 7), date.Value);
        Assert.Equal("令和 07年02月07日", date.Text);

        Type(date, "平成31年4月30日");
        date.EndEdit();
        Assert.Equal("平成 31年04月30日", date.Text);

        Type(date, "R010501");
        date.EndEdit();
        Assert.Equal(new DateTime(2019, 5, 1), date.Value);

        Type(date, "2025/02/30");                  // no such day: the last value stays
        date.EndEdit();
        Assert.Equal(new DateTime(2019, 5, 1), date.Value);

        Type(date, "S630101");                     // before MinDate: brought to it
        date.EndEdit();
        Assert.Equal(new DateTime(1989, 1, 8), date.Value);

        // Changing Format re-renders the current value without new input.
        date.Format = "yyyy年 MM月 dd日";
        Assert.Equal("1989年 01月 08日", date.Text);
    }

    [Theory]
    [InlineData(LengthUnit.Byte, 5, "あいう", "あい")]
    [InlineData(LengthUnit.Byte, 5, "ｱｲｳｴｵｶ", "ｱｲｳｴｵ")]
    [InlineData(LengthUnit.Char, 4, "あいうえお", "あいうえ")]
    public void TextMaxLengthCountsBytesOrCharacters(LengthUnit unit, int max, string typed, string kept)
    {
        // Byte counts a full-width character as two: "あい" is 4 bytes and a third character would
        // make 6, over 5. A half-width ｱ counts as one, so five are kept.
        var txt = new GcTextBox { MaxLength = max, MaxLengthUnit = unit };
        Type(txt, typed);
        Assert.Equal(kept, txt.Text);
    }

    [Theory]
    [InlineData(AllowSpace.None, "", "a b　c", "abc")]
    [InlineData(AllowSpace.SingleByteSpace, "", "a b　c", "a b c")]
    [InlineData(AllowSpace.DoubleByteSpace, "", "a b　c", "a　b　c")]
    [InlineData(AllowSpace.Both, "", "a b　c", "a b　c")]
    [InlineData(AllowSpace.Both, "A9", "ａb１-Z", "AB1Z")]
    [InlineData(AllowSpace.None, "#", "03-1234(5)x", "03-1234(5)")]
    public void TextKeepsAllowedSpacesAndFormatCharacters(AllowSpace space, string format, string typed, string kept)
    {
        // In the "A9" case, full-width ａ and １ become half-width, b is upper-cased and - is
        // dropped. With "#", the digits, - and brackets stay and x is dropped.
        var txt = new GcTextBox { AllowSpace = space, Format = format };
        Type(txt, typed);
        Assert.Equal(kept, txt.Text);
    }

    [Fact]
    public void ComboLooksUpValuesAndSelectedText()
    {
        var table = new DataTable();
        table.Columns.Add("code");
        table.Columns.Add("name");
        table.Rows.Add("01", "本社");
        table.Rows.Add("02", "支店");
        // The combo sits on a form because a WinForms list control takes its BindingContext from
        // its parent before DataSource can fill it.
        using var form = new Form();
        var combo = new GcComboBox();
        form.Controls.Add(combo);
        combo.DisplayMember = "name";
        combo.ValueMember = "code";
        combo.DataSource = table;

        combo.SelectedValue = "02";
        Assert.Equal(1, combo.SelectedIndex);
        Assert.Equal("支店", combo.SelectedText);
        combo.SelectedIndex = 0;
        Assert.Equal("01", combo.SelectedValue);
    }
}

public class GcShortcutTests
{
    /// <summary>
    /// OnKeyDown is protected, so it is called by reflection to deliver a key without real keyboard
    /// input.
    /// </summary>
    private static void Press(Control control, Keys keys) =>
        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(control, new object[] { new KeyEventArgs(keys) });

    [Fact]
    public void EnterAndShiftEnterMoveTheFocus()
    {
        using var form = new Form();
        var boxes = new[] { new CheckBox(), new CheckBox(), new CheckBox() };
        form.Controls.AddRange(boxes);
        var shortcut = new GcShortcut();
        foreach (var box in boxes)
            shortcut.SetShortcuts(box, new ShortcutCollection { { Keys.Enter, shortcut, "NextControl" }, { Keys.Shift | Keys.Enter, shortcut, "PreviousControl" } });
        // The form is shown so its boxes can take focus.
        form.Show();
        boxes[1].Focus();

        Press(boxes[1], Keys.Enter);
        Assert.True(boxes[2].Focused);
        Press(boxes[2], Keys.Shift | Keys.Enter);
        Assert.True(boxes[1].Focused);
    }
}
