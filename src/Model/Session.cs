/*
 * Holds the data of one session as settable properties and renders it as a readable text block
 * through ToString. ToString passes each property to Utils.Stringify in declaration order. It
 * writes an indented "name: value" line only when the result is neither null nor empty, so the
 * output lists just the fields that produced text, between a "class Session {" header and a
 * closing brace.
 */
using System;
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A session you can join </summary>
    public class Session
    {
        public String sessionKey { get; set; }
        public String trainingName { get; set; }
        /// <summary>
        /// Nullable, so an unset time is distinct from DateTime.MinValue; what gets printed for a
        /// null value is left to Utils.Stringify.
        /// </summary>
        public DateTime? sessionStartTime { get; set; }
        public DateTime? sessionEndTime { get; set; }
        public int? attendanceCount { get; set; }
        public int? duration { get; set; }

        /// <summary> Organizers </summary>
        public List<Organizer> organizers { get; set; }

        /// <summary>
        /// Builds the text in a StringBuilder, and every line, including the header and brace, ends
        /// in "\n". For example, if Stringify gives "abc" for sessionKey and empty text for
        /// everything else, the result is "class Session {\n  sessionKey: abc\n}\n".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Session {\n");
            string sessionKeyStr = Utils.Stringify(sessionKey);
            if (!string.IsNullOrEmpty(sessionKeyStr))
            {
                sb.AppendFormat("  sessionKey: {0}\n", sessionKeyStr);
            }
            string trainingNameStr = Utils.Stringify(trainingName);
            if (!string.IsNullOrEmpty(trainingNameStr))
            {
                sb.AppendFormat("  trainingName: {0}\n", trainingNameStr);
            }
            string sessionStartTimeStr = Utils.Stringify(sessionStartTime);
            if (!string.IsNullOrEmpty(sessionStartTimeStr))
            {
                sb.AppendFormat("  sessionStartTime: {0}\n", sessionStartTimeStr);
            }
            string sessionEndTimeStr = Utils.Stringify(sessionEndTime);
            if (!string.IsNullOrEmpty(sessionEndTimeStr))
            {
                sb.AppendFormat("  sessionEndTime: {0}\n", sessionEndTimeStr);
            }
            string attendanceCountStr = Utils.Stringify(attendanceCount);
            if (!string.IsNullOrEmpty(attendanceCountStr))
            {
                sb.AppendFormat("  attendanceCount: {0}\n", attendanceCountStr);
            }
            string durationStr = Utils.Stringify(duration);
            if (!string.IsNullOrEmpty(durationStr))
            {
                sb.AppendFormat("  duration: {0}\n", durationStr);
            }
            // The whole list is handed to Stringify as one value, so the way each Organizer is
            // shown is decided there, not here.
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
