/*
 * Sends one HTTP request to the Lunoma API and records its outcome. A derived controller calls
 * apiExecute with a full URI, a method name and an optional body object. The body is serialized to
 * JSON and the request goes out with an Authorization header built from the customer and user ids.
 * Status, reason phrase, response text and a success flag are stored in the protected apiResult
 * field, which the controller reads after the await to build its own result; LunomaApiModel is the
 * shape of that stored outcome.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using NLog;
using NLog.Targets;
using Ns.Common;
using System;
using System.Data.Common;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Galvetix.TransApi
{
    /// <summary>
    /// LunomaAPI接続用基底クラス
    /// </summary>
    public class LunomaApi {

        /// <summary>
        /// Replaced by a new object at the start of every apiExecute call, so a derived class must
        /// read it after awaiting the call and before starting another call on the same instance.
        /// </summary>
        protected LunomaApiModel apiResult;

        Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// APIを実行する
        /// </summary>
        /// <param name="apiUri">呼び出し先URI</param>
        /// <param name="method">HTTPメソッド</param>
        /// <param name="bodyModel">body部に指定するモデル</param>
        /// <param name="customerId">ログイン中のテナント</param>
        /// <param name="userId">ログイン中のユーザーID</param>
        /// <returns></returns>
        protected async Task<bool> apiExecute(string apiUri, string method, object? bodyModel, string customerId
                                            , string userId)
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                // Remains null when bodyModel is null, so POST and PUT are then sent without a
                // body; DELETE and GET never send one.
                StringContent content = null;
                apiResult = new LunomaApiModel();
                // Only the part before the first '?' is logged, so query parameters such as the
                // AccessKey token added by the upload controller stay out of the trace entries.
                string logUri = apiUri?.Split('?')[0];

                HttpResponseMessage response;
                try
                {
                    _logger.Trace($"LunomaAp.apiExecute START：\"{logUri}/{method}/{customerId}/{userId}\"");
                    // A new client is made per call; its Bearer credential is a fixed prefix
                    // followed by the customer id and user id, not the access token, which the
                    // upload call passes in the URI instead.
                    using(HttpClient client = new HttpClient())
                    {
                        //Lunoma用ヘッダー情報を設定する
                        client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(
                                                                    "Bearer"
                                                                  , $"SHALFAPI{NsConvert.toString(customerId)}{NsConvert.toString(userId)}");
                        //Body情報がnull以外の場合
                        if (bodyModel != null)
                        {
                            //設定を追加
                            settings.DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate;
                            // With IgnoreAndPopulate, members whose value equals their type's
                            // default are left out of the JSON body.
                            settings.NullValueHandling = NullValueHandling.Include;
                            //JSONデータを作成する
                            string requestBodyJsonString = JsonConvert.SerializeObject(bodyModel
                                                                                     , Newtonsoft.Json.Formatting.None
                                                                                     , settings);
                            content = new StringContent(requestBodyJsonString, System.Text.Encoding.UTF8, "application/json");
                            _logger.Trace($"requestBodyJsonData=[\"{NsConvert.toString(requestBodyJsonString)}\"]");
                        }
                        //リクエスト方法ごとにAPI呼び出し
                        switch (method.ToUpper())
                        {
                            case "POST":
                                response = await client.PostAsync(apiUri, content);
                                break;
                            case "PUT":
                                response = await client.PutAsync(apiUri, content);
                                break;
                            case "DELETE":
                                response = await client.DeleteAsync(apiUri);
                                break;
                            case "GET":
                                response = await client.GetAsync(apiUri);
                                break;
                            default:
                                // Thrown inside the try, so it is caught below and reported as
                                // Result false rather than reaching the caller.
                                throw new NotSupportedException("HTTPメソッドが不正です: " + method);
                        }

                        //API結果を格納する
                        apiResult.HttpStatus = (int)response.StatusCode;
                        apiResult.Message = response.ReasonPhrase;
                        // The body is read for every status, so an error response's text is kept
                        // in ResponseData as well.
                        var responseData = await response.Content.ReadAsStringAsync();
                        apiResult.ResponseData = responseData;

                        //実行に成功したかどうか
                        //待機しているデータを返すPOST・PUT・DELETE以外で成功ステータスが返ってきたら成功
                        //PUT・DELETEの場合待機しているデータがないので成功ステータスでも「NoContent」が返ってくる
                        if (response.IsSuccessStatusCode)
                        {
                            apiResult.Result = true;
                        }
                        //上記以外かつ「NoContent」が返ってきたら成功
                        else if ((method == "PUT" && response.StatusCode == HttpStatusCode.NoContent) ||
                            (method == "DELETE" && response.StatusCode == HttpStatusCode.NoContent))
                        {
                            apiResult.Result = true;
                        }
                        else
                        {
                            apiResult.Result = false;
                        }
                    }
                }
                catch (HttpRequestException ex)
                {
                    // Covers failures where no response exists, such as an unreachable host or a
                    // dropped connection.
                    _logger.Error(ex, "APIの実行に失敗しました。");
                    apiResult.HttpStatus = 0; // net48: HttpRequestException carries no status code
                    apiResult.Message = ex.Message;
                    apiResult.Result = false;
                }
                catch (Exception ex)
                {
                    // Any other exception, such as the unsupported method above or a failure
                    // reading the body, keeps whatever HttpStatus was already stored, which is 0
                    // if no response arrived.
                    _logger.Error(ex, "APIの実行に失敗しました。");
                    apiResult.Message = ex.Message;
                    apiResult.Result = false;
                }
                finally
                {//終了時にAPI結果を出力
                    // Runs on every path, so the outcome is traced even after an exception.
                    _logger.Trace($"LunomaAp.apiExecute#Result=[\"{apiResult.Result}\"]");
                    _logger.Trace($"LunomaAp.apiExecute#HttpStatus=[\"{apiResult.HttpStatus}\"]");
                    _logger.Trace($"LunomaAp.apiExecute#Message=[\"{apiResult.Message}\"]");
                    _logger.Trace($"LunomaAp.apiExecute#responseData=[\"{apiResult.ResponseData}\"]");
                    _logger.Trace($"LunomaAp.apiExecute E N D：\"{logUri}/{method}/{customerId}/{userId}\"");
                }
                // The same flag also stays readable in apiResult for the derived class.
                return apiResult.Result;
        }
    }

    #region LunomaAPI基底モデル
        /// <summary>
        /// ルノマAPIリザルトモデル基底クラス
        /// </summary>
        public class LunomaApiModel
        {
            /// <summary>
            /// Backing fields; HttpStatus, Message and ResponseData are read back through NsConvert
            /// conversions rather than returned raw.
            /// </summary>
            private bool m_Result;
            private int m_HttpStatus;
            private string m_Message;
            private string m_responseData;
            public bool Result
            {
                get { return m_Result; }
                set { m_Result = value; }
            }
            public int HttpStatus
            {
                get { return NsConvert.toInt(m_HttpStatus); }
                set { m_HttpStatus = value; }
            }
            public string Message
            {
                get { return NsConvert.toString(m_Message); }
                set { m_Message = value; }
            }
            public string ResponseData
            {
                get { return NsConvert.toString(m_responseData); }
                set { m_responseData = value; }
            }

        }
    #endregion
}
