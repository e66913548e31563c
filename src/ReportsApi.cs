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
    public class ReportsApi {
        private string basePath = "https://api.getgo.com/G2T/rest";
        private readonly ApiInvoker apiInvoker = ApiInvoker.GetInstance();

        /// <summary>
        /// Creates the API client with the default base path.
        /// </summary>
        public ReportsApi()
        {
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public ReportsApi(String basePath)
        {
            // The base path is stored as given and applies to every report call made through this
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
        /// Lets you retrieve a list of all of the attendees for the session specified in the URI. The information provided is the same as that shown in the Attendee List section of the Reports page in GoToTraining.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The Webinar Organizer&#39;s Key</param>
        /// <param name="sessionKey">The Webinar Session&#39;s Key</param>
        /// <returns>List&lt;Attendee&gt;</returns>
        public List<Attendee> getAttendanceDetails (string authorization, long? organizerKey, long? sessionKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'sessionKey' is set
            if (sessionKey == null) throw new ApiException("Required parameter sessionKey is null.");
            
    
            // The reports endpoints sit under a separate "/reports" prefix; organizer and session
            // keys are both escaped before insertion.
            var path = "/reports/organizers/{organizerKey}/sessions/{sessionKey}/attendees".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            // The session key fills the second placeholder; both keys are required above, so the
            // path is always complete.
            path = path.Replace("{" + "sessionKey" + "}", apiInvoker.EscapeString(sessionKey.ToString()));
            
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
                null, headerParams, pathParams, typeof (List<Attendee>), contentType);
            
            // A null response yields null, so an empty attendee report and a missing one both need
            // a null check.
            if (response != null){
                return (List<Attendee>) response;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Retrieves summary information about the trainings in the date range. The information shown is the same information that is diplayed at the Webinars &gt; Reports page in the GoToWebinar online application.
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="body">A date range to be queried for training sessions</param>
        /// <returns>List&lt;Session&gt;</returns>
        public List<Session> getSessionDetailsForDateRange (string authorization, long? organizerKey, DateTimeRange body) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'body' is set
            if (body == null) throw new ApiException("Required parameter body is null.");
            
    
            // This endpoint takes its date range in the body, so it uses POST even though it only
            // reads data.
            var path = "/reports/organizers/{organizerKey}/sessions".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
            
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
                body, headerParams, pathParams, typeof (List<Session>), contentType);
            
            // A null response is returned as null, not an empty list, so callers must check before
            // iterating.
            if (response != null){
                return (List<Session>) response;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Retrieves summary information on all of the trainings associated with a specific recurring training session. The information shown is the same information that is diplayed at the Webinars &gt; Reports page in the GoToWebinar online application
        /// </summary>
        /// <param name="authorization">The OAuth token request header field. For more information about OAuth 2.0, see [OAuth Working Group](http://oauth.net/).</param> 
        /// <param name="organizerKey">The key for the GoTo Training organizer</param>
        /// <param name="trainingKey">The key for the GoTo Training training</param>
        /// <returns>List&lt;Session&gt;</returns>
        public List<Session> getSessionDetailsForTraining (string authorization, long? organizerKey, long? trainingKey) {
            
            // verify the required parameter 'authorization' is set
            if (authorization == null) throw new ApiException("Required parameter authorization is null.");
            
            // verify the required parameter 'organizerKey' is set
            if (organizerKey == null) throw new ApiException("Required parameter organizerKey is null.");
            
    
            // verify the required parameter 'trainingKey' is set
            if (trainingKey == null) throw new ApiException("Required parameter trainingKey is null.");
            
    
            // Unlike getSessionDetailsForDateRange this is a GET with no body; the training key
            // alone selects the sessions.
            var path = "/reports/organizers/{organizerKey}/trainings/{trainingKey}".Replace("{format}", "json").Replace("{" + "organizerKey" + "}", apiInvoker.EscapeString(organizerKey.ToString()));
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
                null, headerParams, pathParams, typeof (List<Session>), contentType);
            
            // The cast assumes the invoker returns the requested list type; a null result is
            // passed on instead of an empty list.
            if (response != null){
                return (List<Session>) response;
            }
            else {
                return null;
            }
        }
    }
}
