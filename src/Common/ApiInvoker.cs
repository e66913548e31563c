using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace ZenleVio.GoToTraining.Api.Common
{
    /// <summary>
    /// Sends the API clients' HTTP requests and reads the answers with Json.NET.
    /// </summary>
    public class ApiInvoker
    {
        private static readonly ApiInvoker instance = new ApiInvoker();
        private readonly HttpClient httpClient = new HttpClient();

        /// <summary>
        /// The one instance that all API clients share.
        /// </summary>
        public static ApiInvoker GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Escapes a value for use as one segment of a URL path.
        /// </summary>
        public string EscapeString(string str)
        {
            return Uri.EscapeDataString(str);
        }

        /// <summary>
        /// Sends one request to basePath + path with the query, headers and, when not null, the body
        /// as JSON; returns the answer read into type, or null for typeof(void) or a null answer.
        /// An answer whose status is not a success throws ApiException with the status and text.
        /// </summary>
        public Object InvokeAPI(String basePath, String path, String method, Dictionary<String, String> queryParams,
            Object body, Dictionary<String, String> headerParams, Dictionary<String, Object> pathParams,
            Type type, String contentType)
        {
            var url = basePath + path;
            if (queryParams.Count > 0)
            {
                url += "?" + string.Join("&", queryParams.Select(p => EscapeString(p.Key) + "=" + EscapeString(p.Value)));
            }
            var request = new HttpRequestMessage(new HttpMethod(method), url);
            foreach (var header in headerParams)
            {
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, contentType);
            }

            string text;
            HttpResponseMessage response;
            try
            {
                response = httpClient.Send(request);
                text = new StreamReader(response.Content.ReadAsStream()).ReadToEnd();
            }
            catch (HttpRequestException e)
            {
                throw new ApiException("Error calling " + method + " " + path + ": " + e.Message);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new ApiException("Error calling " + method + " " + path + ": " + (int)response.StatusCode + " " + text);
            }
            if (type == typeof(void))
            {
                return null;
            }
            return JsonConvert.DeserializeObject(text, type);
        }
    }
}
