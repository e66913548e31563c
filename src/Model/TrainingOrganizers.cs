/*
 * Pairs a list of long? organizer keys with an optional notify flag. ToString formats both as text
 * and skips any field whose Utils.Stringify result is null or empty.
 */
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> An organizers list </summary>
    public class TrainingOrganizers
    {
        /// <summary> Organizer keys </summary>
        public List<long?> organizers { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset differs from false; ToString prints it only if
        /// Utils.Stringify returns text for it.
        /// </summary>
        public bool? notifyOrganizers { get; set; }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TrainingOrganizers {\n");
            string organizersStr = Utils.Stringify(organizers);
            if (!string.IsNullOrEmpty(organizersStr))
            {
                sb.AppendFormat("  organizers: {0}\n", organizersStr);
            }
            string notifyOrganizersStr = Utils.Stringify(notifyOrganizers);
            if (!string.IsNullOrEmpty(notifyOrganizersStr))
            {
                sb.AppendFormat("  notifyOrganizers: {0}\n", notifyOrganizersStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
