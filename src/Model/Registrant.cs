/*
 * Holds one registration: its key, the person's name and email, a status text and a join link, and
 * prints the set ones as an indented block.
 */
using System;
using ZenleVio.GoToTraining.Api.Common;

namespace ZenleVio.GoToTraining.Api.Model
{
    /// <summary> A person registered for a training </summary>
    public class Registrant
    {
        public long? registrantKey { get; set; }
        public String givenName { get; set; }
        public String surname { get; set; }
        public String email { get; set; }
        public String status { get; set; }
        public String joinUrl { get; set; }

        /// <summary>
        /// Each field goes through Stringify and IsNullOrEmpty on its own, so a registrant with
        /// only registrantKey 61 and an email prints exactly two field lines, key first, and a
        /// missing name leaves no blank "givenName:" line.
        /// </summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            sb.Append("class Registrant {\n");
            string registrantKeyStr = Utils.Stringify(registrantKey);
            if (!string.IsNullOrEmpty(registrantKeyStr))
            {
                sb.AppendFormat("  registrantKey: {0}\n", registrantKeyStr);
            }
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
            string statusStr = Utils.Stringify(status);
            if (!string.IsNullOrEmpty(statusStr))
            {
                sb.AppendFormat("  status: {0}\n", statusStr);
            }
            string joinUrlStr = Utils.Stringify(joinUrl);
            if (!string.IsNullOrEmpty(joinUrlStr))
            {
                sb.AppendFormat("  joinUrl: {0}\n", joinUrlStr);
            }
            sb.Append("}\n");
            return sb.ToString();
        }
    }
}
