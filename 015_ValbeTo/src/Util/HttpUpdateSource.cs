/*
 * Fetches update records from an HTTP server and downloads files through a ResilientDownloader,
 * turning every failure into null or false instead of an exception. The HttpClient has no overall
 * timeout, so a long download is limited only by the downloader's 10-second idle check, and the
 * record query shares that same client.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public class HttpUpdateSource : IUpdateSource
    {
        private readonly string serverBaseUrl;
        private readonly ResilientDownloader downloader;

        public HttpUpdateSource(string serverBaseUrl)
        {
            this.serverBaseUrl = serverBaseUrl;
            var httpClient = new HttpClient() { Timeout = Timeout.InfiniteTimeSpan };
            downloader = new ResilientDownloader(httpClient, TimeSpan.FromSeconds(10));
        }

        public async Task<List<VersionRecord>?> GetUpdateRecordsAsync(string currentVersion)
        {
            try
            {
                var url = $"{serverBaseUrl}/api/updates?fromVersion={currentVersion}";
                string json = await downloader.HttpClient.GetStringAsync(url);
                // Property names match case-sensitively by default, so the JSON must use Version
                // and Files; a body of null also yields null.
                return JsonSerializer.Deserialize<List<VersionRecord>>(json);
            }
            catch
            {
                return null;
            }
        }

        public async Task<bool> DownloadFileAsync(string url, string savePath)
        {
            try
            {
                await downloader.DownloadFileAsync(url, savePath);
                return true;
            }
            catch
            {
                // Every failure, including a receive timeout, becomes false.
                return false;
            }
        }
    }
}
