/*
 * Converts boxed cell values to string or bool, returning an empty string or false instead of
 * throwing when the value is null or of another type.
 */
namespace MIDATRO
{
    /// <summary>
    /// objectクラス拡張
    /// </summary>
    static class objectExtensions
    {
        /// <summary>
        /// object型からstring型に変換
        /// </summary>
        /// <param name="obj">対象object型</param>
        /// <returns></returns>
        public static string ConvertString(this object obj)
        {
            string ret = "";

            //セルにデータが入っているのかを確認
            if (obj?.GetType() == typeof(string))
            {
                if (obj != null)
                {
                    ret = (string)obj;
                }
            }

            return ret;
        }

        /// <summary>
        /// object型からbool型に変換
        /// </summary>
        /// <param name="obj">対象object型</param>
        /// <returns></returns>
        public static bool ConvertBool(this object obj)
        {
            bool ret = false;

            // A boxed true or false passes through unchanged, and anything else, including null,
            // gives false.
            if (obj is bool result)
            {
                ret = result;
            }

            return ret;
        }
    }
}
