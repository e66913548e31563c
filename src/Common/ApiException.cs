using System;

namespace ZenleVio.GoToTraining.Api.Common
{
    /// <summary>
    /// Thrown for every failure of an API call: a required parameter that is null, a request that
    /// cannot be sent, or an answer whose status is not a success.
    /// </summary>
    public class ApiException : Exception
    {
        public ApiException(string message) : base(message)
        {
        }
    }
}
