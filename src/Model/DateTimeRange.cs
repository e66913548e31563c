/*
 * A pair of optional dates whose text form prints only the ends that are set.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A start and end date and time </summary>
    public class DateTimeRange
    {
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }

        /// <summary>
        /// Dates print in the invariant culture's general form, so a start of 1 March 2026 gives "
        /// startDate: 03/01/2026 00:00:00", and a range with neither end set prints only the two
        /// class lines.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class DateTimeRange {\n");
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
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
