/*
 * Computes a file's SHA-256 digest as lowercase hex and compares it with an expected value.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public static class FileHelper
    {
        // SHA256検証
        public static async Task<bool> VerifyDownloadedFile(string filePath, string expectedHash)
        {
            var computedHash = await ComputeHashAsync(filePath);
            // The comparison is exact and case-sensitive, so expectedHash must be 64 lowercase hex
            // digits without separators.
            return computedHash == expectedHash;
        }

        public static async Task<string> ComputeHashAsync(string filePath)
        {
            using var sha256 = SHA256.Create();
            using var stream = File.OpenRead(filePath);
            // Task.Run moves the hashing off the caller's thread.
            byte[] hashBytes = await Task.Run(() => sha256.ComputeHash(stream));
            return BitConverter.ToString(hashBytes).Replace("-", "").ToLower();
        }
    }
}
