/*
 * Calls the Lunoma token endpoint and defines its models. execute POSTs the customer and user ids
 * as JSON through the base apiExecute and copies apiResult into its result. Only on success does
 * it parse the body into putResult, and every failure is reported inside the returned result
 * rather than thrown.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using NLog;
using Ns.Common;
using TalteNix;
using System;
using System.Configuration;
using System.Threading.Tasks;

namespace Galvetix.TransApi
{
    /// <summary>
    /// アクセストークンAPI
    /// </summary>
    public class LunomaRequestTokenAPIController : LunomaApi
    {
        /// <summary>
        /// 基底URL
        /// </summary>
        private const string API_URI = "api/oauth/RequestToken";

        Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// APIを実行する
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task<LunomaRequestTokenAPIResultModel> execute(LunomaRequestTokenAPIModel param)
        {
            // The pre-built apiResult lets the catch block record a failure even before apiExecute
            // assigns the shared one.
            var result = new LunomaRequestTokenAPIResultModel();
            try
            {
                _logger.Trace($"LunomaRequestTokenAPIController.execute START");
            // The endpoint path is appended directly to the LunomaURL app setting, so that setting
            // has to end with a slash.
            string uri = ConfigurationManager.AppSettings["LunomaURL"] + API_URI;

            // The same ids appear both in the JSON body and in the Authorization header the base
            // class builds.
            await apiExecute(uri, "POST", param, NsConvert.toString(param.CustomerId),NsConvert.toString(param.ユーザーId));
            result.apiResult = apiResult;
                // A failed call returns with putResult null after tracing the details.
                if (apiResult?.Result == false)
                {
                    _logger.Trace($"LunomaRequestTokenAPIに失敗しました。");
                    _logger.Trace($"LunomaRequestTokenAPI.apiExecute#Result=[\"{apiResult.Result}\"]");
                    _logger.Trace($"LunomaRequestTokenAPI.apiExecute#HttpStatus=[\"{apiResult.HttpStatus}\"]");
                    _logger.Trace($"LunomaRequestTokenAPI.apiExecute#Message=[\"{apiResult.Message}\"]");
                    _logger.Trace($"LunomaRequestTokenAPI.apiExecute#responseData=[\"{apiResult.ResponseData}\"]");
                    return result;
                }

                // Json.NET maps the AccessToken key into APIアクセス識別子; a malformed body throws and
                // is turned into a failure below.
                result.putResult = JsonConvert.DeserializeObject<LunomaRequestTokenAPIResponseModel>(apiResult?.ResponseData);

            }
            catch (Exception ex) 
            {
                _logger.Error(ex, "LunomaRequestTokenAPIに失敗しました。");
                // Once apiExecute has run, result.apiResult is the base's model, so this message
                // overwrites the one stored there.
                result.apiResult.Message = ex.Message;
                result.apiResult.Result = false;
            }
            finally
            {
                _logger.Trace($"LunomaRequestTokenAPIController.execute E N D");
            }
            return result;
        }
    }

    #region API入出力用モデル
    /// <summary>
    /// アクセストークンAPI 要求メッセージ
    /// </summary>
    public class LunomaRequestTokenAPIModel
    {
        [JsonProperty("CustomerId")]
        public string CustomerId { get; set; }

        [JsonProperty("UserId")]
        public string ユーザーId { get; set; }

    }
    
    /// <summary>
    /// アクセストークンAPI 要求結果セット
    /// </summary>
    public class LunomaRequestTokenAPIResultModel
    {
        /// <summary>
        /// Null unless the call succeeded and its body parsed.
        /// </summary>
        public LunomaRequestTokenAPIResponseModel putResult;
        public LunomaApiModel apiResult = new LunomaApiModel();
    }

    /// <summary>
    /// アクセストークンAPI 正常戻りモデル
    /// </summary>
    public class LunomaRequestTokenAPIResponseModel
    {
        [JsonProperty("ReturnCode")]
        public int? ReturnCode { get; set; }

        [JsonProperty("ReturnMsg")]
        public string ReturnMsg { get; set; }

        /// <summary>
        /// Bound by its field name, as it has no JsonProperty attribute.
        /// </summary>
        public LunomaRequestTokenAPIResponseResultModel Result;
    }

    /// <summary>
    /// アクセストークンAPI 結果セット
    /// </summary>
    public class LunomaRequestTokenAPIResponseResultModel
    {
        [JsonProperty("AccessToken")]
        public string APIアクセス識別子 { get; set; }
    }
    #endregion
}
