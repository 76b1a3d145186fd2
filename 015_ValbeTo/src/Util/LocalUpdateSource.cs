/*
 * Reads updates from a local folder whose subfolders are named by version, each holding an
 * update.json that deserialises to a VersionRecord. Records from folders newer than the current
 * version are collected and sorted, and files are copied from paths relative to the same root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public class LocalUpdateSource : IUpdateSource
    {
        private readonly string localRoot;

        public LocalUpdateSource(string localRoot)
        {
            this.localRoot = localRoot;
        }

        public async Task<List<VersionRecord>?> GetUpdateRecordsAsync(string currentVersion)
        {
            var allRecords = new List<VersionRecord>();

            try
            {
                // An unparseable currentVersion throws here and the outer catch returns null.
                var current = new Version(currentVersion);
                var dirs = Directory.GetDirectories(localRoot);

                foreach (var dir in dirs)
                {
                    // Every subfolder name must parse as a Version; a name such as backup throws
                    // and the outer catch returns null for the entire scan. Example: current 1.2
                    // with folders 1.1, 1.3 and 2.0 collects 1.3 and 2.0; note 1.2.0 also counts
                    // as newer than 1.2.
                    var ver = new Version(Path.GetFileName(dir));
                    if (current.CompareTo(ver) < 0)
                    {
                        string jsonPath = Path.Combine(dir, "update.json");
                        if (File.Exists(jsonPath))
                        {
                            // An unreadable or invalid update.json only skips that folder.
                            try
                            {
                                string json = await Task.Run(() => File.ReadAllText(jsonPath));
                                var record = JsonSerializer.Deserialize<VersionRecord>(json);
                                if (record != null)
                                {
                                    allRecords.Add(record);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Ordering uses each record's own Version, not its folder name, and records
                // without a parseable Version are dropped only when there are two or more.
                if (allRecords.Count > 1)
                {
                    allRecords = allRecords
                        .Where(r => Version.TryParse(r.Version, out _))
                        .OrderBy(r => Version.Parse(r.Version))
                        .ToList();
                }

                // Finding no records returns null, the same result as a failure.
                return allRecords.Count > 0 ? allRecords : null;
            }
            catch
            {
                return null;
            }
        }

        public Task<bool> DownloadFileAsync(string path, string savePath)
        {
            try
            {
                string combined = PathHelper.CombinePathOrUrl(localRoot, path);

                if (!File.Exists(combined))
                {
                    return Task.FromResult(false);
                }

                // The copy overwrites any existing savePath.
                File.Copy(combined, savePath, true);
                return Task.FromResult(true);
            }
            catch
            {
                return Task.FromResult(false);
            }
        }
    }
}
