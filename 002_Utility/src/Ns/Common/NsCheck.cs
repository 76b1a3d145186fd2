namespace Ns.Common
{
    /// <summary>値チェックの共通処理</summary>
    public static class NsCheck
    {
        /// <summary>
        /// DB に置ける日付か。NsConvert.toDateTime の既定値（1800/01/01 の「日付なし」、9999/12/31 の「期限なし」）と
        /// それより外の日付（DateTime.MinValue など）は false。
        /// </summary>
        public static bool IsDBDate(object? value)
        {
            DateTime date = NsConvert.toDateTime(value, "D");
            return date > NsConvert.DefaultDate && date < NsConvert.DefaultHighDate;
        }

        /// <summary>SH（旧台帳）側へ書ける日付か：明治以降の DB 日付</summary>
        public static bool IsDateSh(DateTime value)
        {
            return IsDBDate(value) && value >= new DateTime(1868, 1, 25);
        }
    }
}
