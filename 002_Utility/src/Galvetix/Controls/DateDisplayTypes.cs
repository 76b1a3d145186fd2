namespace Galvetix.Controls
{
    /// <summary>ucDate の表示範囲（年月日・年月・月単位）。別名は同じ表示。</summary>
    public enum DateDisplayType
    {
        /// <summary>CustomFormat のとおり</summary>
        Default,
        YearMonthDay,
        YYYYMMDD = YearMonthDay,
        Over1868 = YearMonthDay,
        Number = YearMonthDay,
        YearMonth,
        年月 = YearMonth,
        /// <summary>月単位（適用開始月など）：年月で表示・入力</summary>
        Month,
        /// <summary>年のみ</summary>
        GG03,
    }

    /// <summary>ucDate の年の表示（西暦・和暦）。別名は同じ表示。</summary>
    public enum YearDisplayType
    {
        Default,
        Western,
        Seireki = Western,
        WesternYear = Western,
        Wareki,
        Japanese = Wareki,
        East = Wareki,
        Gengo = Wareki,
        GengoYear = Wareki,
        表示 = Wareki,
    }
}
