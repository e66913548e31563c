/*
 * Holds the fields a caller fills in for a training: name, description, time zone, session time
 * ranges, registration settings and organizer keys. Unlike Training, it has no trainingId or
 * trainingKey, and its organizers are long? keys rather than Organizer objects. ToString renders
 * the fields that produce text as indented "name: value" lines between a header and a closing
 * brace. It omits any field whose Utils.Stringify result is null or empty.
 */
using System;
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    public class TrainingReqCreate
    {
        public String name { get; set; }
        public String description { get; set; }
        public String timeZone { get; set; }

        /// <summary> Session start and end times </summary>
        public List<DateTimeRange> times { get; set; }
        /// <summary>
        /// Same RegistrationSettings type that Training exposes, so a value can be assigned across
        /// without conversion.
        /// </summary>
        public RegistrationSettings registrationSettings { get; set; }

        /// <summary> Organizer keys </summary>
        public List<long?> organizers { get; set; }

        /// <summary>
        /// Prints fields in declaration order, with the organizer keys last. If the organizers list
        /// stringifies to empty text, no organizers line appears at all, instead of an empty one.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TrainingReqCreate {\n");
            string nameStr = Utils.Stringify(name);
            if (!string.IsNullOrEmpty(nameStr))
            {
                sb.AppendFormat("  name: {0}\n", nameStr);
            }
            string descriptionStr = Utils.Stringify(description);
            if (!string.IsNullOrEmpty(descriptionStr))
            {
                sb.AppendFormat("  description: {0}\n", descriptionStr);
            }
            string timeZoneStr = Utils.Stringify(timeZone);
            if (!string.IsNullOrEmpty(timeZoneStr))
            {
                sb.AppendFormat("  timeZone: {0}\n", timeZoneStr);
            }
            string timesStr = Utils.Stringify(times);
            if (!string.IsNullOrEmpty(timesStr))
            {
                sb.AppendFormat("  times: {0}\n", timesStr);
            }
            string registrationSettingsStr = Utils.Stringify(registrationSettings);
            if (!string.IsNullOrEmpty(registrationSettingsStr))
            {
                sb.AppendFormat("  registrationSettings: {0}\n", registrationSettingsStr);
            }
            string organizersStr = Utils.Stringify(organizers);
            if (!string.IsNullOrEmpty(organizersStr))
            {
                sb.AppendFormat("  organizers: {0}\n", organizersStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
