using System;
using System.Collections.Generic;
using System.IO;

namespace ValbeTo.Util
{
    public static class PathHelper
    {
        /// <summary>
        /// ローカルパスまたはリモートURLに対応したパス結合処理。
        /// </summary>
        /// <param name="basePath">ローカルまたはリモートURLの基点</param>
        /// <param name="segments">相対パス・ファイル名の配列</param>
        /// <returns>結合された完全なパスまたはURL</returns>
        public static string CombinePathOrUrl(string basePath, params string[] segments)
        {
            // With no base, only the segments are combined.
            if (string.IsNullOrEmpty(basePath)) return Path.Combine(segments); // フォールバック

            if (basePath.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ||
                basePath.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                // Web パスの場合（Unix形式）
                string result = basePath.TrimEnd('/');
                foreach (var seg in segments)
                {
                    if (!string.IsNullOrEmpty(seg))
                        result += "/" + seg.Trim('/');
                }
                return result;
            }
            else
            {
                // ローカルパスの場合（Windows形式）
                var pathParts = new List<string> { basePath };
                pathParts.AddRange(segments);
                // A rooted segment makes Path.Combine discard everything before it.
                return Path.Combine(pathParts.ToArray());
            }
        }
    }
}
