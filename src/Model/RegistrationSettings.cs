/*
 * Two optional switches for how registration behaves, printed as a block showing only the switches
 * that are set.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> How registrants may register for a training </summary>
    public class RegistrationSettings
    {
        /// <summary>
        /// Nullable, so null means not given, while false is a real value that still prints.
        /// </summary>
        public bool? disableWebRegistration { get; set; }
        public bool? disableConfirmationEmail { get; set; }

        /// <summary>
        /// A false flag gives the invariant text "False", as in "  disableWebRegistration:
        /// False\n", because only null or empty text drops a line.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class RegistrationSettings {\n");
            string disableWebRegistrationStr = Utils.Stringify(disableWebRegistration);
            if (!string.IsNullOrEmpty(disableWebRegistrationStr))
            {
                sb.AppendFormat("  disableWebRegistration: {0}\n", disableWebRegistrationStr);
            }
            string disableConfirmationEmailStr = Utils.Stringify(disableConfirmationEmail);
            if (!string.IsNullOrEmpty(disableConfirmationEmailStr))
            {
                sb.AppendFormat("  disableConfirmationEmail: {0}\n", disableConfirmationEmailStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
