/*
 * Repeat rule options for memos, with None as the zero default and an empty Description; the other
 * values use their own names as Description.
 */
using System.ComponentModel;

namespace NSMENU.Forms.Main.Header.Memo;

public enum MemoRepeatRuleOptionType
{
    [Description("")]
    None = 0,

    [Description("Day")]
    Day = 1,

    [Description("Month")]
    Month = 2,

    [Description("Weekday")]
    Weekday = 3,

    [Description("WeekOfMonth")]
    WeekOfMonth = 4
}
