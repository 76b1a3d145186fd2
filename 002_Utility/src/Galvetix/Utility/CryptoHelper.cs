/*
 * Encrypts and decrypts strings with Windows DPAPI (ProtectedData) in the CurrentUser scope, so
 * stored Base64 text can be turned back only under the same Windows user account. Decrypt reverses
 * Encrypt step by step, and IsEncrypted relies on Decrypt to decide whether a value is already
 * protected.
 */
using System.Security.Cryptography;
using System.Text;

namespace Galvetix.Utility;

internal static class CryptoHelper
{
    /// <summary>
    /// 文字列を暗号化して返す
    /// </summary>
    /// <param name="plainText">任意の文字列</param>
    /// <returns>文字列を暗号化して返す</returns>
    public static string Encrypt(string plainText)
    {
        byte[] data = Encoding.UTF8.GetBytes(plainText);
        // No extra entropy is passed, so the user account alone is enough to unprotect the data.
        byte[] encrypted = ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser);

        return Convert.ToBase64String(encrypted);
    }
    /// <summary>
    /// 文字列を復号して返す
    /// </summary>
    /// <param name="encryptedText">暗号化された文字列</param>
    /// <returns>復号後の文字列</returns>
    public static string Decrypt(string encryptedText)
    {
        byte[] encryptedData = Convert.FromBase64String(encryptedText);
        byte[] decrypted = ProtectedData.Unprotect(encryptedData, null, DataProtectionScope.CurrentUser);

        return Encoding.UTF8.GetString(decrypted);
    }
    /// <summary>
    /// 暗号化されているか判定
    /// </summary>
    /// <param name="value">文字列</param>
    /// <returns>boolean</returns>
    public static bool IsEncrypted(string value)
    {
        try
        {
            // Any failure counts as "not encrypted", whether the input is not valid Base64 or
            // DPAPI rejects it.
            _ = Decrypt(value);
            return true;
        }
        catch
        {
            return false;
        }
    }
}
