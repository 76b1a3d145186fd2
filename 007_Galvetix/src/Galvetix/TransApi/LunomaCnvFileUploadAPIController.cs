/*
 * Calls the Lunoma file-upload endpoint and defines its request and result models. execute sends
 * the request model as a JSON PUT through the base apiExecute, copies the base's apiResult into a
 * LunomaCnvFileUploadAPIResultModel and, only on success, parses the response body into putResult.
 * Failures, whether reported by the API or thrown, come back inside that result object rather than
 * as exceptions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using NLog;
using Ns.Common;
using System;
using System.Configuration;
using System.Threading.Tasks;

namespace Galvetix.TransApi
{
    /// <summary>
    /// 日拡移行ファイルアップロードAPI
    /// </summary>
    public class LunomaCnvFileUploadAPIController : LunomaApi
    {
        /// <summary>
        /// 基底URL
        /// </summary>
        private const string API_URI = "api/convert/CnvFileUpload";

        Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// APIを実行する
        /// </summary>
        /// <param name="param"></param>
        /// <param name="apiToken"></param>
        /// <param name="customerId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public async Task<LunomaCnvFileUploadAPIResultModel> execute(LunomaCnvFileUploadAPIModel param
                                                                   , string apiToken
                                                                   ,string customerId
                                                                   ,string userId)
        {
            // apiResult starts as a fresh model so the catch block below can write to it even if
            // apiExecute never ran.
            var result = new LunomaCnvFileUploadAPIResultModel();
            try
            {
                _logger.Trace($"LunomaCnvFileUploadAPI.execute START");
                // The access token is sent as the AccessKey query parameter appended to the
                // configured LunomaURL base.
                string uri = ConfigurationManager.AppSettings["LunomaURL"] + "api/convert/CnvFileUpload?AccessKey=" + apiToken;

                await apiExecute(uri, "PUT", param, NsConvert.toString(customerId), NsConvert.toString(userId));
                // This shares the base class's model object; it is not a copy.
                result.apiResult = apiResult;
                // On failure putResult stays null, so callers must check apiResult.Result before
                // reading it.
                if (apiResult?.Result == false)
                {
                    _logger.Trace($"LunomaCnvFileUploadAPIに失敗しました。");
                    _logger.Trace($"LunomaCnvFileUploadAPI.apiExecute#Result=[\"{apiResult.Result}\"]");
                    _logger.Trace($"LunomaCnvFileUploadAPI.apiExecute#HttpStatus=[\"{apiResult.HttpStatus}\"]");
                    _logger.Trace($"LunomaCnvFileUploadAPI.apiExecute#Message=[\"{apiResult.Message}\"]");
                    _logger.Trace($"LunomaCnvFileUploadAPI.apiExecute#responseData=[\"{apiResult.ResponseData}\"]");
                    return result;
                }

                // A parse error in the response body is caught below and turns the result into a
                // failure carrying the exception message.
                result.putResult = JsonConvert.DeserializeObject<LunomaCnvFileUploadAPIResponseModel>(apiResult?.ResponseData);


            }
            catch(Exception ex) 
            {
                _logger.Error(ex,"LunomaCnvFileUploadAPIに失敗しました。");
                result.apiResult.Message = ex.Message;
                result.apiResult.Result = false;
            }
            finally
            {
                _logger.Trace($"LunomaCnvFileUploadAPI.execute E N D");
            }
            return result;

        }
    }

    #region API入出力用モデル
        /// <summary>
        /// 移行ファイルアップロードAPI 要求メッセージ
        /// </summary>
        public class LunomaCnvFileUploadAPIModel
        {
            /// <summary>
            /// JsonProperty maps the Japanese-named properties to the English keys sent in the JSON
            /// body.
            /// </summary>
            [JsonProperty("TableName")]
            public string テーブル名称 { get; set; }

            [JsonProperty("TableLogicName")]
            public string テーブル論理名称 { get; set; }

            /// <summary>
            /// Holds the Base64 text of the zipped upload file.
            /// </summary>
            [JsonProperty("Attachment")]
            public string ファイルデータ { get; set; }

        }

        /// <summary>
        /// 移行ファイルアップロードAPI 要求結果セット
        /// </summary>
        public class LunomaCnvFileUploadAPIResultModel
        {
            /// <summary>
            /// Filled only after a successful call and a successful parse.
            /// </summary>
            public LunomaCnvFileUploadAPIResponseModel putResult;
            public LunomaApiModel apiResult = new LunomaApiModel();
        }

        /// <summary>
        /// 移行ファイルアップロードAPI 正常戻りモデル
        /// </summary>
        public class LunomaCnvFileUploadAPIResponseModel
        {
            [JsonProperty("ReturnCode")]
            public int? ReturnCode { get; set; }

            [JsonProperty("ReturnMsg")]
            public string ReturnMsg { get; set; }

            /// <summary>
            /// Has no JsonProperty, so Json.NET binds it to a Result key by its field name.
            /// </summary>
            public LunomaCnvFileUploadAPIResponseResultModel Result;
        }

        /// <summary>
        /// 移行ファイルアップロードAPI 結果セット
        /// </summary>
        public class LunomaCnvFileUploadAPIResponseResultModel
        {
            [JsonProperty("FilePath")]
            public string ファイルパス { get; set; }
        }
    #endregion
}
