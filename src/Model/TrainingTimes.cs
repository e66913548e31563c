using System;
using System.Collections.Generic;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A training timeZone and times </summary>
    public class TrainingTimes
    {
        /// <summary>
        /// Applies to the ranges in times, so changing one without the other can shift the
        /// schedule.
        /// </summary>
        public String timeZone { get; set; }

        /// <summary> Session start and end times </summary>
        public List<DateTimeRange> times { get; set; }

        /// <summary> if true notify the registrants of the change </summary>
        public bool? notifyRegistrants { get; set; }

        /// <summary> if true notify the trainers of the change </summary>
        public bool? notifyTrainers { get; set; }

        /// <summary>
        /// Only fields with non-empty text are written, so unset notify flags leave no line.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class TrainingTimes {\n");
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
            // A false flag is still printed when its text is non-empty; only missing text drops
            // the line.
            string notifyRegistrantsStr = Utils.Stringify(notifyRegistrants);
            if (!string.IsNullOrEmpty(notifyRegistrantsStr))
            {
                sb.AppendFormat("  notifyRegistrants: {0}\n", notifyRegistrantsStr);
            }
            string notifyTrainersStr = Utils.Stringify(notifyTrainers);
            if (!string.IsNullOrEmpty(notifyTrainersStr))
            {
                sb.AppendFormat("  notifyTrainers: {0}\n", notifyTrainersStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
