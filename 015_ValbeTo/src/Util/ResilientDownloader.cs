/*
 * Downloads one HTTP resource to a file while guarding against stalled transfers: each read is
 * raced against a fixed receive timeout, so the limit applies to pauses between chunks, not to
 * total time. Data goes to a .part file that becomes the target only after the whole body is read,
 * so a failed download leaves any existing target untouched. The exposed HttpClient lets callers
 * send other requests on the same client.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace ValbeTo.Util
{
    public class ResilientDownloader
    {
        private readonly HttpClient _httpClient;
        private readonly TimeSpan _receiveTimeout;

        public HttpClient HttpClient => _httpClient;

        // コンストラクタで初期化
        public ResilientDownloader(HttpClient httpClient, TimeSpan receiveTimeout)
        {
            _httpClient = httpClient;
            _receiveTimeout = receiveTimeout;
        }

        // 通信を完全に止めないようにガードを入れる
        public async Task DownloadFileAsync(string fileUrl, string savePath)
        {
            // One 8192-byte buffer is reused for every read and write.
            byte[] buffer = new byte[8192];

            using (var request = new HttpRequestMessage(HttpMethod.Get, fileUrl))
            using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
            {
                // A non-success status throws here, before any temporary file exists.
                response.EnsureSuccessStatusCode();

                // Example: savePath C:\app\a.zip downloads into C:\app\a.zip.part, and File.Create
                // truncates any leftover .part.
                string tempPath = savePath + ".part";
                try
                {
                using (var stream = await response.Content.ReadAsStreamAsync())
                using (var fileStream = File.Create(tempPath))
                {
                    while (true)
                    {
                        // ReadAsyncに「タイムアウト付きタスク」を競わせる
                        var readTask = stream.ReadAsync(buffer, 0, buffer.Length);
                        // A fresh delay starts on each pass: with 10 seconds, an hour-long
                        // transfer succeeds as long as every single read returns within 10
                        // seconds.
                        var receiveTimeoutTask = Task.Delay(_receiveTimeout);

                        var completedTask = await Task.WhenAny(readTask, receiveTimeoutTask);
                        // On timeout the pending read is left running without cancellation and the
                        // partial temporary file is removed.
                        if (completedTask != readTask)
                        {
                            // 受信タイムアウトが先に終わった場合
                            throw new TimeoutException($"通信が {_receiveTimeout.TotalSeconds} 秒間停止しました。");
                        }

                        int bytesRead = await readTask;
                        // A zero-byte read marks the end of the body.
                        if (bytesRead == 0)
                        {
                            // ダウンロード完了
                            break;
                        }

                        // データを書き込み
                        await fileStream.WriteAsync(buffer, 0, bytesRead);
                    }
                } // using(fileStream) → ここで flush & close が行われる
                }
                catch
                {
                    // The using blocks inside try have already closed the file, so it can be
                    // deleted here.
                    File.Delete(tempPath);
                    throw;
                }
                // File.Replace swaps in the new file when a target exists, because File.Move
                // without overwrite fails on an existing destination.
                if (File.Exists(savePath)) File.Replace(tempPath, savePath, null);
                else File.Move(tempPath, savePath);
            }
        }

    }
}
