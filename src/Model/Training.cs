/*
 * Describes one registered training, with its text fields, session time ranges, organizers,
 * registration settings and key, and renders them as text. ToString stringifies each property
 * through Utils.Stringify in declaration order. It writes an indented line only when that result
 * is non-empty, so unset or empty fields simply vanish from the output.
 */
using System;
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A registered training </summary>
    public class Training
    {
        /// <summary>
        /// trainingId and trainingKey are kept as separate strings, and nothing here ties one to
        /// the other, so callers must not assume they match.
        /// </summary>
        public String trainingId { get; set; }
        public String name { get; set; }
        public String description { get; set; }
        public String timeZone { get; set; }

        /// <summary> Session start and end times </summary>
        public List<DateTimeRange> times { get; set; }

        /// <summary> Organizers </summary>
        public List<Organizer> organizers { get; set; }
        /// <summary>
        /// Nested object, printed on a single field line as whatever Utils.Stringify makes of it,
        /// and omitted if that text is empty.
        /// </summary>
        public RegistrationSettings registrationSettings { get; set; }
        public String trainingKey { get; set; }

        /// <summary>
        /// Output keeps declaration order, with trainingKey last. Because each field is skipped
        /// when its text is empty, the result runs from 2 lines (header and brace only) up to 10
        /// lines when all eight fields produce text.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Training {\n");
            string trainingIdStr = Utils.Stringify(trainingId);
            if (!string.IsNullOrEmpty(trainingIdStr))
            {
                sb.AppendFormat("  trainingId: {0}\n", trainingIdStr);
            }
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
            // times and organizers are each passed whole to Stringify, so the formatting of list
            // elements comes from that helper.
            string timesStr = Utils.Stringify(times);
            if (!string.IsNullOrEmpty(timesStr))
            {
                sb.AppendFormat("  times: {0}\n", timesStr);
            }
            string organizersStr = Utils.Stringify(organizers);
            if (!string.IsNullOrEmpty(organizersStr))
            {
                sb.AppendFormat("  organizers: {0}\n", organizersStr);
            }
            string registrationSettingsStr = Utils.Stringify(registrationSettings);
            if (!string.IsNullOrEmpty(registrationSettingsStr))
            {
                sb.AppendFormat("  registrationSettings: {0}\n", registrationSettingsStr);
            }
            string trainingKeyStr = Utils.Stringify(trainingKey);
            if (!string.IsNullOrEmpty(trainingKeyStr))
            {
                sb.AppendFormat("  trainingKey: {0}\n", trainingKeyStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
