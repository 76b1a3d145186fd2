/*
 * Downloads one blob from a single Azure Storage container to a local file, authenticating with
 * the token credential given at construction. The container client is built once and reused, and
 * each download asks it for a blob client at the requested path.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Azure.Core;
using Azure.Storage.Blobs;
using ValbeTo.Util;

namespace ValbeTo.IsolatedLib
{
    /// <summary>
    /// updater用に分離された軽量のAzure BLOB Storageアクセサです。
    /// Azure.Storage.Blobsライブラリのみを使用し、AzureGatewayには依存しません。
    /// </summary>
    internal sealed class UpdaterBlobClient
    {
        private readonly BlobContainerClient _container;

        /// <summary>
        /// 指定された認証情報でBLOBアクセサを初期化します。
        /// </summary>
        /// <param name="containerUri">コンテナのURI</param>
        /// <param name="credential">認証情報（InteractiveBrowserCredentialまたはTokenCredential）</param>
        public UpdaterBlobClient(Uri containerUri, TokenCredential credential)
        {
            _container = new BlobContainerClient(containerUri, credential);
        }

        /// <summary>
        /// BLOBからファイルをダウンロードします。
        /// </summary>
        /// <param name="blobPath">BLOBのパス</param>
        /// <param name="localPath">ダウンロード先のローカルパス</param>
        public async Task DownloadAsync(string blobPath, string localPath)
        {
            var blob = _container.GetBlobClient(blobPath);
            // DownloadToAsync writes the whole blob to localPath, and a missing blob surfaces as a
            // RequestFailedException from the Azure SDK.
            await blob.DownloadToAsync(localPath);
        }
    }
}
