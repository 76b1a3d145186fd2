/*
 * Removes expired one-time passwords from TwoStepOtps but keeps each row for a day after its
 * expiry; the delete runs through DbExecutionHelper on its own non-system connection and
 * transaction.
 */
using Galvetix.Utility.Database.manipulator;
using System.Text;

namespace Galvetix.Utility.Database.Repository
{
    public class TwoStepOtpRepository
    {
        /// <summary>
        /// OTP状態
        /// </summary>
        private enum OtpStatus
        {
            Active = 0,
            Used = 1,
            Expired = 2,
            Locked = 3
        }

        public static async Task CleanupOtpAsync()
        {
            var sb = new StringBuilder();

            //--------------------- OTP削除 ---------------------//
            sb.AppendLine("DELETE FROM TwoStepOtps");
            // The cutoff is now minus one day: a code that expired 2 hours ago stays, and one that
            // expired 25 hours ago is deleted.
            sb.AppendLine("WHERE ExpiresAt < DATEADD(day, -1, SYSDATETIME())");

            //--------------------- 実行 ---------------------//
            await DbExecutionHelper.ExecuteAsync(sb.ToString());
        }
    }
}
