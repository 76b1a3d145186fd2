/*
 * Decides whether a failed operation may still be rolled back: SqlException numbers 233 and 64
 * return no, and every other exception returns yes.
 */
using Microsoft.Data.SqlClient;

namespace Galvetix.Utility.Database
{
    internal static class TransactionPolicy
    {
        public static bool CanRollback(Exception ex)
        {
            if (ex is SqlException sqlEx)
            {
                if (sqlEx.Number == 233 || sqlEx.Number == 64)
                    return false;
            }

            return true;
        }
    }
}
