/*
 * Downloads and uploads single blobs in one container of an Azure storage account, with the
 * account, container and endpoint read from EnvironmentManager.Current when the helper is
 * constructed. Before each transfer, GetTokenCredential fetches an Entra access token and wraps it
 * in an AccessTokenCredential, and a new Blob SDK client is built from it. Both public methods
 * catch every exception, log it and return false, so callers only ever see true or false. Upload
 * first creates or checks the container as ContainerExistenceBehavior asks, then writes the blob
 * with overwrite on.
 */
using Azure.Core;
using Azure.Storage;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;
using Ns.Common;
using Ns.Common.Function;
using static Ns.Common.NsLog;
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Galvetix.Utility;

public class BlobAccessHelper
{
    /// <summary>
    /// Used to build the default endpoint and named in the 400 error message.
    /// </summary>
    private readonly string _strageAccountName;
    private readonly string _containerName;

    /// <summary>
    /// Base endpoint with no trailing slash, so container and blob paths can be appended with a
    /// single '/'.
    /// </summary>
    private readonly string _blobEndPointUri;

    public BlobAccessHelper()
    {
        _strageAccountName = EnvironmentManager.Current.StorageName;
        _containerName = EnvironmentManager.Current.ContainerName;
        // The configured endpoint (Azurite on this machine), else the public cloud one built from the account name.
        _blobEndPointUri = string.IsNullOrWhiteSpace(EnvironmentManager.Current.BlobEndpoint)
            ? "https://" + _strageAccountName + ".blob.core.windows.net"
            : EnvironmentManager.Current.BlobEndpoint.TrimEnd('/');
    }

    public async Task<bool> DownloadFileToBlobAsync(string blobName, string downloadPath)
    {
        try
        {
            string blobUri = $"{_blobEndPointUri}/{_containerName}/{blobName}";

            // Throws when no token is available; the catch below turns that into a false result.
            TokenCredential credential = await GetTokenCredential();

            // ストレージアカウントのBLOBと接続
            BlobClient blobClient = new BlobClient(new Uri(blobUri), credential);
            // Writes the blob's content to the local path given.
            await blobClient.DownloadToAsync(downloadPath);
            NsLogger.Info("ダウンロードに成功しました: blobName=" + blobName +": downloadPath=" + downloadPath);


            return true;
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "ダウンロードに失敗しました: blobName=" + blobName + ": downloadPath=" + downloadPath);
            return false;
        }
    }


    /// <summary>
    /// Returns true only after the file has been uploaded; container rule violations, token
    /// failures and SDK errors all end in the catch at the bottom and return false.
    /// </summary>
    public async Task<bool> UploadFileToBlobAsync(string filePath, string blobName, ContainerExistenceBehavior behavior)
    {
        try
        {
            TokenCredential credential = await GetTokenCredential();

            // ストレージアカウントのBLOBと接続
            BlobServiceClient blobServiceClient = new BlobServiceClient(new Uri(_blobEndPointUri), credential);
            BlobContainerClient blobContainerClient = blobServiceClient.GetBlobContainerClient(_containerName);

            NsLogger.Info("Upload: " + _blobEndPointUri + " - " + _containerName);

            // コンテナが存在しなかったら作成
            if (behavior == ContainerExistenceBehavior.CreateIfNotExists ||
                behavior == ContainerExistenceBehavior.OverwriteIfExists)
            {
                // After this, the container exists for both behaviours, so the existence check
                // below finds it and the switch does nothing for them.
                await blobContainerClient.CreateIfNotExistsAsync();
            }

            try
            {
                // behavior に応じて存在確認
                bool exists = await blobContainerClient.ExistsAsync();

                // ErrorIfExists requires the container to be absent and then creates it;
                // ErrorIfNotExists requires it to be present and creates nothing.
                switch (behavior)
                {
                    case ContainerExistenceBehavior.ErrorIfExists:
                        if (exists)
                            throw new InvalidOperationException("コンテナは既に存在します");
                        await blobContainerClient.CreateAsync();
                        break;

                    case ContainerExistenceBehavior.ErrorIfNotExists:
                        if (!exists)
                            throw new InvalidOperationException("コンテナが存在しません");
                        break;

                    case ContainerExistenceBehavior.OverwriteIfExists:
                    case ContainerExistenceBehavior.CreateIfNotExists:
                    default:
                        // 何もしない
                        break;
                }
            }
            catch (Azure.RequestFailedException ex) when (ex.Status == 400)
            {
                // A 400 from the existence check or the create call is turned into an
                // InvalidOperationException that names the account and container.
                throw new InvalidOperationException("リクエストが不正です: " +
                                    "_strageAccountName=" + _strageAccountName + ": " +
                                    "_containerName=" + _containerName );
            }

            // Blobクライアント（既存 or 置き換え）
            BlobClient blobClient = blobContainerClient.GetBlobClient(blobName);

            // 上書きでアップロード
            using var fileStream = File.OpenRead(filePath);
            // Any blob of the same name is replaced, whatever the container behaviour was.
            await blobClient.UploadAsync(fileStream, overwrite: true);

            NsLogger.Info("アップロードに成功しました: filePath=" + filePath + ": blobName=" + blobName);

            return true;
        }
        catch (Exception ex)
        {
            // The InvalidOperationException thrown by the switch also lands here, so a container
            // rule violation shows up to callers only as false.
            NsLogger.Error(ex, "アップロードに失敗しました: filePath=" + filePath + ": blobName=" + blobName);
            return false;
        }
    }

    /// <summary>
    /// Turns a missing or empty token into an InvalidOperationException, logs it and rethrows, so
    /// the caller's own catch logs the failure a second time.
    /// </summary>
    private async Task<TokenCredential> GetTokenCredential()
    {
        try
        {
            var tokenNullable = await EntraLoginHelper.Current.GetTokenAsync(CledentialStoreTarget.Blob);
            string accessToken = tokenNullable?.AccessToken ?? string.Empty;

            if (string.IsNullOrEmpty(accessToken))
            {
                throw new InvalidOperationException("アクセストークンがnullまたは空白です");
            }

            // TokenCredential にラップ
            return new AccessTokenCredential(accessToken);
        }
        catch (Exception ex)
        {
            NsLogger.Error(ex, "TokenCredentialへのラップ中にエラーが発生しました");
            throw;
        }
    }

    /// <summary>
    /// Sets what UploadFileToBlobAsync does about the container before it writes the blob.
    /// </summary>
    public enum ContainerExistenceBehavior
    {
        ErrorIfExists,
        OverwriteIfExists,
        ErrorIfNotExists,
        CreateIfNotExists
    }

}
