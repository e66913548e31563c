using System;
using System.Net;
using System.Collections.Generic;
using System.Web;
using ZenleVio.GoToTraining.Api.Common;
using ZenleVio.GoToTraining.Api.Model;

namespace ZenleVio.GoToTraining.Api {
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class RecordingsApi {
        private string basePath = "https://api.getgo.com/G2T/rest";
        /// <summary>
        /// The shared invoker means settings changed through one client apply to all other API
        /// clients too.
        /// </summary>
        private readonly ApiInvoker apiInvoker = ApiInvoker.GetInstance();

        /// <summary>
        /// Creates the API client with the default base path.
        /// </summary>
        public RecordingsApi()
        {
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public RecordingsApi(String basePath)
        {
            // A base path given here replaces the default for every call made through this
            // instance.
            this.basePath = basePath;
        }

        /// <summary>
        /// Gets the API Client
        /// </summary>
        public ApiInvoker Invoker
        { 
            get { return apiInvoker; }
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String BasePath
        {
            get { return basePath; }
        }

        /// <summary>
        /// Retrieves a recording of a training session. This call lets you download the recording file.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="trainingKey">The training session</param>
        /// <param name="recordingId">The recording of training session</param>
        /// <returns></returns>
        public void  getRecordingDownloadById (string authorization, long? trainingKey, long? recordingId) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // verify the required parameter 'recordingId' is set
            if (recordingId == null) throw new ApiException("Required parameter recordingId is null.");
            
    
            // Each placeholder is replaced by its own escaped key; both keys are required, so
            // neither placeholder can remain in the path.
            var path = "/trainings/{trainingKey}/recordings/{recordingId}".Replace("{format}", "json").Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            // The recording id is filled in after the training key; order does not matter because
            // the placeholders do not overlap.
            path = path.Replace("{" + "recordingId" + "}", apiInvoker.EscapeString(recordingId.ToString()));
            
            var queryParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>();
            var pathParams = new Dictionary<String, Object>();
    
            // The token is sent as given in the Authorization header on every request.
            headerParams.Add("Authorization", authorization);
            
            String[] contentTypes = {
                "application/json"
            };
            // The content type is always JSON, even though this GET sends no body.
            String contentType = contentTypes.Length > 0 ? contentTypes[0] : "application/json";

            // make the HTTP request
            apiInvoker.InvokeAPI(basePath, path, "GET", queryParams, 
                null, headerParams, pathParams, typeof (void), contentType);
            
            // The response is discarded because void is requested as the result type, so the
            // recording bytes never reach the caller through this method.
            return;
        }
        
        /// <summary>
        /// This call lets you get the list of recordings for a training session.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="trainingKey">The training session key</param>
        /// <returns>RecordingsListForTraining</returns>
        public RecordingsListForTraining getRecordingsForTraining (string authorization, long? trainingKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // Only the training key is needed here; recordings are listed per training, not per
            // organizer.
            var path = "/trainings/{trainingKey}/recordings".Replace("{format}", "json").Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            
            var queryParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>();
            var pathParams = new Dictionary<String, Object>();
    
            headerParams.Add("Authorization", authorization);
            
            String[] contentTypes = {
                "application/json"
            };
            String contentType = contentTypes.Length > 0 ? contentTypes[0] : "application/json";

            // make the HTTP request
            var response = apiInvoker.InvokeAPI(basePath, path, "GET", queryParams, 
                null, headerParams, pathParams, typeof (RecordingsListForTraining), contentType);
            
            // A null response is returned as null, so callers cannot tell an empty body from a
            // missing list without checking.
            if (response != null){
                return (RecordingsListForTraining) response;
            }
            else {
                return null;
            }
        }
    }
}
