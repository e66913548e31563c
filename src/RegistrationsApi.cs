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
    public class RegistrationsApi {
        private string basePath = "https://api.getgo.com/G2T/rest";
        /// <summary>
        /// The shared invoker instance is also used by the other API classes.
        /// </summary>
        private readonly ApiInvoker apiInvoker = ApiInvoker.GetInstance();

        /// <summary>
        /// Creates the API client with the default base path.
        /// </summary>
        public RegistrationsApi()
        {
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public RegistrationsApi(String basePath)
        {
            // The base path is stored without any check, so a malformed value only fails on the
            // first request.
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
        /// Lets you to cancel a registration for a training by either the registrant or organizer.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="trainingKey">The key for the GoTo Training training</param>
        /// <param name="registrantKey">The key for the GoTo Training registrant</param>
        /// <returns></returns>
        public void  cancelRegistration (string authorization, long? organizerKey, long? trainingKey, long? registrantKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // verify the required parameter 'registrantKey' is set
            if (registrantKey == null) throw new ApiException("Required parameter registrantKey is null.");
            
    
            // Three placeholders are filled in one after another; all three keys are checked
            // non-null above, so none is left unreplaced.
            var path = "/organizers/{organizerKey}/trainings/{trainingKey}/registrants/{registrantKey}".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            path = path.Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            // The registrant key completes the path that identifies one registration under one
            // organizer and training.
            path = path.Replace("{" + "registrantKey" + "}", apiInvoker.EscapeString(registrantKey.ToString()));
            
            var queryParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>();
            var pathParams = new Dictionary<String, Object>();
    
            headerParams.Add("Authorization", authorization);
            
            String[] contentTypes = {
                "application/json"
            };
            String contentType = contentTypes.Length > 0 ? contentTypes[0] : "application/json";

            // make the HTTP request
            apiInvoker.InvokeAPI(basePath, path, "DELETE", queryParams, 
                null, headerParams, pathParams, typeof (void), contentType);
            
            // DELETE returns no data; void is requested as the result type, so only an exception
            // signals a failed cancellation.
            return;
        }
        
        /// <summary>
        /// Retrieves a registration associated with the organizer and trainingKey specified in the URI.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="trainingKey">The key for the GoTo Training training</param>
        /// <param name="registrantKey">The key for the GoTo Training registrant</param>
        /// <returns>Registrant</returns>
        public Registrant getRegistrant (string authorization, long? organizerKey, long? trainingKey, long? registrantKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // verify the required parameter 'registrantKey' is set
            if (registrantKey == null) throw new ApiException("Required parameter registrantKey is null.");
            
    
            // This is the same path as cancelRegistration; only the HTTP verb differs, GET here
            // and DELETE there.
            var path = "/organizers/{organizerKey}/trainings/{trainingKey}/registrants/{registrantKey}".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            path = path.Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            path = path.Replace("{" + "registrantKey" + "}", apiInvoker.EscapeString(registrantKey.ToString()));
            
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
                null, headerParams, pathParams, typeof (Registrant), contentType);
            
            // A null response is passed on as null instead of raising an error, so a missing
            // registrant must be checked by the caller.
            if (response != null){
                return (Registrant) response;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Retrieves the registrations associated with the organizer and trainingKey specified in the URI.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="trainingKey">The key for the GoTo Training training</param>
        /// <returns>List&lt;Registrant&gt;</returns>
        public List<Registrant> getRegistrants (string authorization, long? organizerKey, long? trainingKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // Without a registrant key this path names the whole registrant collection for the
            // training.
            var path = "/organizers/{organizerKey}/trainings/{trainingKey}/registrants".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            path = path.Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            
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
                null, headerParams, pathParams, typeof (List<Registrant>), contentType);
            
            // A null response yields null, not an empty list, so callers must check before
            // iterating.
            if (response != null){
                return (List<Registrant>) response;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Registers a user for a training associated with the information in the URI.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="trainingKey">The key for the GoTo Training training</param>
        /// <param name="body">Reqistrant fields to create a reqistration for a reqistrant</param>
        /// <returns>RegistrantCreated</returns>
        public RegistrantCreated registerForTraining (string authorization, long? organizerKey, long? trainingKey, RegistrantReqCreate body) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // verify the required parameter 'body' is set
            if (body == null) throw new ApiException("Required parameter body is null.");
            
    
            // POSTing to the collection path creates a new registrant; the same path with GET
            // lists registrants.
            var path = "/organizers/{organizerKey}/trainings/{trainingKey}/registrants".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            path = path.Replace("{" + "trainingKey" + "}", apiInvoker.EscapeString(trainingKey.ToString()));
            
            var queryParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>();
            var pathParams = new Dictionary<String, Object>();
    
            headerParams.Add("Authorization", authorization);
            
            String[] contentTypes = {
                "application/json"
            };
            String contentType = contentTypes.Length > 0 ? contentTypes[0] : "application/json";

            // make the HTTP request
            var response = apiInvoker.InvokeAPI(basePath, path, "POST", queryParams, 
                body, headerParams, pathParams, typeof (RegistrantCreated), contentType);
            
            // The cast assumes the invoker returns an object of the requested type; any other type
            // would throw an InvalidCastException here.
            if (response != null){
                return (RegistrantCreated) response;
            }
            else {
                return null;
            }
        }
    }
}
