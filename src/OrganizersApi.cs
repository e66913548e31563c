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
    public class OrganizersApi {
        /// <summary>
        /// Every endpoint path is appended to this base, so a custom base passed to the constructor
        /// must not end with a slash or paths get a double slash.
        /// </summary>
        private string basePath = "https://api.getgo.com/G2T/rest";
        /// <summary>
        /// All API classes share one invoker instance from GetInstance, so settings changed through
        /// Invoker affect every client.
        /// </summary>
        private readonly ApiInvoker apiInvoker = ApiInvoker.GetInstance();

        /// <summary>
        /// Creates the API client with the default base path.
        /// </summary>
        public OrganizersApi()
        {
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public OrganizersApi(String basePath)
        {
            // The value is stored as given with no null or format check; a bad base path only
            // fails when a request is made.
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
        /// Retrieves the list of organisers for the account</summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="accountKey">The key for the GoTo Training account</param>
        /// <returns>List&lt;Organizer&gt;</returns>
        [Obsolete]
        public List<Organizer> getAllOrganisers (string authorization, long? accountKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'accountKey' is set
            if (accountKey == null) throw new ApiException("Required parameter accountKey is null.");
            
    
            // The key is turned into text and escaped before it replaces the placeholder; the
            // "{format}" replace finds nothing in this template and leaves it unchanged.
            var path = "/accounts/{accountKey}/organizers".Replace("{format}", "json").Replace("{" + "accountKey" + "}", apiInvoker.EscapeString(accountKey.ToString()));
            
            var queryParams = new Dictionary<String, String>();
            var headerParams = new Dictionary<String, String>();
            var pathParams = new Dictionary<String, Object>();
    
            // The token goes in unchanged, so the caller must supply the full header value
            // expected by the server, including any scheme prefix.
            headerParams.Add("Authorization", authorization);
            
            String[] contentTypes = {
                "application/json"
            };
            // The array always holds one entry, so the JSON type is always chosen and the fallback
            // is never taken.
            String contentType = contentTypes.Length > 0 ? contentTypes[0] : "application/json";

            // make the HTTP request
            var response = apiInvoker.InvokeAPI(basePath, path, "GET", queryParams, 
                null, headerParams, pathParams, typeof (List<Organizer>), contentType);
            
            // A null result from the invoker is passed on as null rather than an empty list, so
            // callers must check for it before iterating.
            if (response != null){
                return (List<Organizer>) response;
            }
            else {
                return null;
            }
        }
    }
}
