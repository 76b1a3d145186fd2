// Stand-in for the GrapeCity.Win.Editors (InputMan) enums that the screens and the Galvetix.Controls
// wrappers use as property values. Every value a caller names is declared; names that mean the same
// rule share one meaning (see EditBase / MaxMinRule for how each is applied).
namespace GrapeCity.Win.Editors
{
    /// <summary>入力を許可するスペース（SingleByteSpace | DoubleByteSpace = Both）</summary>
    [Flags]
    public enum AllowSpace
    {
        None = 0, Disable = 0,
        SingleByteSpace = 1, Halfwidth = 1,
        DoubleByteSpace = 2, Fullwidth = 2,
        Both = 3,
    }

    /// <summary>MaxLength の単位：Byte/Octet は Shift-JIS のバイト数、Char/Character/Default は文字数</summary>
    public enum LengthUnit { Char, Character = Char, Default = Char, Byte, Octet = Byte }

    /// <summary>編集モード：Replace/Overwrite/Always は上書き、他は挿入</summary>
    public enum EditMode { Insert, InsertMode, InsertReadOnly, Off, Static, Replace, Overwrite, Always }

    /// <summary>値が最小値・最大値を外れたときの扱い（MaxMinRule 参照）</summary>
    public enum MaxMinBehavior
    {
        // 範囲に収める
        AdjustToMaxMin, AdjustValue, CorrectValue, Limit, LimitValue, MaxLimit, ModifyValue, Set, Stop, ConvertByPadding,
        // 入力を取り消し、直前の値に戻す
        CancelInput, RejectValue, Restore, Keep, UseLastValidValue, DontInput, IncreaseDecimalPart,
        // 最小値にする
        InputMin,
        // 反対側の端へ回る
        RollOver,
        // 空（null）にする
        Nullable,
        // 範囲を確かめない
        Ignore, Nothing,
    }

    /// <summary>ボタンの表示（外観のみ）</summary>
    public enum ButtonVisibility { NotShown, Never = NotShown, None = NotShown, Hidden = NotShown, Hide = NotShown }

    /// <summary>外観（受け取って保持する）</summary>
    public enum FlatStyleEx { Standard, Flat, Popup, WindowsXP, Office2019, Stylish }

    /// <summary>小数桁を超える値の丸め方（GcNumber.Round 参照）</summary>
    public enum RoundPattern
    {
        AwayFromZero, Round = AwayFromZero, Raund = AwayFromZero,
        ToEven, BankersRounding = ToEven,
        Truncate, Down = Truncate,
        Floor,
        Up,
        // 値はそのまま保持し、表示だけを小数桁に丸める
        Internal, ValueDefault = Internal,
    }

    /// <summary>符号：Positive/None/Hide は負の値を入力させない、他は正負とも可</summary>
    public enum ValueSignControl { Both, AllControl, NoControl, ValueSignDefault, MinusSign, NegativeMinusSign, Positive, None, Hide }

    public enum ExitOnLeftRightKey { None }

    /// <summary>フィールドの編集順（外観・キー操作のみ、受け取って保持する）</summary>
    public enum FieldsEditMode { Default, Normal, LeftToRight, Continue, Unrestricted, Keyboard, Unfixed }

    /// <summary>フォーカス取得時の全選択：None/False はしない、他は全選択</summary>
    public enum HighlightText { None, False = None, All, Always, WhenFocused }

    /// <summary>ふりがな出力：Clear は元の入力が空になるとふりがなも消す</summary>
    public enum ReadingStringOutputMode { Clear }
}
