/*
 * Checks KyUtil.RoundingForSyaho on yen amounts, and the cutoff and pay dates KyUtil derives from
 * a pay month and a group's day codes.
 */
using Galvetix.KyUtility;
using Xunit;

namespace Tests.Ky
{
    /// <summary>Rules the calculation rests on: insurance rounding by the 50-sen rule, and the pay-month dates.</summary>
    public class KyUtilRuleTests
    {
        [Theory]
        [InlineData(14970.50, "2", 51, 14970)]   // 法令どおり: 50 銭以下は切り捨て
        [InlineData(14970.51, "2", 51, 14971)]   //            50 銭を超えると切り上げ
        [InlineData(14970.01, "3", 51, 14971)]   // 切り上げ
        [InlineData(14970.99, "1", 51, 14970)]   // 切り捨て
        public void InsuranceIsRoundedToYen(double value, string method, int roundUpSen, int expected)
            => Assert.Equal(expected, KyUtil.RoundingForSyaho((decimal)value, method, roundUpSen));

        /// <summary>
        /// The arguments are pay month, 締日, 月度表示, 支払日, 支払月区分 and 支払休日区分. For example, 202405 with
        /// 締日 99 cuts off on 2024-05-31, and 支払日 15 with 支払月区分 2 gives 2024-06-15, moved by 支払休日区分
        /// 1 or 2.
        /// </summary>
        [Theory]
        [InlineData("202402", "31", "1", "25", "2", "0", "2024-02-29", "2024-03-25")]   // 締日が月にない日は末日
        [InlineData("202405", "20", "1", "99", "1", "0", "2024-05-20", "2024-05-31")]   // 支払日 99 = 末日
        [InlineData("202405", "99", "1", "15", "2", "1", "2024-05-31", "2024-06-14")]   // 6/15 は土曜 → 前の平日
        [InlineData("202405", "99", "1", "15", "2", "2", "2024-05-31", "2024-06-17")]   //             → 後の平日
        public void PayMonthGivesCutoffAndPayDay(string ym, string closeDay, string dispId, string payDay, string payMonthId, string holidayId, string cutoff, string pay)
        {
            // The cutoff found here is the base GetPayDate counts from, so a wrong cutoff also
            // shifts the pay day.
            var c = KyUtil.GetCutoffDateFromPayYm(ym, closeDay, dispId);
            Assert.Equal(DateTime.Parse(cutoff), c);
            Assert.Equal(DateTime.Parse(pay), KyUtil.GetPayDate(payDay, payMonthId, c, holidayId));
        }
    }
}
