/*
 * Carries what a successful registration returns, the new registrant's key and its join and
 * confirmation links, and prints those that are set.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A registration the service created </summary>
    public class RegistrantCreated
    {
        /// <summary>
        /// Nullable, so an answer that lacks the key leaves null rather than 0; the tests check it
        /// is not null after registering.
        /// </summary>
        public long? registrantKey { get; set; }
        public String joinUrl { get; set; }
        public String confirmationUrl { get; set; }

        /// <summary>
        /// Lines come in the order key, join link, confirmation link, each left out when null or
        /// empty.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class RegistrantCreated {\n");
            string registrantKeyStr = Utils.Stringify(registrantKey);
            if (!string.IsNullOrEmpty(registrantKeyStr))
            {
                sb.AppendFormat("  registrantKey: {0}\n", registrantKeyStr);
            }
            string joinUrlStr = Utils.Stringify(joinUrl);
            if (!string.IsNullOrEmpty(joinUrlStr))
            {
                sb.AppendFormat("  joinUrl: {0}\n", joinUrlStr);
            }
            string confirmationUrlStr = Utils.Stringify(confirmationUrl);
            if (!string.IsNullOrEmpty(confirmationUrlStr))
            {
                sb.AppendFormat("  confirmationUrl: {0}\n", confirmationUrlStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
