/*
 * Holds one attendee's name, email and time in session, and prints them as an indented block built
 * with Utils.Stringify that leaves out any field that is null or empty.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A person who attended a session </summary>
    public class Attendee
    {
        public String givenName { get; set; }
        public String surname { get; set; }
        public String email { get; set; }
        /// <summary>
        /// Nullable, so an absent value prints no line, while 0 still prints as "timeInSession: 0".
        /// </summary>
        public int? timeInSession { get; set; }

        /// <summary>
        /// Fields print in declaration order, so givenName "Ann" and timeInSession 85 with the rest
        /// null give "class Attendee {\n  givenName: Ann\n  timeInSession: 85\n}\n".
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Attendee {\n");
            string givenNameStr = Utils.Stringify(givenName);
            if (!string.IsNullOrEmpty(givenNameStr))
            {
                sb.AppendFormat("  givenName: {0}\n", givenNameStr);
            }
            string surnameStr = Utils.Stringify(surname);
            if (!string.IsNullOrEmpty(surnameStr))
            {
                sb.AppendFormat("  surname: {0}\n", surnameStr);
            }
            string emailStr = Utils.Stringify(email);
            if (!string.IsNullOrEmpty(emailStr))
            {
                sb.AppendFormat("  email: {0}\n", emailStr);
            }
            string timeInSessionStr = Utils.Stringify(timeInSession);
            if (!string.IsNullOrEmpty(timeInSessionStr))
            {
                sb.AppendFormat("  timeInSession: {0}\n", timeInSessionStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
