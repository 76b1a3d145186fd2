/*
 * Masks the local part of an e-mail address for display, keeping its first half visible and
 * replacing the rest with asterisks while the domain stays intact.
 */
namespace Galvetix.Utility.Util
{
    internal static class MaskString
    {
        public static string MaskMailAddress(string mail)
        {
            if (string.IsNullOrWhiteSpace(mail))
                return string.Empty;

            int atIndex = mail.IndexOf('@');
            // A missing @ or one at index 0 returns the input unchanged.
            if (atIndex <= 0)
                return mail; // 不正な形式ならそのまま返す

            string local = mail.Substring(0, atIndex);
            string domain = mail[atIndex..];

            int length = local.Length;

            // マスク文字数を算出（最低1文字は見せる）
            int visibleCount = Math.Max(1, length / 2);
            int maskCount = Math.Max(1, length - visibleCount);

            // ドメインとマスク部分が被らないよう、先頭から固定数を表示
            if (visibleCount + maskCount > length)
                maskCount = length - visibleCount;

            string masked = local[..visibleCount] + new string('*', maskCount) + domain;
            return masked;
        }
    }
}
