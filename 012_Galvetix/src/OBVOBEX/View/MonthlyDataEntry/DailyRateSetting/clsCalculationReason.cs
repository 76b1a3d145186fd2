namespace OBVOBEX.View.MonthlyDataEntry.DailyRateSetting
{
    /// <summary>支給自動計算区分。「All3」</summary>
    static class clsCalculationReason
    {
        /// <summary> 支給自動計算区分「所定」</summary>
        public const string CalcMethod_SYOTEI = "1";
        /// <summary> 支給自動計算区分「月固定」</summary>
        public const string CalcMethod_MONTH = "2";
        /// <summary> 支給自動計算区分「暦」</summary>
        public const string CalcMethod_CALENDAR = "3";
    }
}
