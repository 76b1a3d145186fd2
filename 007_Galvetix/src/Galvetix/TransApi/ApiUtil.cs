/*
 * Static helpers that call the Lunoma API through its controller classes. GetAccessToken obtains
 * an access token for a customer and user, and ConvertFileUpload zips a local text file,
 * Base64-encodes it and uploads it with that token, so the token is fetched first and passed to
 * the upload. Both return null when the API reports failure, and both log and rethrow any
 * exception.
 */
using Microsoft.VisualBasic;
using NLog.Targets;
using Ns.Common;
using TalteNix;
using Galvetix.Utility;
using System;
using System.Data.Common;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Galvetix.TransApi
{
    /// <summary>
    /// LunomaAPIに接続を行う
    /// </summary>
    public class ApiUtil
    {
        /// <summary>
        /// アクセストークンを取得する
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static async Task<string> GetAccessToken(string customerId, string userId)
        {
            NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
            var apicontroller = new LunomaRequestTokenAPIController();
            var apiparam = new LunomaRequestTokenAPIModel();
            try
            {
                apiparam.CustomerId = NsConvert.toString(customerId);
                apiparam.ユーザーId = NsConvert.toString(userId);
                // The controller catches its own errors and records them in apiResult, so a failed
                // call normally shows up here as Result false rather than as an exception.
                var result = await apicontroller.execute(apiparam);
                if (result.apiResult.Result == false)
                    return null;
                // Reached only on success; the token is read from the response body that the
                // controller parsed into putResult.
                return NsConvert.toString(result.putResult.Result.APIアクセス識別子);

            }
            catch (Exception ex)
            {
                // Any exception, including one raised while reading the parsed response, is logged
                // with the customer and user ids and rethrown to the caller.
                _logger.Error(ex, $"APIアクセス識別子の取得に失敗しました。：\"{customerId}/{userId}\"");
                throw;
            }
        }

        /// <summary>
        /// LunomaAPI使用のため移行対象ファイルをアップロードする
        /// </summary>
        /// <param name="userModel"></param>
        /// <param name="tableModel"></param>
        /// <param name="apiToken"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static async Task<string> ConvertFileUpload(TransferUserModel userModel,TransferTableModel tableModel
                                                         , string apiToken,string userId)
        {
            NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
            var apicontroller = new LunomaCnvFileUploadAPIController();
            var apiparam = new LunomaCnvFileUploadAPIModel();

            try
            {
                // 対象ファイルが存在しなかったらエラー
                var filePath = NsConvert.toString(tableModel.ファイルパス);

                // A missing file yields null before any request is made, the same value an API
                // failure returns.
                if (!File.Exists(filePath))
                    return null;

                apiparam.テーブル名称 = NsConvert.toString(tableModel.テーブル名);
                apiparam.テーブル論理名称 = NsConvert.toString(tableModel.テーブル論理名);
                // テキストファイルを圧縮
                byte[] zipData;
                using (MemoryStream zipWriteStream = new MemoryStream()) // 圧縮したファイルの書き込み
                {
                    // leaveOpen is true so the archive can be disposed first, which writes the
                    // zip's central directory into the stream, before ToArray reads the finished
                    // bytes.
                    using (ZipArchive zipArchive = new ZipArchive(zipWriteStream, ZipArchiveMode.Create, true))
                    {
                        // The archive holds a single entry named after the table's logical name
                        // plus .txt, e.g. a logical name of 社員 gives the entry 社員.txt.
                        zipArchive.CreateEntryFromFile(filePath, apiparam.テーブル論理名称 + ".txt");
                    }
                    zipData = zipWriteStream.ToArray();
                }

                // 圧縮したデータを変換して渡す
                apiparam.ファイルデータ = Convert.ToBase64String(zipData);

                // The customer id from userModel and the separate userId argument end up in the
                // request's Authorization header.
                var result = await apicontroller.execute(apiparam, apiToken,userModel.CustomerId,userId);

                if (result.apiResult.Result == false)
                    return null;
                return NsConvert.toString(result.putResult.Result.ファイルパス);

            }
            catch (Exception ex)
            {
                _logger.Error(ex, $"移行ファイルのアップロードに失敗しました。：\"{userModel.CustomerId}/{userId}\"");
                throw;
            }
        }
    }
}
