/*
 * Describes one recording by id, name, time span and download link, with a text form that skips
 * every field left null or empty.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A recording of a training session </summary>
    public class Recording
    {
        public long? recordingId { get; set; }
        public String name { get; set; }
        /// <summary>
        /// Both dates are nullable, so an answer without them leaves null and no line is printed
        /// for either.
        /// </summary>
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        public String downloadUrl { get; set; }

        /// <summary>
        /// The five fields print in declaration order; id 51 and an end of 2 March 2026 10:30 with
        /// the rest unset give "  recordingId: 51\n  endDate: 03/02/2026 10:30:00\n" between the
        /// class lines.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Recording {\n");
            string recordingIdStr = Utils.Stringify(recordingId);
            if (!string.IsNullOrEmpty(recordingIdStr))
            {
                sb.AppendFormat("  recordingId: {0}\n", recordingIdStr);
            }
            string nameStr = Utils.Stringify(name);
            if (!string.IsNullOrEmpty(nameStr))
            {
                sb.AppendFormat("  name: {0}\n", nameStr);
            }
            string startDateStr = Utils.Stringify(startDate);
            if (!string.IsNullOrEmpty(startDateStr))
            {
                sb.AppendFormat("  startDate: {0}\n", startDateStr);
            }
            string endDateStr = Utils.Stringify(endDate);
            if (!string.IsNullOrEmpty(endDateStr))
            {
                sb.AppendFormat("  endDate: {0}\n", endDateStr);
            }
            string downloadUrlStr = Utils.Stringify(downloadUrl);
            if (!string.IsNullOrEmpty(downloadUrlStr))
            {
                sb.AppendFormat("  downloadUrl: {0}\n", downloadUrlStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
