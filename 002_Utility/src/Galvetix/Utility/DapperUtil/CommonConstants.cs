/*
 * Supplies the fallback values that model fields start with.
 */
namespace Galvetix.Utility.DapperUtil
{
    /// <summary>モデルの項目の初期値</summary>
    public static class CommonConstants
    {
        public const string DefaultString = "";
        /// <summary>
        /// static readonly rather than const, because a DateTime cannot be a constant.
        /// </summary>
        public static readonly DateTime DefaultDateTime = DateTime.MinValue;
        public const decimal DefaultDecimal = 0m;
        public const int DefaultInt = 0;
        public const long DefaultLong = 0L;
        /// <summary>フラグのオフ（"0"）</summary>
        public const string FlagOff = "0";
        public const string DefaultCustomerId = "";
    }
}
