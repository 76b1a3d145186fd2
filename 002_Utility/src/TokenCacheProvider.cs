/*
 * Saves an MSAL token cache to a per-environment file under the local application data folder, and
 * deletes those files to force a fresh sign-in. EnableSerialization binds the first token cache it
 * receives to an MsalCacheHelper kept in a static field and ignores every later call. Its files
 * are named msal_cache_<envKey>_Lunoma.dat. DeleteCache removes every msal_cache_*.dat file in
 * that folder, so the caches for all environments are cleared at once.
 */
using Microsoft.Identity.Client.Extensions.Msal;
using Microsoft.Identity.Client;
using Ns.Common;
using static Ns.Common.NsLog;
using System.Linq.Expressions;
using System;
using System.IO;
using System.Windows.Forms;
using Ns.Common.Function;
using System.Security.Cryptography;
using System.Text;
using System.Runtime.CompilerServices;
using Azure.Core;

public static class TokenCacheProvider
{
    private static MsalCacheHelper _cacheHelper;

    public static void EnableSerialization(ITokenCache tokenCache, string envKey)
    {
        // Only the first call takes effect: a later token cache, or a different envKey, is never
        // registered.
        if (_cacheHelper != null)
            return; // 1回だけ登録

        string cacheKey = envKey + "_" + "Lunoma";

        // 保存先ディレクトリ
        string cacheDir = GetCachePath();
        System.IO.Directory.CreateDirectory(cacheDir);

        // ファイル名は環境ごとに分離
        var storageProps = new StorageCreationPropertiesBuilder("msal_cache_"+cacheKey+".dat", cacheDir)
            .Build();

        // Blocks on the async creation of the cache helper.
        _cacheHelper = MsalCacheHelper.CreateAsync(storageProps).Result;
        _cacheHelper.RegisterCache(tokenCache);
    }

    /// <summary>
    /// SHA-256 of the RDP user name, or of a fixed seed when that name is null, written as 64
    /// lowercase hex characters.
    /// </summary>
    private static string GetUserHash()
    {      
        string seed = NsSystem.GetRdpUserName()  ?? "|NsNext";

        using var sha = SHA256.Create();
        return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(seed))).Replace("-", "").ToLower();
    }

    private static string GetCachePath()
    {
        // 例: C:\Users\xxx\AppData\Local\Rennolia\MsalCache
        return Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Rennolia",
            "MsalCache"
        );
    }
    /// <summary>
    /// Deletes the cache files only. Errors from File.Delete are not caught here, and the success
    /// message is logged even when the folder does not exist.
    /// </summary>
    public static void DeleteCache()
    {
        // 保存されているキャッシュファイルの場所
        string cacheDir = GetCachePath();

        // ファイルが存在すれば削除
        if (Directory.Exists(cacheDir))
        {
            // These are the per-environment files in MsalCache that EnableSerialization writes.
            foreach (string cacheFilePath in Directory.GetFiles(cacheDir, "msal_cache_*.dat"))
            {
                File.Delete(cacheFilePath);
            }
        }

        NsLogger.Info("MSALキャッシュを削除しました（強制ログイン用）");
    }

}
