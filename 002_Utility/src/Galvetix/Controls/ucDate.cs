using System.ComponentModel;
using System.Globalization;
using GrapeCity.Win.Editors;

namespace Galvetix.Controls
{
    /// <summary>
    /// 日付入力（GcDate を包む）。表示は DateDisplayType（年月日・年月…）と YearDisplayType（西暦・和暦）で決まる。
    /// DataCheck は必須と MinDate～MaxDate の範囲を確かめる。
    /// </summary>
    [DefaultEvent("UcDate_LostFocus")]
    public class ucDate : ucInputBase
    {
        private readonly GcDate date = new GcDate { BorderStyle = BorderStyle.None };
        private DateDisplayType dateDisplayType = DateDisplayType.YearMonthDay;
        private YearDisplayType yearDisplayType = YearDisplayType.Western;
        private string customFormat = "yyyy/MM/dd";
        private string yearFormat = "yyyy年";
        private string monthFormat = "MM月";
        private string dayFormat = "dd日";

        public event EventHandler UcDate_LostFocus;

        public ucDate()
        {
            SetInputArea(date);
            date.LostFocus += (s, e) => UcDate_LostFocus?.Invoke(this, e);
            ApplyFormat();
        }

        /// <summary>日付（未入力は null）</summary>
        public DateTime? Value
        {
            get => date.Value;
            set => date.Value = value;
        }

        /// <summary>日付の yyyyMMdd 文字列（未入力は ""）</summary>
        public string ValueYmd
        {
            get => date.Value?.ToString("yyyyMMdd", CultureInfo.InvariantCulture) ?? "";
            set => date.Value = ParseYmd(value);
        }

        /// <summary>表示中の文字列</summary>
        public string ValueString
        {
            get => date.Text;
            set => date.Value = string.IsNullOrWhiteSpace(value) ? (DateTime?)null
                : DateTime.TryParse(value, CultureInfo.GetCultureInfo("ja-JP"), DateTimeStyles.None, out var d) ? d : ParseYmd(value);
        }

        public DateDisplayType DateDisplayType { get => dateDisplayType; set { dateDisplayType = value; ApplyFormat(); } }

        public YearDisplayType YearDisplayType { get => yearDisplayType; set { yearDisplayType = value; ApplyFormat(); } }

        public string CustomFormat { get => customFormat; set { customFormat = value ?? ""; ApplyFormat(); } }

        public string YearFormat { get => yearFormat; set { yearFormat = value ?? ""; ApplyFormat(); } }

        public string MonthFormat { get => monthFormat; set { monthFormat = value ?? ""; ApplyFormat(); } }

        public string DayFormat { get => dayFormat; set { dayFormat = value ?? ""; ApplyFormat(); } }

        public DateTime MinDate { get => date.MinDate; set => date.MinDate = value; }

        public DateTime MaxDate { get => date.MaxDate; set => date.MaxDate = value; }

        public MaxMinBehavior MaxMinBehavior { get => date.MaxMinBehavior; set => date.MaxMinBehavior = value; }

        public EditMode EditMode { get => date.EditMode; set => date.EditMode = value; }

        public ExitOnLeftRightKey ExitOnLeftRightKey { get => date.ExitOnLeftRightKey; set => date.ExitOnLeftRightKey = value; }

        public FieldsEditMode FieldsEditMode { get; set; } = FieldsEditMode.Default;

        public new HighlightText HighlightText { get => date.HighlightText; set => date.HighlightText = value; }

        public bool ReadOnly { get => date.ReadOnly; set => date.ReadOnly = value; }

        public override bool ExitOnLastChar { get => date.ExitOnLastChar; set => date.ExitOnLastChar = value; }

        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public char PromptChar { get; set; } = ' ';

        public bool AllowCalendar { get; set; }

        public bool CalendarZoom { get; set; }

        public bool SideButtonDisp { get; set; }

        /// <summary>利用者が和暦・西暦を切り替えられる</summary>
        public bool AllowYearDisplayTypeChange { get; set; }

        public Color ChkBackColor { get; set; } = Color.White;

        public Color DirectBgColor { get; set; } = Color.White;

        public string HelpMessage { get; set; } = "";

        /// <summary>年の表示を切り替える（true = 和暦）</summary>
        public void SetYearDisplayType(bool wareki)
        {
            YearDisplayType = wareki ? YearDisplayType.Wareki : YearDisplayType.Western;
        }

        public EditBase getInputArea() => date;

        public override bool DataCheck()
        {
            var value = Value;
            if (value == null)
            {
                if (Mandatory)
                {
                    SetMessage(MandatoryMessage, true);
                    return false;
                }
            }
            else if (value.Value.Date < MinDate.Date || value.Value.Date > MaxDate.Date)
            {
                SetMessage($"{MinDate:yyyy/MM/dd}～{MaxDate:yyyy/MM/dd}の範囲で入力してください。", true);
                return false;
            }
            SetMessage("", false);
            return true;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            date.TextAlign = ToHorizontal(ContentAlignment);
            base.OnLayout(e);
        }

        /// <summary>表示の種類から GcDate の書式を作る</summary>
        private void ApplyFormat()
        {
            bool wareki = yearDisplayType == YearDisplayType.Wareki;
            string year = wareki ? "gggee年" : (yearFormat.Length > 0 ? yearFormat : "yyyy年");
            string format;
            switch (dateDisplayType)
            {
                case DateDisplayType.YearMonth:
                case DateDisplayType.Month: format = year + monthFormat; break;
                case DateDisplayType.GG03: format = year; break;
                case DateDisplayType.YearMonthDay: format = year + monthFormat + dayFormat; break;
                default:
                    format = customFormat.Length > 0 ? customFormat : "yyyy/MM/dd";
                    if (wareki) format = format.Replace("yyyy", "gggee");
                    break;
            }
            date.Format = format;
        }

        private static DateTime? ParseYmd(string value)
        {
            string s = (value ?? "").Trim().Replace("/", "").Replace("-", "");
            if (s.Length == 6) s += "01";
            return DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : (DateTime?)null;
        }
    }
}
