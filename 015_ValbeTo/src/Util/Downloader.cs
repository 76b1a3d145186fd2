/*
 * Provides a plain HTTP file download that streams the response body straight to disk, plus a
 * wrapper that repeats it after failures with a fixed one-second pause. One static HttpClient is
 * shared by all calls.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public static class Downloader
    {
        public static readonly HttpClient client = new HttpClient();

        public static async Task DownloadFile(string url, string destination)
        {
            // ResponseHeadersRead returns as soon as headers arrive, so the body is streamed
            // rather than buffered in memory.
            using var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
            response.EnsureSuccessStatusCode();

            using var stream = await response.Content.ReadAsStreamAsync();
            // FileMode.Create overwrites any existing file at destination.
            using var fileStream = new FileStream(destination, FileMode.Create, FileAccess.Write, FileShare.None);
            await stream.CopyToAsync(fileStream);
        }

        // 再試行付きダウンロード
        public static async Task DownloadFileWithRetry(string url, string destination, int retryCount = 3)
        {
            // With retryCount 3, failures on attempts 0 and 1 wait and retry, while the filter
            // lets attempt 2's exception escape; a retryCount of 0 or less downloads nothing.
            for (int attempt = 0; attempt < retryCount; attempt++)
            {
                try
                {
                    await DownloadFile(url, destination);
                    break;
                }
                catch when (attempt < retryCount - 1)
                {
                    await Task.Delay(1000); // 少し待ってから再試行
                }
            }
        }
    }
}
