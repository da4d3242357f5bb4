/*
 * Sends JSON HTTP requests and turns the replies into ApiResponseDto<O> values, whose Success
 * field holds the numeric HTTP status rather than a flag. GetAll takes the verb, the path and the
 * body fields from a ConnectModelDto. Post always uses POST and serializes a typed R body. Both
 * join the base url with model.Url, add a bearer header when a token is present, and deserialize
 * the body into O only for 2xx replies when asked to. Transport failures become a 500 result, and
 * every exit flushes the trace manager.
 */
using SyraRia.Common;
using SyraRia.Common.Resources;
using SyraRia.Data.Model;
using SyraRia.Domain.Entities.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace SyraRia.Data.Api
{
    /// <summary>
    /// R is the request body type used by Post, and O is the payload type read from successful
    /// replies.
    /// </summary>
    public static class ApiHelper<R, O>
    {
        /// <summary>
        /// Static fields belong to each closed generic type, so each R, O pair gets its own
        /// HttpClient, shared by every call with those type arguments.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Copies each entry into an ExpandoObject so that the serializer writes the keys as JSON
        /// property names.
        /// </summary>
        private static object DictionaryToObject(IDictionary<string, Object> dictionary)
        {
            dynamic expando = new ExpandoObject();
            var expandoDict = (IDictionary<string, Object>)expando;
            foreach (var kvp in dictionary)
            {
                expandoDict.Add(kvp);
            }
            return expando;
        }

        /// <summary>
        /// Sends only each parameter's name and value, and drops its DbType and direction. For
        /// parameters id=5 and name="a", the body is an indented JSON object with id 5 and name
        /// "a".
        /// </summary>
        private static async Task<HttpContent> SetParameters(ConnectModelDto model)
        {
            Dictionary<string, object> parametrersInPost = new Dictionary<string, object>();
            foreach (var itemIn in model.Params)
            {
                // Dictionary.Add throws ArgumentException on a repeated parameter name; that is
                // not an HttpRequestException, so it passes out of GetAll's catch.
                parametrersInPost.Add(itemIn.ParameterName, itemIn.Value);
            }
            var postData = JsonConvert.SerializeObject(DictionaryToObject(parametrersInPost), Formatting.Indented);
            return new StringContent(postData, Encoding.UTF8, "application/json");
        }

        public static async Task<ApiResponseDto<O>> GetAll(ConnectModelDto model, string url, bool deserializeObject = true)
        {
            try
            {
                // model.Type must be a valid HTTP method token, such as a name from GetVerbName.
                // The address is plain concatenation, so callers that pass an empty model.Url send
                // to url unchanged.
                var request = new HttpRequestMessage(new HttpMethod(model.Type), url + model.Url);

                // The body is attached whenever parameters exist, whatever the verb.
                if (model.Params.Any())
                    request.Content = await SetParameters(model);

                if (!string.IsNullOrEmpty(model.BearerToken))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", model.BearerToken);

                var response = await client.SendAsync(request).ConfigureAwait(continueOnCapturedContext: false);
                // The body is read before the status check; a non-success status returns it with
                // the real status code.
                var result = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    // With deserializeObject false, the raw body goes into Message and Payload
                    // stays at its default.
                    if (deserializeObject)
                    {
                        // A body that is not valid JSON for O makes the serializer throw, and that
                        // exception is not caught in this method.
                        var resultToList = JsonConvert.DeserializeObject<O>(result);

                        return new ApiResponseDto<O>()
                        {
                            Message = response.ReasonPhrase,
                            Success = (int)response.StatusCode,
                            Payload = resultToList
                        };
                    }
                    else
                    {
                        return new ApiResponseDto<O>()
                        {
                            Message = result,
                            Success = (int)response.StatusCode
                        };
                    }
                }
                else
                {
                    return new ApiResponseDto<O>()
                    {
                        Success = (int)response.StatusCode,
                        Message = result
                    };
                }
            }
            catch (HttpRequestException ex)
            {
                // Only HttpRequestException is handled here; the 500 is set by this code, not
                // received from the server.
                TraceManager.Instance.TraceError(RalridexMessages.ProblemaEjecucion, ex);
                return new ApiResponseDto<O>()
                {
                    Success = 500,
                    Message = ex.Message
                };
            }
            finally
            {
                // Runs after every return and after the catch, so traces are flushed on success
                // too.
                TraceManager.Instance.Flush();
            }
        }


        /// <summary>
        /// Unlike GetAll, this method ignores model.Type and model.Params: the verb is always POST
        /// and the body is requestBody serialized as indented JSON.
        /// </summary>
        public static async Task<ApiResponseDto<O>> Post(R requestBody, ConnectModelDto model, string url, bool deserializeObject = true)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, url + model.Url))
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(requestBody, Formatting.Indented), Encoding.UTF8, "application/json");

                    if (!string.IsNullOrEmpty(model.BearerToken))
                        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", model.BearerToken);

                    var response = await client.SendAsync(request).ConfigureAwait(continueOnCapturedContext: false);
                    // A non-2xx reply is returned with its real status code and body.
                    var result = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        if (deserializeObject)
                        {
                            var resultToList = JsonConvert.DeserializeObject<O>(result);
                            return new ApiResponseDto<O>()
                            {
                                Message = response.ReasonPhrase,
                                Success = (int)response.StatusCode,
                                Payload = resultToList
                            };
                        }
                        else
                        {
                            return new ApiResponseDto<O>()
                            {
                                Message = result,
                                Success = (int)response.StatusCode
                            };
                        }
                    }
                    else
                    {
                        return new ApiResponseDto<O>()
                        {
                            Success = (int)response.StatusCode,
                            Message = result
                        };
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                TraceManager.Instance.TraceError(RalridexMessages.ProblemaEjecucion, ex);
                return new ApiResponseDto<O>()
                {
                    Success = 500,
                    Message = ex.Message
                };
            }
            finally
            {
                TraceManager.Instance.Flush();
            }
        }

    }
}
