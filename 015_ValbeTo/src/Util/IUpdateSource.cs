/*
 * Contract for update sources: list update records for a given version, and fetch one file,
 * reporting success as a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public interface IUpdateSource
    {
        // 複数の更新情報をまとめて取得
        Task<List<VersionRecord>?> GetUpdateRecordsAsync(string currentVersion);

        // 個別ファイルのDL
        Task<bool> DownloadFileAsync(string urlOrPath, string savePath);

    }
}
