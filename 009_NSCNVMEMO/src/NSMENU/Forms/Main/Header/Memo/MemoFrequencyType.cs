/*
 * Memo repeat frequencies from daily to yearly, with None as the zero default and an empty
 * Description.
 */
using System.ComponentModel;

namespace NSMENU.Forms.Main.Header.Memo;
public enum MemoFrequencyType
{
    [Description("")]
    None = 0,

    [Description("Daily")]
    Daily = 1,

    [Description("Weekly")]
    Weekly = 2,

    [Description("Monthly")]
    Monthly = 3,

    [Description("Yearly")]
    Yearly = 4
}
